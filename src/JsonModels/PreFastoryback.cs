/*
 * Request for fast reverse preview playback, with Speed as the multiple; a new instance has Speed
 * 0.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 预览播放快退 
    /// </summary>
    [DataContract()]
    public class PreFastoryback
    {
        /// <summary>
        /// 多倍
        /// </summary>
        [DataMember()]
        public double Speed { get; set; }

        public PreFastoryback()
        {

        }
    }
}
