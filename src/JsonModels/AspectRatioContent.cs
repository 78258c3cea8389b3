/*
 * Carries the video aspect settings as a profile name plus width and height. All three are
 * DataContract members, and the parameterless constructor leaves the string null and both sizes
 * zero.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 视频比例
    /// </summary>
    [DataContract()]
    public class AspectRatioContent
    {
        [DataMember()]
        public string Profile { get; set; }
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

        public AspectRatioContent()
        {

        }
    }
}
