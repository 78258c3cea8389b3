using System;

namespace MovieMaker.Models.Model.ProfessionalTrack.Enum
{
    /// <summary>
    /// 专业轨道的元素类型
    /// </summary>
    public enum TrackItemType : uint
    {
        /// <summary>
        /// 未知类型
        /// </summary>
        Unknown = 0,
        /// <summary>
        /// 视频
        /// </summary>
        Video = 1,
        /// <summary>
        /// 图片
        /// </summary>
        Image = 2,
        /// <summary>
        /// 音频
        /// </summary>
        Audio = 3,
        /// <summary>
        /// 字幕
        /// </summary>
        Text = 4,
        /// <summary>
        /// 滤镜
        /// </summary>
        Filter = 5,
        /// <summary>
        /// 特效
        /// </summary>
        Effect = 6,
        /// <summary>
        /// 过渡
        /// </summary>
        Transition = 7,
        /// <summary>
        /// 动效
        /// </summary>
        Motion = 8,
        /// <summary>
        /// SVG元素
        /// </summary>
        Element = 9
    }
}
