namespace MovieMaker.Models
{
    //movieMaker 功能模块
    public enum MovieCommand
    {

        /// <summary>
        /// Implicit values from 0; if command numbers are exchanged as integers, any insertion or
        /// reordering shifts every later command.
        /// </summary>
        ADD_TRACK,
        DELETE_TRACK,
        DELETE_ALL_TRACK,
        ADD_CLIP,
        DELETE_CLIP,
        DELETE_ALL_CLIP,
        ALTER_CLIP,
        ADD_TRANSITION,
        ALTER_TRANSITION,
        DELETE_TRANSITION,
        DELETE_BATCH_TRANSCLIP,
        ADD_BATCH_CLIP,
        ADD_FILTER,
        ALTER_FILTER,
        DELETE_FILTER,
        /// <summary>
        /// The PRE_ members are grouped here, but later members also use the prefix, so it cannot
        /// mark a range.
        /// </summary>
        PRE_PAUSE,
        PRE_PLAY,
        PRE_REPLAY,
        PRE_IS_PLAYING,
        PRE_SEEK,
        PRE_VOLUME,
        PRE_FASTORBACK,
        PRE_NEXT_FRAME,
        PRE_LAST_FRAME,
        PRE_GETLASTFRAME,
        PRE_GETCURRENTPOS,
        PRE_GETCURRENTTIME,
        PRE_GETFPS,
        PRE_GETTOTALFRAME,
        PRE_GETTOTALTIME,
        PRE_GETTOTALTIME_STR,
        OPEN_MOVIE,
        CLOSE_MOVIE, // delete or camera recoder
        EXPORT_MOVIE,
        PRE_RESET_EXPORT,
        SAVE_MOVIE,
        CANCEL_LAST_ACTION,
        REPEAT_LAST_ACTION,
        /// <summary>
        /// GET_PORPERTY is the identifier as spelled; references have to match it.
        /// </summary>
        GET_PORPERTY, //获取视频属性                     
        SAVE_MLT_FILE,
        ADD_SPLITSCREEN, //增加分屏                      
        PRE_GETEXPORTTOTALFRAME, //获取导出总进度     //for export
        PRE_GETEXPORTCURRENTPOS, //获取导出当前进度 
        ADD_MULTI_FILTER,   //增加一个或者多个滤镜
        ALTER_MULTI_FILTER,  //调整多个滤镜
        PRE_SEEK_STOP,      //停止快进后退
        SAVE_PROJECT,  //保存为项目
        LOAD_PROJECT,  //加载项目
        PRE_STOP,   //停止预览
        PRE_RESIZE_WIN, //改变窗口大小
        PRE_GETCURRENTTIME_STR,   //获取当前播放时间
        PRE_SNAP_PIC,  //截图
        PRE_AUDIO_THUMB,  //音频预缓存
        PRE_ISAUDIOVALID,  //判断音频是否有效
        CLEAR_PROJECT,  //清空项目
        PRE_RESET, //重置播放状态、
        PRE_CONTINUE, //继续播放 (fix感知)
        GET_MLT_FILE, //获取当前MLT文件
        PRE_ISEXPORTSTOP, // 是否需要停止导出
        UNDO_LAST_ACTION,  //回退之前操作
        UPDATE_TEXTFILTER,  //实时更新文字话滤镜
        PRE_VIDEO_THUMB,  //视频预缓存
        PRE_FULL_SCREEN, //全屏播放在创建预览进程之前调用
        ADD_COMPOSE_CLIP, //添加合成片段
        ALTER_COMPOSE_CLIP, //修改合成片段
        ALTER_SCENE_RESOURSE, //更换场景资源
        PRE_STOP_CONSUMER, //停止Consumer
        PRE_START_CONSUMER, //启动Consumer
        PRE_FULLSCREENBOUND, //通知全屏窗口大小、位置
        HW_DECODE_ACCEL_ENABLE, //硬件解码加速开关，使能或不使能
        GET_HWACCEL_ABILITY,    //获取硬件解码加速能力情况：检测Qs是否支持DXVAVA。
        PRE_SET_LOGDIRECTORY, //日志路径
        BATCH_TRANSCLIP,
        PRE_ASPECTRATIO, //改变画面最大显示比例
        PRE_SNAP_PIC_EX,  //panandzoom图片截图
        PRE_SNAP_FULL_PIC, //全屏图片截图
        /// <summary>
        /// Add new commands after this one to keep existing numbers stable.
        /// </summary>
        GET_OPENGLVERSION_INFO, //Opengl版本信息
    }
}
