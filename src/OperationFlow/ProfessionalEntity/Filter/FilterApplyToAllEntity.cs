namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Filter
{
    /// <summary>
    /// Apply To All Entity
    /// </summary>
    public class FilterApplyToAllEntity
    {
        /// <summary>
        /// Material
        /// </summary>
        public MaterialModel Material { get; set; }
    }
}
