using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Transition
{
    /// <summary>
    /// Apply To Selected Entity
    /// </summary>
    public class TransitionApplyToSelectedEntity
    {
        /// <summary>
        /// Material
        /// </summary>
        public MaterialModel Material { get; set; }
        
        /// <summary>
        /// Clip id list
        /// </summary>
        public List<string> ClipIds { get; set; }
    }
}
