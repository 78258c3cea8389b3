namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Effect
{
    /// <summary>
    /// Apply To All Entity
    /// </summary>
    public class EffectApplyToAllEntity
    {
        /// <summary>
        /// Material
        /// </summary>
        public MaterialModel Material { get; set; }
    }
}
