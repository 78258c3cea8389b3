/*
 * Request to save media into the Folder path, its only serialized member; the constructor leaves
 * it null.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 保存媒体内容
    /// </summary>
    [DataContract()]
    public class SaveMovieContent
    {
        /// <summary>
        /// 导出路径
        /// </summary>
        [DataMember()]
        public string Folder { get; set; }
        public SaveMovieContent()
        {

        }

    }
}
