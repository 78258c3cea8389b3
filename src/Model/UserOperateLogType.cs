namespace MovieMaker.Models.Model
{
    /// <summary>
    /// 用户操作日志记录分类，有编辑日志模块进行管理
    /// </summary>
    public enum UserOperateLogType
    {
        /// <summary>
        /// Implicit values from 0; keep the order if these are stored with log entries.
        /// </summary>
        Text,  //文字
        Effect,  // 视频特效
        PanAndZoom, //位移缩放
        Transition, //转场
        Animation, //动画
        Mode, //模板
        Music, //音乐
        ImportUserSourceMeteria, //导入用户素材
        AddUserSourceMeteria, //添加用户素材
        UserOperate //用户操作
    }
}
