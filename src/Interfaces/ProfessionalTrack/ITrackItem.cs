using MovieMaker.Models.Model.ProfessionalTrack.Enum;

namespace MovieMaker.Models.Interfaces.ProfessionalTrack
{
    /// <summary>
    /// 专业轨道时间线中当前被操作的对象抽象
    /// 参考接口 ITimeLineItem
    /// </summary>
    public interface ITrackItem : ISelectable
    {
        // 对象唯一标识
        string Id { get; set; }
        // 对象原始的开始帧索引
        int SourceStartFrameIndex { get; set; }
        // 轨道上的开始帧索引
        int TrackStartFrameIndex { get; set; }
        // 轨道上的结束帧索引
        int TrackEndFrameIndex { get; set; }
        // 元素类型，类型有（视频、图片、音频、动效、字幕）
        TrackItemType TrackItemType { get; }
        // 是否为组合片头或组合片尾
        bool IsTitleCerdits { get; }
    }
}
