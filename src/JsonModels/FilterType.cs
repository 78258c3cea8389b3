namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 滤镜类型
    /// </summary>
    public enum FilterType
    {
        /// <summary>
        /// Zero is Unknown, so a default-initialised value reads as Unknown.
        /// </summary>
        Unknown = 0,
        Crop = 1,
        Clip_Filter = 2,  //视频滤镜
    }
}
