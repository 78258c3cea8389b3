namespace MovieMaker.Models.OperationFlow
{
    /// <summary>
    /// 专业轨道事件类型
    /// </summary>
    public enum ProfessionalTrackEventType
    {
        /// <summary>
        /// 素材选中数量变化
        /// </summary>
        MaterialSelectCounter = 0,
        /// <summary>
        /// 修改宽高比例
        /// </summary>
        AfterChangeAspectRatio,
        /// <summary>
        /// 清空story时间轨
        /// </summary>
        CleanStoryTimeline,
        /// <summary>
        /// 工程加载
        /// </summary>
        AfterRestoreProject,
        /// <summary>
        /// 更新GuidShear的开始帧索引
        /// </summary>
        UpdateSeekFrame,
        /// <summary>
        /// 更新GuidShear的总帧索引
        /// </summary>
        UpdateTotalSeekFrame,
        /// <summary>
        /// 媒体添加成功
        /// </summary>
        MedisAdd,
        /// <summary>
        /// 媒体删除成功
        /// </summary>
        MedisDelete,
        /// <summary>
        /// 刷新属性面板
        /// </summary>
        UpdatePropertyEdit,
        /// <summary>
        /// 设置选中（对外事件）
        /// </summary>
        SetSelection,
        /// <summary>
        /// 显示切换
        /// </summary>
        SwitchPlayEditView,
        /// <summary>
        /// 添加动画成功
        /// </summary>
        AnimationAdd,
        /// <summary>
        /// 删除动画成功
        /// </summary>
        AnimationDelete,
        /// <summary>
        /// 添加轨道成功
        /// </summary>
        TrackAdd,
        /// <summary>
        /// 删除轨道成功
        /// </summary>
        TrackDelete,
        /// <summary>
        /// 刷新编辑预览
        /// </summary>
        UpdatePreviewEdit,
        /// <summary>
        ///  刷新编辑预览中的蒙版是下否显示
        /// </summary>
        UpdateSwitchPreviewEditView,
        /// <summary>
        ///  静音设置
        /// </summary>
        AfterSetMediaMute,
        /// <summary>
        /// 添加过渡
        /// </summary>
        TransitionAdd,
        /// <summary>
        /// 前缀过渡删除
        /// </summary>
        TransitionDelete,
        /// <summary>
        /// 开始时间和结束时间更改
        /// </summary>
        UpdateBeginEndTime,
        /// <summary>
        /// 音乐添加成功
        /// </summary>
        AudioAdd,
        /// <summary>
        /// 音乐删除完成 
        /// </summary>
        AudioDelete,
        /// <summary>
        /// 添加字幕
        /// </summary>
        TextAdd,
        /// <summary>
        /// 删除字幕
        /// </summary>
        TextDelete,
        /// <summary>
        /// 添加轨道滤镜
        /// </summary>
        AddTrackFilter,
        /// <summary>
        /// 删除轨道滤镜
        /// </summary>
        DeleteTrackFilter,
        /// <summary>
        /// 添加轨道动效
        /// </summary>
        AddTrackMotion,
        /// <summary>
        /// 删除轨道动效
        /// </summary>
        DeleteTrackMotion,
        /// <summary>
        /// 添加片段滤镜
        /// </summary>
        AddClipFilter,
        /// <summary>
        /// 删除片段滤镜
        /// </summary>
        DeleteClipFilter,
        /// <summary>
        /// 添加片段动效
        /// </summary>
        AddClipMotion,
        /// <summary>
        /// 删除片段动效
        /// </summary>
        DeleteClipMotion,
        /// <summary>
        /// 总帧数发生改变
        /// </summary>
        NotifyTotalFramesChanged,
        /// <summary>
        /// 轨道添加元素特效成功
        /// </summary>
        AddClipEffect,
        /// <summary>
        /// 轨道元素特效删除
        /// </summary>
        DeleteClipEffect,
        /// <summary>
        /// 应用特效到所有轨道成功
        /// </summary>
        AddTrackEffect,
        /// <summary>
        /// 轨道元素特效删除
        /// </summary>
        DeleteTrackEffect,
        /// <summary>
        /// 找回在线资源和音频资源的本地缓存
        /// </summary>
        FindLostOnlineResources,
        /// <summary>
        /// 专业轨道锁定，添加素材以后用来设置成false的
        /// </summary>
        LockTrack,
        /// <summary>
        /// 清除 PropertyEditPanel 和 EditPreviewPlayViewModel
        /// </summary>
        ClearPropertyEditCacheEditPreview,
        /// <summary>
        /// 刷新模板编辑面板
        /// </summary>
        RefreshHtmlObjectEdit,
        /// <summary>
        /// 保持蒙版在最上层
        /// </summary>
        ShadowControlBringToFront,
        /// <summary>
        /// 获取主播放窗口的屏幕截图
        /// </summary>
        TakePlayViewScreenshot,
        /// <summary>
        /// 更新分类
        /// </summary>
        RefreshTemplateMaterialCategory,
        /// <summary>
        /// 更新分类项目
        /// </summary>
        RefreshTemplateMaterialCategoryItems,
    }
}
