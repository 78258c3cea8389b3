namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Common
{
    /// <summary>
    /// Carries the selected content with its properties before and after the edit.
    /// </summary>
    public class EditPropertiesBaseEntity<TContent, TProperties>
    {
        /// <summary>
        /// Selected clip's content
        /// </summary>
        public TContent ClipContent { get; set; }

        /// <summary>
        /// Src properties
        /// </summary>
        public TProperties SrcEditProperties { get; set; }

        /// <summary>
        /// Dest properties
        /// </summary>
        public TProperties DestEditProperties { get; set; }
    }
}
