/*
 * Describes an image overlay: an ID plus a nested PropertyInfo holding in and out points, the
 * image resource and a service name defaulting to "picbuf". RawData has no DataMember, so only the
 * other four properties are serialized.
 */
using System;
using System.Runtime.Serialization;
using MovieMaker.Models.Model;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 图片贴图
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class PicBoxExtContent
    {
        [DataMember()]
        public string ID { get; set; }
        [DataMember()]
        public PropertyInfo Content { get; set; }

        public PicBoxExtContent()
        {
            // Content exists from construction, so callers set In, Out and Resource on it
            // directly.
            Content = new PropertyInfo() { MltService = "picbuf" };
        }

        [System.Serializable]
        [DataContract()]
        public class PropertyInfo
        {
            public MaterialModel RawData { get; set; }
            [DataMember()]
            public string In { get; set; }

            [DataMember()]
            public string Out { get; set; }

            [DataMember()]
            public string Resource { get; set; }
            /// <summary>
            /// filter
            /// </summary>
            [DataMember()]
            public string MltService { get; set; }
        }
    }
}
