using MovieMaker.Models.JsonModels;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.TrackTransition
{
    /// <summary>
    /// Update track transition json content
    /// </summary>
    public class UpdateTrackTransitionEntity
    {
        /// <summary>
        /// Left clip content
        /// </summary>
        public AddClipContent SrcClipContent { get; set; }
        
        /// <summary>
        /// Right clip content
        /// </summary>
        public AddClipContent DestClipContent { get; set; }
    }
}
