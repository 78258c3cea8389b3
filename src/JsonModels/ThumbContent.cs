using System.Collections.Generic;
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 缩略图
    /// </summary>
    [DataContract()]
    public class ThumbContent
    {
        /// <summary>
        /// 视频分辨率
        /// </summary>
        [DataMember()]
        public JProfile Profile { get; set; }

        /// <summary>
        /// 源文件
        /// </summary>
        [DataMember()]
        public string FileName { get; set; }

        /// <summary>
        /// 截图时间
        /// </summary>
        [DataMember()]
        public List<int> Position { get; set; }

        /// <summary>
        /// 截图输出目录
        /// </summary>
        [DataMember()]
        public string OutDir { get; set; }
        /// <summary>
        /// Position is a list, so one command asks for several thumbnails; it stays null until
        /// assigned.
        /// </summary>
        public ThumbContent()
        {

        }
    }
}
