/*
 * Describes an alter-transition command and builds it from an add-transition content.
 * ToAlterContent copies the timing, track, clip, index and property fields into a new
 * AlterTransitionContent whose constructor has already set Action to Alter_Transition.
 */
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 修改转场
    /// </summary>
    public class AlterTransitionContent : AddTransitionContent
    {
        /// <summary>
        /// 转场素材的ID
        /// </summary>
        [DataMember()]
        public string TransitionID { get; set; }
        public AlterTransitionContent()
            : base()
        {
            // This is set after base() runs, so it replaces the Add action the base may have set.
            Action = BatchCommandType.Alter_Transition.ToString();
        }
    }

    public static class AlterTransitionContentExtensition
    {
        public static AlterTransitionContent ToAlterContent(this AddTransitionContent transitionContent)
        {
            // TransitionID is filled from the source ID, so the command names the existing
            // transition, and ID is set to the source's as well. The initializer runs after the
            // constructor, so Action keeps Alter_Transition. A null transitionContent throws
            // NullReferenceException at the first member read.
            return new AlterTransitionContent()
            {
                ID = transitionContent.ID,
                TransitionID = transitionContent.ID,
                In = transitionContent.In,
                Out = transitionContent.Out,
                Title = transitionContent.Title,
                RawModel = transitionContent.RawModel,
                BeginTime = transitionContent.BeginTime,
                EndTime = transitionContent.EndTime,
                TrackID = transitionContent.TrackID,
                Property = transitionContent.Property,
                TransitionType = transitionContent.TransitionType,
                Duration = transitionContent.Duration,
                ClipAID = transitionContent.ClipAID,
                ClipBID = transitionContent.ClipBID,
                Index_A = transitionContent.Index_A,
                Index_B = transitionContent.Index_B,
                TrackType = transitionContent.TrackType,
                TrackID_A = transitionContent.TrackID_A,
                TrackID_B = transitionContent.TrackID_B,
                VideoTransition = transitionContent.VideoTransition
            };
        }
    }
}
