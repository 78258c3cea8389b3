/*
 * Holds an effect on the clipboard and converts it to and from AddFilterContent, with a Clone for
 * further copies. Each path builds a fresh Property dictionary and copies entries one by one.
 * Adding or removing keys on one side therefore leaves the other alone, while the key and value
 * objects themselves are shared.
 */
using MovieMaker.Models.JsonModels;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteEffect : CopyPasteContent
    {
        public string Title { get; set; }
        public object Tag { get; set; }
        public string FilterType { get; set; }
        /// <summary>
        /// Keys and values are untyped objects, and every copy here is shallow, so a mutable value
        /// is shared between copies.
        /// </summary>
        public Dictionary<object, object> Property { get; set; }

        public static CopyPasteEffect ConvertFrom(AddFilterContent filterContent)
        {
            CopyPasteEffect copy = new CopyPasteEffect()
            {
                Title = filterContent.Title,
                Id = filterContent.ID,
                BeginTime = filterContent.BeginTime,
                Duration = filterContent.Duration,
                FilterType = filterContent.FilterType,
                In = filterContent.In,
                Out = filterContent.Out,
                RawModel = filterContent.RawModel,
                Tag = filterContent.Tag,
                TrackId = filterContent.TrackID,
                Property = new Dictionary<object, object>()
            };
            // A null Property on the source yields an empty dictionary rather than null.
            if (filterContent.Property != null)
            {
                foreach (var kvp in filterContent.Property)
                {
                    copy.Property[kvp.Key] = kvp.Value;
                }
            }
            return copy;
        }

        public static AddFilterContent ConvertTo(CopyPasteEffect copy)
        {
            // Duration is not set on the result; the span lives only in EndTime, the inclusive
            // last frame. For example, BeginTime 10 with Duration 5 gives 14.
            AddFilterContent result = new AddFilterContent()
            {
                Title = copy.Title,
                ID = copy.Id,
                BeginTime = copy.BeginTime,
                FilterType = copy.FilterType,
                In = copy.In,
                Out = copy.Out,
                RawModel = copy.RawModel,
                Tag = copy.Tag,
                TrackID = copy.TrackId,
                Property = new Dictionary<object, object>(),
                EndTime = copy.BeginTime + copy.Duration - 1
            };
            if (copy.Property != null)
            {
                foreach (var kvp in copy.Property)
                {
                    result.Property[kvp.Key] = kvp.Value;
                }
            }
            return result;
        }

        /// <summary>
        /// Unlike ConvertFrom, this carries PasteBeginTime and PasteTrackId. RelationalClips is not
        /// copied, so the clone starts with its own empty list.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteEffect()
            {
                Title = Title,
                Id = Id,
                PasteBeginTime = PasteBeginTime,
                Duration = Duration,
                FilterType = FilterType,
                In = In,
                Out = Out,
                RawModel = RawModel,
                Tag = Tag,
                PasteTrackId = PasteTrackId,
                TrackId = TrackId,
                Property = new Dictionary<object, object>(),
                BeginTime = BeginTime,
            };

            if (Property != null)
            {
                foreach (var kvp in Property)
                {
                    copy.Property[kvp.Key] = kvp.Value;
                }
            }

            return copy;
        }
    }
}
