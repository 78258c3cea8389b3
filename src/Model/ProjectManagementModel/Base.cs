using MovieMaker.Models.JsonModels;
using System;
using System.Windows;

namespace MovieMaker.Models.Model.ProjectManagementModel
{
    /// <summary>
    /// Json数据通用类，用于反序列化
    /// </summary>
    [Serializable]
    public class Base
    {
        /// <summary>
        /// 主键id
        /// </summary>
        public string Id { get; set; }

        /// <summary>
        /// 操作是否成功的标记
        /// </summary>
        public bool OperationFlag { get; set; }
        /// <summary>
        /// BeginTime, EndTime and FpsLength are plain backing-field properties with no checks.
        /// </summary>
        private int beginTime;

        /// <summary>
        /// 开始时间
        /// </summary>
        public int BeginTime { get => beginTime; set => beginTime = value; }
        private int endTime;
        /// <summary>
        /// 结束时间
        /// </summary>
        public int EndTime { get => endTime; set => endTime = value; }

        /// <summary>
        /// The number of frames that the time span covers.
        /// </summary>
        private int fpsLength;
        /// <summary>
        /// time对应的帧数量
        /// </summary>
        public int FpsLength { get => fpsLength; set => fpsLength = value; }

        /// <summary>
        /// 当前item的json信息
        /// </summary>
        public ContentBase Content { get; set; }
    }
}
