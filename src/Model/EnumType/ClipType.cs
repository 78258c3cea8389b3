/*
 * Names a track's media kind: composite, audio or video.
 */
namespace MovieMaker.Models.Model.EnumType
{
    public enum ClipType
    {
        composite,   //轨道为合成媒体
        audio,       //轨道为音频媒体
        video,       //轨道为视频媒体
    }
}
