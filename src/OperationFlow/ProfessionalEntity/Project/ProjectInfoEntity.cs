/*
 * Holds project details as display strings, with defaults for a new project: untitled name, root
 * location, 1920 x 1080 at 25fps, SDR Rec.709 and zero duration.
 */
namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.Project
{
    public class ProjectInfoEntity
    {
        public string ProjectName { get; set; } = "Untitled";
        public string ProjectLocation { get; set; } = "/";
        public string Resolution { get; set; } = "1920 x 1080";
        public string FrameRate { get; set; } = "25fps";
        public string ColorSpace { get; set; } = "SDR- Rec.709";
        public string Duration { get; set; } = "00:00:00.00";
    }
}
