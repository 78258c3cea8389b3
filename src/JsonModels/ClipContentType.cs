/*
 * Names four clip content kinds: text, animation, video and audio.
 */
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 片段类型
    /// </summary>
    public enum ClipContentType
    {
        Text,
        Animation,
        Video,
        Audio,
    }
}
