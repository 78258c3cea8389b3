/*
 * Delete-transition command that names the transition ID and track. Action is fixed to
 * Delete_Transition, Type starts as "0", and the track category is serialized alongside them.
 */
using System.Runtime.Serialization;
using MovieMaker.Models.Model.EnumType;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 删除转场
    /// </summary>
    [System.Serializable]
    [DataContract()]
    public class DeleteTransitionContent
    {
        [DataMember()]
        public string Action { get; private set; } = BatchCommandType.Delete_Transition.ToString();
        [DataMember()]
        public string TransitionID { get; set; }
        /// <summary>
        /// 删除转场 type固定为0
        /// </summary>
        [DataMember()]
        public string Type = "0";
        [DataMember()]
        public string TrackID { get; set; }

        /// <summary>
        /// 轨道类型
        /// </summary>
        [DataMember()]
        public TransitionCategory TrackType { get; set; }

        public DeleteTransitionContent()
        {
            // Common is the category used when a caller never sets TrackType.
            TrackType = TransitionCategory.Common;
        }
    }
}
