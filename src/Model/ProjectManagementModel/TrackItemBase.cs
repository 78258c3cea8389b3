using System;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    [Serializable]
    public class TrackItemBase
    {
    }
}
