using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 图片截取内容
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class SnapPicContent
    {

        /// <summary>
        /// 源文件
        /// </summary>
        [DataMember(Name = "FileName")]
        public string FileName { get; set; }

        /// <summary>
        /// 截取时间  毫秒
        /// </summary>
        [DataMember(Name = "Position")]
        public int Position { get; set; }

        /// <summary>
        /// 文件输出名
        /// </summary>
        [DataMember(Name = "OutFile")]
        public string OutFile { get; set; }

        /// <summary>
        /// 文件格式
        /// </summary>
        [DataMember(Name = "Profile")]
        public string Profile { get; set; }

        /// <summary>
        /// 视频宽度
        /// </summary>
        [DataMember(Name = "Width")]
        public string Width { get; set; }

        /// <summary>
        /// 视频高度
        /// </summary>
        [DataMember(Name = "Height")]
        public string Height { get; set; }
        /// <summary>
        /// Width and Height are strings, unlike the int sizes in other commands. Position is in
        /// milliseconds.
        /// </summary>
        public SnapPicContent()
        {
        }
    }
}
