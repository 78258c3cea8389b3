/*
 * Describes an alter-filter command and builds it from an add-filter content. The extension copies
 * an AddFilterContent field by field into a new AlertFilterContent whose constructor has already
 * set Action to Alter_Filter.
 */
using System.Runtime.Serialization;
namespace MovieMaker.Models.JsonModels
{
    /// <summary>
    /// 修改滤镜
    /// </summary>
    public class AlertFilterContent : AddFilterContent
    {
        /// <summary>
        /// 滤镜素材的ID
        /// </summary>
        [DataMember()]
        public string FilterID { get; set; }

        public AlertFilterContent()
            : base()
        {
            // This runs after the base constructor, so Alter_Filter replaces whatever Action that
            // constructor left.
            Action = BatchCommandType.Alter_Filter.ToString();
        }
    }

    public static class AlertFilterContentExtensition
    {
        public static AlertFilterContent ToAlterContent(this AddFilterContent filterContent)
        {
            // FilterID takes the source ID, so the command names the filter that was added under
            // that ID. The initializer runs after the constructor, so Action stays Alter_Filter. A
            // null filterContent throws NullReferenceException at the first member read.
            return new AlertFilterContent()
            {
                ID = filterContent.ID,
                FilterID = filterContent.ID,
                In = filterContent.In,
                Out = filterContent.Out,
                Title = filterContent.Title,
                RawModel = filterContent.RawModel,
                BeginTime = filterContent.BeginTime,
                EndTime = filterContent.EndTime,
                TrackID = filterContent.TrackID,
                Index = filterContent.Index,
                Property = filterContent.Property,
                ParentID = filterContent.ParentID,
                InsertSeconds = filterContent.InsertSeconds,
                TrackIndex = filterContent.TrackIndex,
                ClipID = filterContent.ClipID
            };
        }
    }
}
