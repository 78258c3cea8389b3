using MovieMaker.Models.Model;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 关键帧内容
    /// </summary>
    public class KeyFrameContent
    {
        /// <summary>
        /// 关键帧距离滤镜开始的偏移量
        /// </summary>
        /// <value>The frame offset from time.</value>
        public int FrameOffsetFromBegin { get; set; }
        /// <summary>
        /// FrameOffsetFromBegin has no DataContract and is serialized under its property name.
        /// </summary>
        public KeyFrameContent()
        {
        }
    }
}
