/*
 * Names six property kinds by media type.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum PropertyTypeEnum
    {
        Audio,
        Text,
        Transition,
        Video,
        Animation,
        Picture
    }
}
