/*
 * Request for an audio thumbnail. FileName is the source media and OutFile the thumbnail file
 * path, and each is serialized under its own name.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 声音缩略图
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public  class AudioThumbContent
    {
        /// <summary>
        /// 源文件
        /// </summary>
        [DataMember(Name = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 缩略图文件路径
        /// </summary>
        [DataMember(Name = "OutFile")]
        public string OutFile { get; set; }

        public AudioThumbContent()
        {
        }
    }
}
