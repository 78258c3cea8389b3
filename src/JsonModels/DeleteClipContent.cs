/*
 * Delete-clip command that names the track, index and clip ID. Action is fixed to Delete_Clip by
 * its private setter, and Type starts as the string "1".
 */
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    [System.Serializable]
    [DataContract()]
    public class DeleteClipContent
    {
        [DataMember()]
        public string Action { get; private set; } = BatchCommandType.Delete_Clip.ToString();
        [DataMember()]
        public string TrackID { get; set; }
        [DataMember()]
        public int Index { get; set; }
        [DataMember()]
        public string ClipID { get; set; }
        /// <summary>
        /// 1 为素材
        /// </summary>
        [DataMember()]
        public string Type = "1";
    }
}
