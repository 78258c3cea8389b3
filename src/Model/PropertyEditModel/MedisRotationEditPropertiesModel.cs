namespace MovieMaker.Models.Model.PropertyEditModel
{
    public class MedisRotationEditPropertiesModel
    {
    }
}
