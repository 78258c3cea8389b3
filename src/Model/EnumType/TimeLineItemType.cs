/*
 * Timeline item kinds backed by uint with explicit values from Text at 0 through Effects at 8, so
 * an unset value reads as Text.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum TimeLineItemType : uint
    {
        //文字
        Text = 0,

        //动态图文
        Animation = 1,

        //图片或者视频
        Media = 2,

        Transition = 3,

        //音频
        MediaVideo = 4,

        //音乐
        Music = 5,

        Filters = 6,

        Motion = 7,

        Effects = 8
    }
}
