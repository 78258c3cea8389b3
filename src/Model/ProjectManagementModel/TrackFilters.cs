/*
 * Serializable named list of filter contents that adds no members to List.
 */
using System;
using System.Collections.Generic;
using MovieMaker.Models.JsonModels;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    [Serializable]
    public class TrackFilters : List<AddFilterContent>
    { }
}
