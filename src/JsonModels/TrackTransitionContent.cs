/*
 * Describes a transition between two tracks, indexed by clip position on each, with a property
 * dictionary that marks the transition blank when empty. Instances start as Add_Transition, and
 * ToAlterContent makes an Alter_Transition copy. Both factories build a transition from Track0 to
 * a given track over a frame range; the second also adds an animated composite whose geometry
 * moves between two keyframes.
 */
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.Model.KeyFrameModel;

namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    [DataContract()]
    public class TrackTransitionContent : ContentBase
    {
        /// <summary>
        /// True whenever Property has no entries, which is how a blank transition is recognized. It
        /// throws NullReferenceException if Property was set to null.
        /// </summary>
        public bool IsBlank { get { return Property.Count == 0; } }
        public object Tag { get; set; }
        [DataMember()]
        public int Index_A { get; set; }

        [DataMember()]
        public int Index_B { get; set; }

        [DataMember()]
        public TransitionCategory TrackType { get; set; }

        [DataMember()]
        public string TrackID_A { get; set; }

        [DataMember()]
        public string TrackID_B { get; set; }

        /// <summary>
        /// Keys and values are untyped; the animated factory stores the string keys "distort" and
        /// "geometry" with string values.
        /// </summary>
        [DataMember()]
        public Dictionary<object, object> Property { get; set; }

        public TrackTransitionContent()
        {
            Property = new Dictionary<object, object>();
            Action = BatchCommandType.Add_Transition.ToString();
        }

        /// <summary>
        /// 转换成修改转场的content
        /// </summary>
        /// <returns>The alter content.</returns>
        public TrackTransitionContent ToAlterContent()
        {
            // The copy gets a fresh ID first, then the initializer replaces it with the source ID.
            // Property is shared, not copied.
            return new TrackTransitionContent()
            {
                Tag = Tag,
                ID = ID,
                Title = Title,
                In = In,
                Out = Out,
                TrackID_A = TrackID_A,
                TrackID_B = TrackID_B,
                Index_A = Index_A,
                Index_B = Index_B,
                TrackType = TrackType,
                TrackID = TrackID,
                BeginTime = BeginTime,
                EndTime = EndTime,
                Property = Property,
                Action = BatchCommandType.Alter_Transition.ToString()
            };
        }

        /// <summary>
        /// Builds a transition from Track0 to trackId with In and Out as decimal strings of the
        /// frames. Property stays empty, so IsBlank is true, and ID keeps the generated GUID. For
        /// example, "Track2", 10 and 40 give In "10", Out "40", BeginTime 10 and EndTime 40.
        /// </summary>
        public static TrackTransitionContent CreateTrackTransitionContent(string trackId, int beginFrameIndex, int endFrameIndex)
        {
            TrackTransitionContent content = new TrackTransitionContent()
            {
                // 属性
                TrackID_A = "Track0",
                TrackID_B = trackId,
                BeginTime = beginFrameIndex,
                EndTime = endFrameIndex,
                In = beginFrameIndex.ToString(),
                Out = endFrameIndex.ToString(),
                TrackID = trackId
            };
            return content;
        }
        /// <summary>
        /// 初始转场片段（空转场)
        /// </summary>
        /// <returns>The track transition content.</returns>
        /// <param name="trackId">Track identifier.</param>
        /// <param name="beginFrameIndex">Begin frame index.</param>
        /// <param name="endFrameIndex">End frame index.</param>
        public static TrackTransitionContent CreateTrackTransitionContent(string trackId, int beginFrameIndex, int endFrameIndex, CustomAnimationKeyFrameEntity beginCustomAnimationKeyFrameEntity, CustomAnimationKeyFrameEntity endCustomAnimationKeyFrameEntity)
        {
            // Each keyframe takes the form frame=left%/top%:width%xheight%, and the two are joined
            // by a semicolon. For example, frame 0 at 0, 0, 100, 100 and frame 50 at 25, 25, 50,
            // 50 give "0=0%/0%:100%x100%;50=25%/25%:50%x50%". Both entities must be non-null.
            string keyFrame = string.Format("{0}={1}%/{2}%:{3}%x{4}%;{5}={6}%/{7}%:{8}%x{9}%",
                                            beginFrameIndex,
                                            beginCustomAnimationKeyFrameEntity.Left,
                                            beginCustomAnimationKeyFrameEntity.Top,
                                            beginCustomAnimationKeyFrameEntity.Width,
                                            beginCustomAnimationKeyFrameEntity.Height,
                                            endFrameIndex,
                                            endCustomAnimationKeyFrameEntity.Left,
                                            endCustomAnimationKeyFrameEntity.Top,
                                            endCustomAnimationKeyFrameEntity.Width,
                                            endCustomAnimationKeyFrameEntity.Height);
            // The ID depends only on the track and the frame range, so equal inputs give equal
            // IDs, for example "Track2-0-50".
            string transitionId = string.Format("{0}-{1}-{2}", trackId, beginFrameIndex, endFrameIndex);
            // Both indexes are 0, the category is Animation and the title is the composite
            // track-type name. Setting distort to "1" next to the geometry makes IsBlank false.
            TrackTransitionContent content = new TrackTransitionContent()
            {
                ID = transitionId,
                // 属性
                Index_A = 0,
                Index_B = 0,
                TrackID_A = "Track0",
                TrackID_B = trackId,
                BeginTime = beginFrameIndex,
                EndTime = endFrameIndex,
                In = beginFrameIndex.ToString(),
                Out = endFrameIndex.ToString(),
                TrackID = trackId,
                TrackType = TransitionCategory.Animation,
                Title = MovieMaker.Models.Model.EnumType.TrackType.composite.ToString(),
                Property = new Dictionary<object, object>()
                {
                    { "distort", "1"},
                    { "geometry",keyFrame}
                }

            };
            return content;
        }
    }
}
