/*
 * Builds the message that deletes one transition from a track, taking the transition's ID and its
 * TrackID from a TrackTransitionContent.
 */
using MovieMaker.Models.Model.EnumType;
using MovieMaker.Models.JsonModels;
using System;

namespace MovieMaker.Models.CppDto.TrackTransition
{
    [global::System.Serializable]
    public class DeleteTrackTransitionDto
    {
        [Newtonsoft.Json.JsonProperty("TransitionID")]
        public string TransitionId { get; set; }
        [Newtonsoft.Json.JsonProperty("TrackID")]
        public string TrackId { get; set; }

        /// <summary>
        /// Only the two ids come from the content; a null content throws on member access.
        /// </summary>
        public static DeleteTrackTransitionDto ConvertToDeleteTrackTransitionDto(TrackTransitionContent trackTransition)
        {
            return new DeleteTrackTransitionDto()
            {
                TrackId = trackTransition.TrackID,
                TransitionId = trackTransition.ID
            };
        }

        public TransitionCategory TrackType { get; set; } = TransitionCategory.Animation;
        public string Type { get; set; } = "0";
        /// <summary>
        /// The setter is private, so every instance carries the Delete_Transition command name.
        /// </summary>
        public string Action { get; private set; } = BatchCommandType.Delete_Transition.ToString();


    }
}
