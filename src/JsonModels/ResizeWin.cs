/*
 * Request to resize the window to Width by Height. Both are serialized under their property names,
 * and a new instance holds 0 by 0.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 修改窗体大小
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class ResizeWin
    {
        /// <summary>
        /// 视频宽度
        /// </summary>
        [DataMember(Name = "Width")]
        public int Width { get; set; }

        /// <summary>
        /// 视频高度
        /// </summary>
        [DataMember(Name = "Height")]
        public int Height { get; set; }
        public ResizeWin()
        {

        }
    }
}
