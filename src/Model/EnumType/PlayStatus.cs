namespace MovieMaker.Models.Model.EnumType
{
    /// <summary>
    /// Playing is 0, so a default-initialised status reads as Playing, not Stop.
    /// </summary>
    public enum PlayStatus
    {
        /// <summary>
        /// 播放中
        /// </summary>
        Playing,
        /// <summary>
        /// 暂停状态
        /// </summary>
        Pause,
        /// <summary>
        /// 停止状态
        /// </summary>
        Stop,
    }
}
