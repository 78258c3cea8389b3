/*
 * Template categories where All is zero, so a default value means all.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum TpType
    {
        //模板类型
        All = 0,
        Love = 1,
        Holidays = 2,
        Wedding = 3,
        Category = 4,
        Family = 5,
        Pet = 6,
        Friend = 7
    }
}
