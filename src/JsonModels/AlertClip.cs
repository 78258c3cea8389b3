/*
 * Describes a replace-clip command. It keeps the AddClipContent fields and adds the old index. The
 * new index is serialized as IndexNew, and Action is preset to Alter_Clip.
 */
using System;
using System.Runtime.Serialization;

namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 替换素材
    /// </summary>
    [Serializable]
    [DataContract]
    public class AlertClip : AddClipContent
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

        public AlertClip()
            : base()
        {
            // The base constructor runs first, so this overwrites any Action it set.
            Action = BatchCommandType.Alter_Clip.ToString();
        }
    }
}
