namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class TrackModel
    {
    }
}
