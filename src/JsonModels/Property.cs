/*
 * Request for a media file's properties. FileName is the source, FileType its kind, and OutFile
 * the file that receives the properties. Each is serialized under its own name.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 文件属性
    /// </summary>
    [DataContract()]
    public class Property
    {
        /// <summary>
        /// 文件名
        /// </summary>
        [DataMember(Name = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 文件类型
        /// </summary>
        [DataMember(Name = "FileType")]
        public string FileType { get; set; }

        /// <summary>
        /// 文件属性文件
        /// </summary>
        [DataMember(Name = "OutFile")]
        public string OutFile { get; set; }
        public Property()
        {

        }
    }
}
