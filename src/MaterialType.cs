namespace MovieMaker.Models
{
    public enum MaterialType
    {
        /// <summary>
        /// Members have no explicit values, so each one's number is its position; inserting or
        /// reordering shifts the numbers of every later member.
        /// </summary>
        Media,
        /// <summary>
        /// 转场
        /// </summary>
        Transitions,
        /// <summary>
        /// 视频特效
        /// </summary>
        Effects,
        Text,
        /// <summary>
        /// 动态图文
        /// </summary>
        Animations,
        /// <summary>
        /// 动效
        /// </summary>
        Magics,
        Music,
        PanAndZoom,
        SplitScreen,
        None,
        /// <summary>
        /// VisualEffects sits after None, so None is not the last value and cannot serve as an
        /// upper bound.
        /// </summary>
        VisualEffects,
        /// <summary>
        /// 音频
        /// </summary>
        Audio,
        /// <summary>
        /// 气泡文本
        /// </summary>
        BubbleText,
    }
}
