/*
 * Names three crop modes, with EqualToOriginal as the zero default.
 */
namespace MovieMaker.Models.Model.Crop
{
    public enum CropTypes
    {
        EqualToOriginal = 0,
        CropHorizontal = 1,
        CropVertical = 2
    }
}
