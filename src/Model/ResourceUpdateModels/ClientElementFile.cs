using MovieMaker.Models.Model.ResourceUpdateModels;
using System;
namespace MovieMaker.Models.Model.ResourceUpdateModels
{
    /// <summary>
    /// 客户端文件数据对象, 提供给客户端使用, 与服务器端数据对象分开 
    /// 与 <see cref="ElementFile"/> 一致， 这里面可以添加一些客户端的附加信息
    /// 如 是否已下载，文件的缓存地址等
    /// </summary>
    [Serializable]
    public class ClientElementFile : ElementFile
    {
        /// <summary>
        /// 是否为最新
        /// </summary>
        public bool IsNewest { get; set; }

        /// <summary>
        /// 是否已经下载
        /// </summary>
        public bool IsDownloaded { get; set; }

        /// <summary>
        /// 对于特效，保存包括素材的路径信息
        /// </summary>
        public string SurfaceStorePath { get; set; }

        /// <summary>
        /// 对于特效，保存特效的路径信息
        /// </summary>
        public string ElemStorePath { get; set; }

        /// <summary>
        /// Serialized with the object because the class is [Serializable]. The property only reads
        /// and writes this field, and the value changes while the program runs.
        /// </summary>
        private DownloadStates surfaceDnldState;

        /// <summary>
        /// 新增加一个下载状态, 字段本质是为描述数据而用
        /// 其值在运行过程中会变化 故应使用get set 来存取
        /// </summary>
        public DownloadStates SurfaceDnldState
        {
            get { return surfaceDnldState; }
            set { surfaceDnldState = value; }
        }
    }
}
