/*
 * Request to capture screenshots of several producers at one position into an output directory.
 * Each ScreenshotProducer gives an ID, its track, and the width and height to capture at.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 自定义截图宽高截图
    /// </summary>
    [DataContract()]
    public class ProducersScreenshot
    {
        /// <summary>
        ///  输出目录
        /// </summary>
        [DataMember()]
        public string OutPath { get; set; }

        /// <summary>
        ///  要截图的位置
        /// </summary>
        [DataMember()]
        public int Position { get; set; }


        /// <summary>
        /// 要截图的Producers集合
        /// </summary>
        [DataMember()]
        public List<ScreenshotProducer> Producers = new List<ScreenshotProducer>();
        /// <summary>
        /// Producers is already set by its field initializer before this body runs, so a new
        /// request starts with an empty list rather than null.
        /// </summary>
        public ProducersScreenshot()
        {

        }

    }

    /// <summary>
    /// One entry of a ProducersScreenshot. All four members are serialized, and the constructor
    /// leaves the strings null and the sizes zero.
    /// </summary>
    [DataContract()]
    public class ScreenshotProducer
    {

        /// <summary>
        /// 除图片文件命名外，Producers中唯一标识
        /// </summary>
        [DataMember()]
        public string ID { get; set; }

        /// <summary>
        /// 材料处在第几条轨
        /// </summary>
        [DataMember()]
        public string TrackID { get; set; }

        /// <summary>
        /// producers的宽度
        /// </summary>
        [DataMember()]
        public int Width { get; set; }
        /// <summary>
        /// producers的高度
        /// </summary>
        [DataMember()]
        public int Height { get; set; }


        public ScreenshotProducer()
        {

        }

    }

}
