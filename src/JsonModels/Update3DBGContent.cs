/*
 * Describes a background update for a 3D scene as serialized ID, track, type, name and parameter
 * strings. The only constructor fixes ID to "producer0", TrackID to "Track0" and Type to
 * "Texture", so callers supply just Name and Para.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    ///更新3DMagicBox的背景信息
    /// </summary>
    public class Update3DBGContent
    {
        /// <summary>
        /// 引用浏览器对象的ID
        /// </summary>
        [DataMember(Name = "ID")]
        public string ID { get; set; }
        /// <summary>
        /// 轨道ID
        /// </summary>
        [DataMember(Name = "TrackID")]
        public string TrackID { get; set; }

        /// <summary>
        /// Texture/Video(目前只有Texture)
        /// </summary>
        [DataMember(Name = "Type")]
        public string Type { get; set; }

        /// <summary>
        /// 图片的绝对路径
        /// </summary>
        [DataMember(Name = "Name")]
        public string Name { get; set; }

        /// <summary>
        /// color ,/Texture/Default/horizontalface.jpg, Linear,0,255
        /// color：Name为渐变方向，Para为渐变颜色
        /// /Texture/Default/horizontalface.jpg：Name为背景图路径，Para为填充方向
        /// Linear,0,255：Name为填充方式（视频只支持填充），Para为起始帧和结束帧
        /// </summary>
        [DataMember(Name = "Para")]
        public string Para { get; set; }

        /// <summary>
        /// Name and Para are stored unchecked, null included. The three fixed members can still be
        /// changed afterwards through their public setters.
        /// </summary>
        public Update3DBGContent(string name, string para)
        {
            ID = "producer0";
            TrackID = "Track0";
            Type = "Texture";
            Name = name;
            Para = para;
        }
    }
}
