/*
 * Request that sets the preview window's playback volume as a double Volume; the constructor sets
 * nothing.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 预览窗体视频音量设置
    /// </summary>
    [DataContract()]
    public class PreVolume
    {
        /// <summary>
        /// 音量范围0~100 
        /// </summary>
        [DataMember()]
        public double Volume { get; set; }
        public PreVolume()
        {

        }
    }

}
