using System;
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Model.PropertyEditModel.ClipAnimation
{
    [Serializable]
    public class ClipAnimationPropertiesModel
    {
        public string Id { get; set; }

        /// <summary>
        ///     轨道Id
        /// </summary>
        public string TrackId { get; set; }

        /// <summary>
        ///     开始帧数
        /// </summary>
        public int BeginOffsetFrames { get; set; }

        /// <summary>
        ///     结束帧数
        /// </summary>
        public int EndOffsetFrames { get; set; }
        /// <summary>
        /// 显示位置的左上角横坐标，范围0.0 - 1.0
        /// </summary>
        public double LeftBegin { get; set; }
        /// <summary>
        /// 显示位置的左上角横坐标，范围0.0 - 1.0
        /// </summary>
        public double LeftEnd { get; set; }
        /// <summary>
        /// 显示位置的左上角纵坐标，范围0.0 - 1.0
        /// </summary>
        public double TopBegin { get; set; }
        /// <summary>
        /// 显示位置的左上角纵坐标，范围0.0 - 1.0
        /// </summary>
        public double TopEnd { get; set; }
        /// <summary>
        /// 显示区域的宽度，范围0.0 - 1.0
        /// </summary>
        public double WidthBegin { get; set; }
        /// <summary>
        /// 显示区域的宽度，范围0.0 - 1.0
        /// </summary>
        public double WidthEnd { get; set; }
        /// <summary>
        /// 显示区域的高度，范围0.0 - 1.0
        /// </summary>
        public double HeightBegin { get; set; }
        /// <summary>
        /// 显示区域的高度，范围0.0 - 1.0
        /// </summary>
        public double HeightEnd { get; set; }

        /// <summary>
        /// true 表示是动画剪辑，false 表示随意位移
        /// </summary>
        public bool IsReal { get; set; }
        /// <summary>
        /// Builds the two-keyframe geometry string "frame=left%/top%:width%xheight%", begin and end
        /// joined by ';'. For frames 10 and 40 with left 0.1, top 0.2, width 0.5, height 0.5 at
        /// both ends it gives "10=10%/20%:50%x50%;40=10%/20%:50%x50%". The values are scaled from
        /// 0.0 - 1.0 to percent of the picture.
        /// </summary>
        public string ToGeometry(int beginFrameIndex, int endFrameIndex)
        {
            return string.Format("{0}={1}%/{2}%:{3}%x{4}%;{5}={6}%/{7}%:{8}%x{9}%",
                          beginFrameIndex, LeftBegin * 100, TopBegin * 100, WidthBegin * 100, HeightBegin * 100
                        , endFrameIndex, LeftEnd * 100, TopEnd * 100, WidthEnd * 100, HeightEnd * 100);
        }

        /// <summary>
        /// Returns null when Tag is not a ClipAnimationPropertiesModel.
        /// </summary>
        public static ClipAnimationPropertiesModel ConvertToClipAnimation(TrackTransitionContent trackTransitionContent)
        {
            return trackTransitionContent.Tag as ClipAnimationPropertiesModel;
        }

        /// <summary>
        /// Created once per instance and used as the transition ID, so converting the same model
        /// twice gives the same ID.
        /// </summary>
        public string Guid { get; set; } = System.Guid.NewGuid().ToString("n");

        public TrackTransitionContent ConvertToTrackTransitionContent(AddClipContent clipContent, bool isIncludeProperty = true)
        {
            // Offsets are relative to the clip start. With BeginTime 100 and offsets 5 and 50, the
            // frames are 105 and 150.
            var beginOffsetFrames = clipContent.BeginTime + BeginOffsetFrames;
            var endOffsetFrames = clipContent.BeginTime + EndOffsetFrames;
            // Only the end frame is clamped at zero. A negative begin frame is passed through as
            // it is.
            if (endOffsetFrames < 0)
                endOffsetFrames = 0;

            var trackTransitionContent = new TrackTransitionContent()
            {
                TrackID = clipContent.TrackID,
                ID = Guid,
                Index_A = 0,
                Index_B = 0,
                Tag = this,
                TrackType = TransitionCategory.Animation,
                Title = TrackType.composite.ToString(),
                TrackID_A = "Track0",
                TrackID_B = clipContent.TrackID,
                Property = !isIncludeProperty ? new System.Collections.Generic.Dictionary<object, object>() : new System.Collections.Generic.Dictionary<object, object>
                {
                    { "distort", "1" },
                    { "geometry", ToGeometry(beginOffsetFrames,endOffsetFrames) }
                },
                BeginTime = beginOffsetFrames,
                EndTime = endOffsetFrames,
                In = beginOffsetFrames.ToString(),
                Out = endOffsetFrames.ToString()
            };
            return trackTransitionContent;
        }


    }
}
