/*
 * Names four sides, with NONE at zero as the default value.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum Directions
    {
        NONE = 0,
        TOP,
        RIGHT,
        BOTTOM,
        LEFT,
    }
}
