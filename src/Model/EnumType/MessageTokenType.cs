namespace MovieMaker.Models.Model.EnumType
{
    //消息枚举类型
    public enum MessageTokenType : uint
    {
        // 媒体代表被操作的基本对象，可以是视频，图片，音频（Media）
        Media_Token,
        /// <summary>
        /// Implicit values start at 0 with Media_Token; every member below is numbered by its
        /// position, so add new tokens only at the end.
        /// </summary>
        Drag_Add_Media_Token,
        Transition_Token,//过度
        TransitionApplyAll_Token,//过度应用到所有
        TransitionApplySelected_Token, //过渡应用到所选项
        Text_Token,//文字操作
        /// <summary>
        /// The misspelled name is the identifier that code refers to; renaming it breaks every use.
        /// </summary>
        Anination_Token,
        Effect_Token, //视频特效
        EffectApplyAll_Token,
        EffectApplySelected_Token,
        PanZoom_Token,// 媒体缩放位移
        VisualEffect_Token, //视觉效果
        Media_Success_Token, // 媒体导入成功执行事件
        Media_Delete_Token, //媒体删除执行事件
        ImportAudio_Token, //导入音频
        Application_Closing_Token,//应用程序关闭
        ExitMenuApplication_Closing_Token,
        Application_ShowExit_Token,
        Application_DeleteProjectFile_Token, //应用程序删除项目文件
        SaveMediaData_Token,
        ImportMediaFromPC_Token,
        SaveProject_Token, //保存项目
        SaveProjectAs_Token, //另存项目
        Token_Project_DoSearch,// 工程文件搜索
        Token_Close_ProjectWindow, //关闭项目窗口
        CreateProject_Token, //创建项目
        OpenProject_Token, //打开项目
        PreviewMaterial_Token,  // 媒体预览
        Clear_Project_Token, //清空项目
        Replay_Token, // 重播媒体
        SkinChanged_Token, // 换肤
        MusicSeting_Token, //音频设置
        TransitionSet_Token, // 过渡设置
        MediaRotationSet_Token, //媒体旋转设置
        MediaBasicSet_Token,    // 媒体基本设置亮度、饱和度、对比度等
        MediaSpeedSet_Token,    // 媒体速度设置
        MediaAudioSet_Token,    //媒体音频设置
        TransitionParam_Token,
        ElementsResizeSet_Token,    // 窗口尺寸改变
        TextEditSet_Token,  //媒体文字基本设置
        MainWindowKeyUp_Token, //Delete快捷键事件
        FromMin_Token, //从最小化窗口恢复
        ExportFromOpened_Token,
        UpdateTimeLine_Token,
        PreviewHelp_Token,
        /// <summary>
        /// From here on, several names drop the _Token suffix; they are still tokens of the same
        /// enum.
        /// </summary>
        ResaveConfigs, //刷新所有配置项
        ReloadTransElems, //重新加载转场页资源
        ReloadEffectElems, //重新加载特效页资源
        ReloadTextElems, //重新加载文字页资源
        ReloadPanZoomElems, //重新加载位移缩放页资源
        ReloadTemplateElems, //重新加载模板页资源
        ElemsInitialLoadOver,
        SystemCollspse,
        CommandCompleted,
        PlayMainShadow, //播放主屏阴影
        UpdateAppName, //更新应用程序名称
        Token_Pause_PlayerMain,
        ClipPropertiesChange,//Clip属性变更
        Crop_Token,
        CropDelete_Token,
        MainFirstMaterial,
        MainRenderComplete, //主窗口渲染完成
        ShowRegisterView_Token, //显示注册视图
        SaveTextPropertyEdit,
        ImportFromPC, //从文件系统中导入
        ImportMaterial, //导入媒体素材
        /// <summary>
        /// Its number comes only from its position after ImportMaterial.
        /// </summary>
        PlayLineChange, //播放线位置改变;
        OnResizeEnd, //界面大小改变结束
        AfterChangeAspectRatio, //修改宽高比例
        UpdatePlayViewTotalTime, //更新播放面板中的总长度显示
        SaveTextPropertyEditPT,   //专业模板的SaveTextPropertyEdit
        RefreshProjectInfo, //刷新项目信息
        ReShowGuide,
        /// <summary>
        /// Adding members after this one leaves all existing numbers unchanged.
        /// </summary>
        NotifyTimeLineSelectedPropertyEdit, //同步时间线选中到属性编辑面板
    }
}
