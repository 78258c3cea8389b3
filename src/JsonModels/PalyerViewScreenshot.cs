using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 播放窗体截图
    /// </summary>
    [DataContract()]
    public class PalyerViewScreenshot
    {
        /// <summary>
        ///  输出路径
        /// </summary>
        [DataMember()]
        public string OutPath { get; set; }

        /// <summary>
        ///  输出名称
        /// </summary>
        [DataMember()]
        public string OutName { get; set; }

        /// <summary>
        ///  要截图的位置
        /// </summary>
        [DataMember()]
        public int Position { get; set; }

        /// <summary>
        /// Position is an int; its unit is not stated here.
        /// </summary>
        public PalyerViewScreenshot()
        {

        }

    }
}
