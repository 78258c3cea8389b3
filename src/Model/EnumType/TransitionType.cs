/*
 * Names three transition placements: Overlap, Prefix and Posfix.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum TransitionType
    {
        Overlap,
        Prefix,
        Posfix
    }
}
