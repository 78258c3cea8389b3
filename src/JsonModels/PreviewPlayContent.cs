/*
 * Preview-play request that inherits size, position and autoplay from RePlayContent and adds the
 * path of the file to play.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 预览播放内容
    /// </summary>
    [DataContract()]
    public class PreviewPlayContent : RePlayContent
    {
        /// <summary>
        /// 播放文件的位置
        /// </summary>
        [DataMember()]
        public string PlayFile { get; set; }
       
        public PreviewPlayContent()
        {

        }
    }
}
