namespace MovieMaker.Models.Model.EnumType
{
    public enum FileType
    {
        /// <summary>
        /// None is zero, the default for an unset field.
        /// </summary>
        None,        //无媒体
        composite,       //合成视频
        audio,       //音频
        picture,     //图片
    }
}
