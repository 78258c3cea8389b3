using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Filter
{
    /// <summary>
    /// Apply To Selected Entity
    /// </summary>
    public class FilterApplyToSelectedEntity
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
