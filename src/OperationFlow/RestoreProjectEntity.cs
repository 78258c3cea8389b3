/*
 * Carries a restore kind and its project operations; the constructor starts the list empty so
 * callers can add right away.
 */
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow
{
    public class RestoreProjectEntity
    {
        public RestoreProjectEntity()
        {
            ProjectOpers = new List<ProjectOperEntity>();
        }
        public RestoreEnum Type { get; set; }
        public List<ProjectOperEntity> ProjectOpers { get;set;}
    }
    //撤销还原工程数据
}
