/*
 * Professional track kinds backed by UInt32, each with a Description attribute holding display
 * text; Unknown is zero.
 */
using System;
using System.ComponentModel;

namespace MovieMaker.Models.Model.ProfessionalTrack.Enum
{
    /// <summary>
    /// 专业轨道中的轨道类型
    /// </summary>
    public enum TrackType : UInt32
    {
        [Description("未知")]
        Unknown = 0,
        [Description("元素轨道")]
        Material = 1,
        [Description("音频轨道")]
        Audio = 2
    }
}
