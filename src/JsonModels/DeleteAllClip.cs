/*
 * Request to delete every clip on one track, identified only by the serialized TrackID.
 */
using System.Xml.Serialization;
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 删除全部轨道素材
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class DeleteAllClip
    {
        [DataMember()]
        public string TrackID { get; set; }
        public DeleteAllClip()
        {

        }
    }
}
