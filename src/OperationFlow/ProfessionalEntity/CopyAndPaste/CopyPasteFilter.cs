/*
 * Holds one filter in clipboard form, the type the other clipboard classes use for clip filter
 * lists and the media attribute filters. ConvertFrom and ConvertTo map it to and from
 * AddFilterContent, and Clone duplicates it. Each builds a new Property dictionary and copies
 * entries across, so key sets are independent though the entry objects are shared.
 */
using MovieMaker.Models.JsonModels;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteFilter : CopyPasteContent
    {
        public string Title { get; set; }
        public object Tag { get; set; }
        public string FilterType { get; set; }
        /// <summary>
        /// Copied entry by entry on every conversion and clone; a null dictionary on the source
        /// becomes an empty one.
        /// </summary>
        public Dictionary<object, object> Property { get; set; }

        public static CopyPasteFilter ConvertFrom(AddFilterContent filterContent)
        {
            CopyPasteFilter copy = new CopyPasteFilter()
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
            if (filterContent.Property != null)
            {
                foreach (var kvp in filterContent.Property)
                {
                    copy.Property[kvp.Key] = kvp.Value;
                }
            }
            return copy;
        }

        public static AddFilterContent ConvertTo(CopyPasteFilter copy)
        {
            // EndTime = BeginTime + Duration - 1, so begin 200 with duration 1 gives 200, a single
            // frame. Duration itself is not written to the result.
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
        /// Callers cast the CopyPasteContent result back to CopyPasteFilter, which matches the
        /// instance built here. Paste fields are carried; RelationalClips is not.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteFilter()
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
                Property = new Dictionary<object, object>(),
                BeginTime = BeginTime,
                TrackId = TrackId,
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
