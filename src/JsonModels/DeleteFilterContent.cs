/*
 * Delete-filter command that names the filter ID, track and index. Action is fixed to
 * Delete_Filter by its private setter. Type starts as "2" but is a public field.
 */
using System;
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 删除滤镜信息
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class DeleteFilterContent
    {
        [DataMember()]
        public string Action { get; private set; } = BatchCommandType.Delete_Filter.ToString();
        [DataMember()]
        public string FilterID { get; set; }
        [DataMember()]
        public string TrackID { get; set; }
        [DataMember()]
        public int Index { get; set; }
        [DataMember()]
        public string Type = "2";
    }
}
