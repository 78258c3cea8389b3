/*
 * Maps a TrackTransitionContent onto the message for a transition between two track positions. It
 * extends BaseActionDto with the two indexes, the two track ids, the transition category and a
 * property bag. Json.NET attributes keep underscored keys such as Index_A and TrackID_B.
 */
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.JsonModels;
using System;
using System.Collections.Generic;

namespace MovieMaker.Models.CppDto.TrackTransition
{
    [global::System.Serializable]
    public class TrackTransitionDto : BaseActionDto
    {
        [Newtonsoft.Json.JsonProperty("Index_A")]
        public int IndexA { get; set; }
        [Newtonsoft.Json.JsonProperty("Index_B")]
        public int IndexB { get; set; }
        [Newtonsoft.Json.JsonProperty("TrackType")]
        public TransitionCategory TrackTransitionType { get; set; }
        [Newtonsoft.Json.JsonProperty("TrackID_A")]
        public string TrackIdA { get; set; }
        [Newtonsoft.Json.JsonProperty("TrackID_B")]
        public string TrackIdB { get; set; }
        public Dictionary<object, object> Property { get; set; }


        /// <summary>
        /// Copies every field across, including Action, so the content decides which command this
        /// message carries. Property has no JsonProperty name, so it is written under its own name.
        /// </summary>
        public static TrackTransitionDto ConvertToTrackTransitionDto(TrackTransitionContent trackTransitionContent)
        {
            return new TrackTransitionDto()
            {
                Id = trackTransitionContent.ID,
                In = trackTransitionContent.In,
                Out = trackTransitionContent.Out,
                Action = trackTransitionContent.Action,
                IndexA = trackTransitionContent.Index_A,
                IndexB = trackTransitionContent.Index_B,
                Property = trackTransitionContent.Property,
                Title = trackTransitionContent.Title,
                TrackId = trackTransitionContent.TrackID,
                TrackTransitionType = trackTransitionContent.TrackType,
                TrackIdA = trackTransitionContent.TrackID_A,
                TrackIdB = trackTransitionContent.TrackID_B
            };
        }
    }
}
