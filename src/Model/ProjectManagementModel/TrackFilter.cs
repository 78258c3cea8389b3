/*
 * Serializable track item that also records a ParentId string.
 */
using System;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    [Serializable]
    public class TrackFilter : TrackItemBase
    {
        public string ParentId { get; set; }
    }
}
