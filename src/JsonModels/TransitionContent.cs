/*
 * Describes a transition between clip A on one track and clip B on another, with serialized track,
 * index, clip-ID and property members. The transition type, time and video-transition clip are not
 * serialized. Duration is derived from the inherited frame times, and the extension makes an
 * Alter_Transition copy.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using MovieMaker.Models.Model;
using MovieMaker.Models.Model.EnumType;
namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    [DataContract()]
    public class TransitionContent : ContentBase
    {
        [DataMember()]
        public string TrackID_A { get; set; }

        [DataMember()]
        public int Index_A { get; set; }

        [DataMember()]
        public string TrackID_B { get; set; }

        [DataMember()]
        public TransitionCategory TrackType { get; set; }

        [DataMember()]
        public int Index_B { get; set; }

        [DataMember()]
        public Dictionary<object,object> Property { get; set; }
        /// <summary>
        /// TransitionType, TranTime and VideoTransition have no DataMember, so data-contract output
        /// leaves them out.
        /// </summary>
        public TransitionType TransitionType { get; set; }
        public double TranTime { get; set; }
        /// <summary>
        /// 时长
        /// </summary>
        public int Duration
        {
            get
            {
                // Counts both end frames, so BeginTime 10 and EndTime 39 give 30. Equal times give
                // 1, and an EndTime below BeginTime gives zero or less.
                return EndTime - BeginTime + 1; 
            }
        }

        [DataMember()]
        public string ClipAID { get; set; }

        [DataMember()]
        public string ClipBID { get; set; }

        public AddClipContent VideoTransition { get; set; }
        public TransitionContent()
        {
            // Property is created so entries can be added at once, and Action is set after the
            // base constructor has assigned a new ID.
            Property = new Dictionary<object, object>();
            TrackType = TransitionCategory.Common;
            TranTime = 1.0;
            Action = BatchCommandType.Add_Transition.ToString();
        }
    }

    public static class TransitionContentExtensition
    {
        /// <summary>
        /// Returns a copy whose Action is Alter_Transition. Property, RawModel and VideoTransition
        /// are shared.
        /// </summary>
        public static TransitionContent ToAlterContent(this TransitionContent transitionContent)
        {
            // Duration is not copied because it follows from the copied BeginTime and EndTime. The
            // copy's ID is set to the source's in place of the one the constructor generated.
            return new TransitionContent()
            {
                ID = transitionContent.ID,
                In = transitionContent.In,
                Out = transitionContent.Out,
                Title = transitionContent.Title,
                RawModel = transitionContent.RawModel,
                BeginTime = transitionContent.BeginTime,
                EndTime = transitionContent.EndTime,
                TrackID = transitionContent.TrackID,
                Property = transitionContent.Property,
                TransitionType = transitionContent.TransitionType,
                TranTime = transitionContent.TranTime,
                ClipAID = transitionContent.ClipAID,
                ClipBID = transitionContent.ClipBID,
                Index_A = transitionContent.Index_A,
                Index_B = transitionContent.Index_B,
                TrackType = transitionContent.TrackType,
                TrackID_A = transitionContent.TrackID_A,
                TrackID_B = transitionContent.TrackID_B,
                VideoTransition = transitionContent.VideoTransition,
                Action = BatchCommandType.Alter_Transition.ToString()
            };

        }
    }
}
