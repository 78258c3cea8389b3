using System;
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 添加滤镜
    /// </summary>
    [DataContract]
    [Serializable]
    public class AddFilterContent : ContentBase
    {
        /// <summary>
        /// 滤镜属性
        /// </summary>
        [DataMember]
        public Dictionary<object, object> Property { get; set; }

        [DataMember]
        public string FilterType { get; set; }

        [DataMember]
        public int Index { get; set; }

        [DataMember]
        public string ParentID { get; set; }

        [DataMember]
        public string ClipID { get; set; }

        [DataMember]
        public int TrackIndex { get; set; }

        public object Tag { get; set; }

        public int InsertSeconds { get; set; }

        /// <summary>
        /// 时长
        /// </summary>
        public int Duration
        {
            get
            {
                return EndTime - BeginTime + 1;
            }
        }

        public AddFilterContent()
        {
            Property = new Dictionary<object, object>();
            Action = BatchCommandType.Add_Filter.ToString();
        }
    }
}
