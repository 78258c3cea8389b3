/*
 * String constants naming project modes; two of them are the values RecentProjectModel.Type
 * documents.
 */
namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class ProjectType
    {
        public const string MovieTemplate = "Movie Template";
        public const string FullFeatureMode = "Full-Feature Mode";
        public const string ProfessionalTrackMode = "ProfessionalTrack Mode";
    }
}
