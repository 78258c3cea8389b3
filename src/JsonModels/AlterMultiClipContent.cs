/*
 * Describes a replace-clip command for a clip built from sub-clips. Index is serialized as
 * IndexNew and the old index as IndexOld. A copying constructor builds one from an existing
 * AddMultClipContent and a new sub-clip list.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 替换素材
    /// </summary>
    [System.Serializable]
    [DataContract]
    public class AlterMultiClipContent : AddMultClipContent
    {
        /// <summary>
        /// 被替换素材索引
        /// </summary>
        [DataMember(Name = "IndexNew")]
        public override int Index
        {
            get
            {
                return base.Index;
            }
            set
            {
                base.Index = value;
            }
        }
        /// <summary>
        /// 被替换素材索引
        /// </summary>
        [DataMember()]
        public int IndexOld { get; set; }
        public AlterMultiClipContent()
            : base()
        {

        }

        /// <summary>
        /// Copies the source's fields, moves its Index into IndexOld and takes indexNew as the new
        /// index. SubClips is emptied and refilled from alterClips, so the source's own sub-clips
        /// are not carried over. A null alterClips throws at ForEach. This constructor chains to
        /// the parameterless base constructor implicitly.
        /// </summary>
        public AlterMultiClipContent(AddMultClipContent content, int indexNew, List<AddMultClipContent.SubClip> alterClips)
        {
            BlankLen = content.BlankLen;
            ID = content.ID;
            In = content.In;
            Index = indexNew;
            IndexOld = content.Index;
            Length = content.Length;
            MltService = content.MltService;
            Out = content.Out;
            Repeat = content.Repeat;
            RepeatHead = content.RepeatHead;
            RepeatTail = content.RepeatTail;
            Resource = content.Resource;
            SubClips.Clear();
            alterClips.ForEach(a => SubClips.Add(a));
            Title = content.Title;
            TrackID = content.TrackID;
            Type = content.Type;
            Action = BatchCommandType.Alter_Clip.ToString();
        }
    }
}
