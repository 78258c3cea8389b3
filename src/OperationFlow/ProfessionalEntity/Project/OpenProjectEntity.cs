namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Project
{
    /// <summary>
    /// Open project model
    /// </summary>
    public class OpenProjectEntity
    {
        /// <summary>
        /// Open project completion file name
        /// </summary>
        public string FileName { get; set; }

        /// <summary>
        /// Whether it is automatic backup
        /// </summary>
        public bool IsAutoSave { get; set; }
    }
}
