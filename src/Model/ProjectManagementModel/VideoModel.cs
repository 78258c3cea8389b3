namespace MovieMaker.Models.Model.ProjectManagementModel
{
    public class VideoModel : MaterialBase
    {
    }
}
