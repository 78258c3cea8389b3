/*
 * Request to delete one track, identified only by the serialized TrackID; the constructor sets
 * nothing.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 删除轨道
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class DeleteTrackContent
    {
        [DataMember()]
        public string TrackID { get; set; }
        public DeleteTrackContent()
        {

        }
    }
}
