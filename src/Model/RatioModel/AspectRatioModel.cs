namespace MovieMaker.Models.Model.RatioModel
{
    public class AspectRatioModel
    {
    }
}
