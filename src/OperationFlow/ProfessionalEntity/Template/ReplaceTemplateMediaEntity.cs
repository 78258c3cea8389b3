namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Template
{
    /// <summary>
    /// Select Template Replace Media Entity
    /// </summary>
    public class ReplaceTemplateMediaEntity
    {
        /// <summary>
        /// Select clip id
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// Replace media
        /// </summary>
        public MaterialModel Material { get; set; }
        
        /// <summary>
        /// Left trimming
        /// </summary>
        public int TrimLeft { get; set; }
        
        /// <summary>
        /// Right trimming
        /// </summary>
        public int TrimRight { get; set; }
    }
}
