using System.Collections.Generic;
using MovieMaker.Models.Structs;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    /// <summary>
    /// The collection setters are private and no constructor is shown, so each list stays null
    /// until set through the class itself.
    /// </summary>
    public class ProjectDataModel
    {
        /// <summary>  项目ID  </summary>
        public string ID { get; set; }

        /// <summary>  版本号  </summary>
        public string Version { get; set; }
        /// <summary>  工程名或项目名称  </summary>
        public string Name { get; set; }
        /// <summary>  分类  </summary>
        public string Type { get; set; }
        /// <summary>  封面路径  </summary>
        public string Project_Cover { get; set; }
        /// <summary>  持续时间  </summary>
        public int Duration { get; set; }
        /// <summary>
        /// Frames per second.
        /// </summary>
        public double FPS { get; set; }
        /// <summary>  创建设备信息  </summary>
        public PlatformInfo CreateInfo { get; set; }
        /// <summary>  编辑设备信息  </summary>
        public PlatformInfo LastUpdateInfo { get; set; }

        /// <summary>
        /// 音频列表
        /// </summary>
        public List<AudioModel> Audios { get; private set; }

        /// <summary>
        /// 字幕列表
        /// </summary>
        public List<TextModel> Texts { get; private set; }

        /// <summary>
        /// 视频列表
        /// </summary>
        public List<VideoModel> Videos { get; private set; }

        /// <summary>
        /// 过渡效果列表
        /// </summary>
        public List<TransitionModel> Transitions { get; private set; }

        /// <summary>
        /// 当前所有已应用的特效列表
        /// </summary>
        public List<EffectModel> Effects { get; private set; }

        /// <summary>
        /// 所有轨道列表
        /// </summary>
        public List<TrackModel> Tracks { get; private set; }

       
    }
}
