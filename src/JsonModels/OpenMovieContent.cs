/*
 * Request that opens a movie session. It carries the video profile, the window handle, width and
 * height to render into, and a cache directory for temporary files. All five members are
 * serialized, and the constructor sets none of them.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    [DataContract()]
    public class OpenMovieContent
    {
        /// <summary>
        /// 分辨率
        /// </summary>
        [DataMember()]
        public string Profile { get; set; }

        /// <summary>
        /// wpf窗口句柄
        /// </summary>
        [DataMember()]
        public int WindowID { get; set; }

        /// <summary>
        /// wpf窗口宽度
        /// </summary>
        [DataMember()]
        public int Width { get; set; }

        /// <summary>
        /// wpf窗口高度
        /// </summary>
        [DataMember()]
        public int Height { get; set; }

        /// <summary>
        /// 临时文件路径
        /// </summary>
        [DataMember()]
        public string CachePath { get; set; }

        public OpenMovieContent()
        {

        }
    }
}
