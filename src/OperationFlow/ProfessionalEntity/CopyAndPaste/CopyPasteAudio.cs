/*
 * Holds an audio clip in clipboard form and converts it to and from timeline clip content, with
 * Clone making independent copies. The source start, source duration and speed frame count travel
 * alongside the timeline timing. Filters pass through CopyPasteFilter in each direction, giving
 * new lists of new filter objects.
 */
using MovieMaker.Models.JsonModels;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteAudio : CopyPasteContent
    {
        /// <summary>
        /// Zero marks the value as unset; the property then falls back to the material's frame
        /// length.
        /// </summary>
        private int _sourceSpeedTotalFrames;

        public string Type { get; set; }
        public string Resource { get; set; }
        public int SourceStart { get; set; }
        public int SourceDuration { get; set; }

        public int SourceSpeedTotalFrames
        {
            get
            {
                // With nothing stored, reading needs RawModel set. For example, stored 0 with
                // FpsLength 250 reads as 250, while stored 300 reads as 300 whatever the material
                // says.
                if (_sourceSpeedTotalFrames == 0)
                {
                    return RawModel.FpsLength;
                }

                return _sourceSpeedTotalFrames;
            }
            set { _sourceSpeedTotalFrames = value; }
        }
        public List<CopyPasteFilter> EffectIds { get; set; }

        /// <summary>
        /// Resource, timing, source range, SourceSpeedTotalFrames, RawModel, filters and track are
        /// taken; Type and Id stay at defaults.
        /// </summary>
        public static CopyPasteAudio ConvertFrom(AddClipContent clipContent)
        {
            CopyPasteAudio copy = new CopyPasteAudio()
            {
                Resource = clipContent.Resource,
                Duration = clipContent.Duration,
                In = clipContent.In,
                Out = clipContent.Out,
                RawModel = clipContent.RawModel,
                SourceStart = clipContent.SourceStart,
                SourceDuration = clipContent.SourceDuration,
                SourceSpeedTotalFrames = clipContent.SourceSpeedTotalFrames,
                EffectIds = new List<CopyPasteFilter>(),
                BeginTime = clipContent.BeginTime,
                TrackId = clipContent.TrackID
            };
            // A null source filter list yields an empty list, not null.
            if (clipContent.EffectIds != null)
            {
                foreach (var filter in clipContent.EffectIds)
                {
                    copy.EffectIds.Add(CopyPasteFilter.ConvertFrom(filter));
                }
            }
            return copy;
        }

        public static AddClipContent ConvertTo(CopyPasteAudio copy)
        {
            // SourceSpeedTotalFrames is read through the getter, so a zero stored value is written
            // out as RawModel.FpsLength. EndTime is the inclusive last frame: begin 0 with
            // duration 50 gives 49. Id, Type and the paste fields are not carried.
            AddClipContent result = new AddClipContent()
            {
                TrackID = copy.TrackId,
                Resource = copy.Resource,
                In = copy.In,
                Out = copy.Out,
                RawModel = copy.RawModel,
                SourceDuration = copy.SourceDuration,
                SourceSpeedTotalFrames = copy.SourceSpeedTotalFrames,
                SourceStart = copy.SourceStart,
                EffectIds = new List<AddFilterContent>(),
                 BeginTime = copy.BeginTime,
                 EndTime = copy.BeginTime + copy.Duration - 1,
            };
            // Filters convert back one by one into the result's new list; a null list leaves that
            // list empty.
            if (copy.EffectIds != null)
            {
                foreach (var filter in copy.EffectIds)
                {
                    result.EffectIds.Add(CopyPasteFilter.ConvertTo(filter));
                }
            }
            return result;
        }

        /// <summary>
        /// Filters are deep-cloned; RawModel and the strings are shared. The source fields are
        /// carried into the clone, and so is Type.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteAudio()
            {
                Type = Type,
                Resource = Resource,
                Duration = Duration,
                In = In,
                Out = Out,
                RawModel = RawModel,
                SourceStart = SourceStart,
                SourceDuration = SourceDuration,
                SourceSpeedTotalFrames = SourceSpeedTotalFrames,
                EffectIds = new List<CopyPasteFilter>(),
                PasteBeginTime = PasteBeginTime,
                BeginTime = BeginTime,
                TrackId = TrackId,
                PasteTrackId = PasteTrackId
            };
            // Id is not copied, and RelationalClips starts as the clone's own empty list.
            if (EffectIds != null)
            {
                foreach (var filter in EffectIds)
                {
                    copy.EffectIds.Add((CopyPasteFilter)filter.Clone());
                }
            }

            return copy;
        }
    }
}
