/*
 * Request to seek the preview to an integer Position; the constructor sets nothing.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 预览播放进度
    /// </summary>
    [DataContract()]
    public class PreSeekContent
    {
        /// <summary>
        /// 视频进度范围为0~100
        /// </summary>
        [DataMember()]
        public int Position { get; set; }

        public PreSeekContent()
        {

        }
    }
}
