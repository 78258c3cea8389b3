using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.PropertyEditModel;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Transition
{
    /// <summary>
    /// Carries the selected transition with its properties before and after the edit.
    /// </summary>
    public class TransitionEditEntity
    {
        /// <summary>
        /// Selected clip's content
        /// </summary>
        public TransitionContent ClipContent { get; set; }
        
        /// <summary>
        /// Src properties
        /// </summary>
        public TransitionPropertiesModel SrcEditProperties { get; set; }
        
        /// <summary>
        /// Dest properties
        /// </summary>
        public TransitionPropertiesModel DestEditProperties { get; set; }
        
    }
}
