/*
 * Identifies help videos by uint value; no member is defined at zero.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum HelpVideoEnum : uint
    {
        Speed = 1,
        Motion = 2
    }
}
