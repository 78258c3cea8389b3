namespace MovieMaker.Models.Model.EnumType
{
    public enum PlayOperationTypes
    {
        /// <summary>
        /// 播放
        /// </summary>
        Play = 0,
        /// <summary>
        /// 暂停
        /// </summary>
        Pause = 1,
        /// <summary>
        /// 后退
        /// </summary>
        Back = 2,
        /// <summary>
        /// 前进
        /// </summary>
        Next = 3,
        /// <summary>
        /// 结束
        /// </summary>
        Stop = 4,
        /// <summary>
        /// 手动改变播放进度
        /// </summary>
        ChangeProgress = 5,
        /// <summary>
        /// 重置
        /// </summary>
        Reset = 6,
    }
}
