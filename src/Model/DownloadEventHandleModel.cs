namespace MovieMaker.Models.Model
{
    public class DownloadEventHandleModel
    {
    }
}
