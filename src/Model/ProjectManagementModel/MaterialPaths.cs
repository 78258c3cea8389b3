/*
 * Serializable named list of path strings with no members beyond List<string>.
 */
using System;
using System.Collections.Generic;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    [Serializable]
    public class MaterialPaths : List<string>
    {
    }
}
