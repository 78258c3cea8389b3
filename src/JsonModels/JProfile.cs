using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 视频分辨率
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class JProfile
    {
        /// <summary>
        /// 视频宽度
        /// </summary>
        [DataMember()]
        public int Width { get; set; }

        /// <summary>
        /// 视频高度
        /// </summary>
        [DataMember()]
        public int Height { get; set; }

        /// <summary>
        /// 帧率
        /// </summary>
        [DataMember()]
        public double FrameRate { get; set; }

        /// <summary>
        /// FrameRate is a double, so fractional rates can be sent.
        /// </summary>
        public JProfile()
        {

        }
    }
}
