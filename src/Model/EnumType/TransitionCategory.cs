/*
 * Groups transitions as common, animation or music.
 */
namespace MovieMaker.Models.Model.EnumType
{
    /// <summary>
    /// 转场类型
    /// </summary>
    public enum TransitionCategory
    {
        Common,
        Animation,
        Music,
    }
}
