namespace MovieMaker.Models.Model.Crop
{
    public class CropEditModel
    {
    }
}
