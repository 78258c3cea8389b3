/*
 * Lists project operation statuses with implicit values counting from zero, and many operations
 * come as a pair with an After variant, such as MedisMove and AfterMedisMove.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum ProjectOperStatus
    {
        /// <summary>
        /// AfterCreateProject takes value zero, so an unset status reads as AfterCreateProject.
        /// </summary>
        AfterCreateProject,
        MedisAdd,
        MedisDelete,
        AfterMedisReverse,
        AfterBatchMaterialAdd,
        AfterMedisTrim,
        AfterMedisSplit,
        MedisEffectChange,
        AfterMotionEffectDelete, //删除动效
        MedisMotionChange,
        AfterMedisSpeedChange,
        AfterMedisCropEdit, //裁剪
        AfterMedisBscChange,
        AfterMedisBscApplyAll,
        MedisBscAudioChange,
        AfterPicBscChange,
        AfterPicBscApplyAll,
        AfterMedisAudioEdit,
        AfterMedisRotationChange,
        MedisTrim,
        AfterMedisFullTrim,
        /// <summary>
        /// MedisMove and AfterMedisMove are separate adjacent values, 21 and 22.
        /// </summary>
        MedisMove,
        AfterMedisMove,
        AnimationAdd,
        AnimationDelete,
        TrackAdd,
        AfterTrackAdd,
        AfterTrackDeleteEmpty,
        TrackDelete,
        AfterAnimationTextMove,
        UpdateTextAnimationBeginEndTime,
        AfterTextAnimationTrim,
        SplitTextAnimation,
        AfterTextAnimationMove,
        TextAdd,
        TextDelete,
        TransitionAdd,
        TransitionDelete,
        RefreshTextAnimation,
        AudioAdd,
        AudioDelete,
        AudioTrim,
        AfterAudioTrim,
        AfterAudioSplit,
        AfterBatchMaterialDelete,
        AfterBatchSplit,
        AfterTransitionMove,
        AudioMove,
        AfterAudioMove,
        AfterTransitionApplyAll,
        AfterMediaEffectApplyAll,
        AfterEditAnimation,
        AfterEditText,
        TransitionEdit,
        AfterTransitionEdit,
        AfterApplyAllTransitionEdit,
        AudioEdit,
        AfterAudioEdit,
        AudioSpeed,
        AfterAudioSpeed,
        AlterTextAnimationTrack,
        UpdateMediaPanel,
        /// <summary>
        /// AfterRestoreProject is 62 here but 3 in ProfessionalTrackEventType, so the two enums
        /// with shared names cannot be converted by number.
        /// </summary>
        AfterRestoreProject,
        CleanStoryTimeline,
        AfterFullSplit,
        SetSelection,
        UpdateSeekFrame,
        UpdateTotalSeekFrame,
        AfterChangeAspectRatio,
        /// <summary>
        /// Values are implicit, so inserting a member above shifts every later value; as declared,
        /// MaterialSelectCounter is 69.
        /// </summary>
        MaterialSelectCounter,
    }
}
