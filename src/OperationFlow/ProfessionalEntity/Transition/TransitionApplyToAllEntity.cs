namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Transition
{
    /// <summary>
    /// Apply To All Entity
    /// </summary>
    public class TransitionApplyToAllEntity
    {
        /// <summary>
        /// Material
        /// </summary>
        public MaterialModel Material { get; set; }
    }
}
