/*
 * Request to delete all tracks; it has no members, so it serializes as an empty object.
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 删除全部轨道
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class DeleteAllTrackContent
    {
        public DeleteAllTrackContent()
        {

        }
    }
}
