namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Track
{
    /// <summary>
    /// Lock Track Entity
    /// </summary>
    public class LockTrackEntity
    {
        /// <summary>
        /// Track guid
        /// </summary>
        public string TrackId { get; set; }
        
        /// <summary>
        /// Is locked
        /// </summary>
        public bool IsLocked { get; set; }

    }
}
