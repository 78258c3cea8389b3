namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// Set PT-UpdatePreview edit model
    /// </summary>
    public class PtUpdatePreviewEditEntity
    {
        /// <summary>
        /// Current frame index
        /// </summary>
        public int CurrentFrameIndex { get; set; }

        /// <summary>
        /// Current single selected id
        /// </summary>
        public string SingleSelectedId { get; set; }
        
        /// <summary>
        /// Current snap shot
        /// </summary>
        public bool Screenshot { get; set; }
        
        /// <summary>
        /// Show edit view
        /// </summary>
        public bool ShowEditView { get; set; }
    }
}
