/*
 * Request that names a project file through its single serialized FileName member; the constructor
 * leaves it null.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 项目
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class ProjectContent
    {
        /// <summary>
        /// 项目名字
        /// </summary>
        [DataMember()]
        public string FileName { get; set; }
        public ProjectContent()
        {

        }
    }
}
