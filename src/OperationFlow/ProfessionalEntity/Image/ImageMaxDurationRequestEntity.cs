namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Image
{
    /// <summary>
    /// Get image max duration
    /// </summary>
    public class ImageMaxDurationRequestEntity
    {
        /// <summary>
        /// Select clip id
        /// </summary>
        public string Id { get; set; }
        
        /// <summary>
        /// Select clip track id
        /// </summary>
        public string TrackId { get; set; }
    }
}
