/*
 * Defines the command for adding a transition between two clips. Each side is identified by a
 * track ID and an index, and the two clip IDs are kept as well. The constructor sets defaults, so
 * a new instance is a Common-category Add_Transition with Duration 1 and an empty property bag.
 * TransitionType, Duration and VideoTransition have no DataMember, so data-contract serialization
 * leaves them out.
 */
using MovieMaker.Models.Model.EnumType;
using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 添加过渡效果
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddTransitionContent : ContentBase
    {
        /// <summary>
        /// 轨1的ID
        /// </summary>
        [DataMember]
        public string TrackID_A
        {
            get;
            set;
        }
        [DataMember]
        public int Index_A
        {
            get; set;
        }
        /// <summary>
        /// 轨2的ID
        /// </summary>
        [DataMember]
        public string TrackID_B
        {
            get;
            set;
        }
        /// <summary>
        /// 添加的过渡类型
        /// </summary>
        [DataMember]
        public TransitionCategory TrackType
        {
            get;
            set;
        }
        [DataMember]
        public int Index_B
        {
            get; set;
        }
        /// <summary>
        /// Keys and values are typed as object, so entries of any type can be stored and readers
        /// must cast them back.
        /// </summary>
        [DataMember]
        public Dictionary<object, object> Property
        {
            get; set;
        }
        public TransitionType TransitionType
        {
            get; set;
        }
        public double Duration
        {
            get; set;
        }
        /// <summary>
        /// 存储过渡效果的ClipA ID
        /// </summary>
        [DataMember]
        public string ClipAID
        {
            get; set;
        }
        /// <summary>
        /// 存储过渡效果的ClipB ID
        /// </summary>
        [DataMember]
        public string ClipBID
        {
            get; set;
        }

        /// <summary>
        /// 视频转场时保存添加的轨道的所有clip
        /// </summary>
        public AddClipContent VideoTransition
        {
            get; set;
        }
        public AddTransitionContent()
        {
            Property = new Dictionary<object, object>();
            TrackType = TransitionCategory.Common;
            Duration = 1;
            Action = BatchCommandType.Add_Transition.ToString();
        }
    }
}
