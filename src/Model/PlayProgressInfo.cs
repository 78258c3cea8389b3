namespace MovieMaker.Models.Model
{
    public class PlayProgressInfo
    {
    }
}
