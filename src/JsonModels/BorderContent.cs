/*
 * Describes the border setting, sent with ID "border". The nested PropertyInfo holds a fill
 * resource defaulting to "black" and a UseBorder flag. UseBorder has no DataMember, so
 * data-contract serialization leaves it out.
 */
using System.Runtime.Serialization;
using System.Xml.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 主视频
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class BorderContent
    {
        [DataMember()]
        public string ID { get; set; }

        [DataMember()]
        public PropertyInfo Content { get; set; }

        public BorderContent()
        {
            // Content is created up front so Resource and UseBorder can be set on it directly.
            Content = new PropertyInfo();
            ID = "border"; 
        }
        [System.Serializable]
        [DataContract()]
        public class PropertyInfo
        {
            [DataMember()]
            public string Resource { get; set; }

            /// <summary>
            /// 设置or预览  是否启动黑边功能
            /// </summary>
            public bool UseBorder { get; set; }

            public PropertyInfo()
            {
                Resource = "black";
            }
        }
    }
}
