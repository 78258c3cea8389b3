/*
 * Request that carries the log directory path as its single serialized LogPath member.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 日志目录
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class LOGDirectoryContent
    {
        /// <summary>
        /// 日志路径
        /// </summary>
        [DataMember()]
        public string LogPath { get; set; }

        public LOGDirectoryContent()
        {

        }
    }
}
