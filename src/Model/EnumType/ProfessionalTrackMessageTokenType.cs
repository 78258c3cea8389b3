/*
 * Professional track message tokens backed by uint: apply-to-all and apply-to-selected for
 * transitions and effects, plus setting the selected timeline item.
 */
namespace MovieMaker.Models.Model.EnumType
{
    //专业轨道
    public enum ProfessionalTrackMessageTokenType : uint
    {
        Unknown = 0,
        TransitionApplyAllToken = 1,//过渡应用到所有
        TransitionApplySelectedToken = 2, //过渡应用到所选项
        EffectApplyAllToken = 3, //特效应用到所有轨道
        EffectApplySelectedToken = 4,  //特效应用到所选项
        SetTimelineSelectedItemToken = 5,
    }
}
