using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 播放接口
    /// </summary>
    [DataContract()]
    public  class RePlayContent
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
        /// 播放文件的位置
        /// </summary>
        [DataMember()]
        public int Position { get; set; }
        /// <summary>
        /// 播放文件的时候是否继续播放
        /// </summary>
        [DataMember()]
        public bool AutoPlay { get; set; }

        /// <summary>
        /// AutoPlay tells whether playback keeps going after the file is loaded.
        /// </summary>
        public RePlayContent()
        {

        }
    }
}
