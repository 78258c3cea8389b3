/*
 * Image clipboard entry that reuses CopyPasteMedia's generic converters with T fixed to
 * CopyPasteImage, so ConvertFrom yields an image instance. Clone repeats the media clone but
 * constructs a CopyPasteImage, keeping the runtime type.
 */
using MovieMaker.Models.JsonModels;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteImage : CopyPasteMedia
    {
        public static CopyPasteImage ConvertFrom(AddClipContent clipContent)
        {
            return ConvertFrom<CopyPasteImage>(clipContent);
        }

        public static AddClipContent ConvertTo(CopyPasteImage copy)
        {
            return ConvertTo<CopyPasteImage>(copy);
        }

        /// <summary>
        /// Deep copy: related clips, the attribute block and the filters are each cloned, while the
        /// material and strings are shared. A null attribute block leaves the clone with a fresh
        /// default one.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteImage()
            {
                Id = Id,
                Type = Type,
                PasteTrackId = PasteTrackId,
                Resource = Resource,
                RawModel = RawModel,
                In = In,
                Out = Out,
                Duration = Duration,
                SourceStart = SourceStart,
                SourceDuration = SourceDuration,
                SourceSpeedTotalFrames = SourceSpeedTotalFrames,
                AttributeInfo = new CopyPasteMediaAttribute(),
                EffectIds = new List<CopyPasteFilter>(),
                PasteBeginTime = PasteBeginTime,
                BeginTime = BeginTime,
                TrackId = TrackId,
            };

            if (RelationalClips != null)
            {
                RelationalClips.ForEach(t => { copy.RelationalClips.Add(t.Clone()); });
            }

            if (AttributeInfo != null)
            {
                copy.AttributeInfo = AttributeInfo.Clone();
            }

            foreach (var filter in EffectIds)
            {
                copy.EffectIds.Add((CopyPasteFilter)filter.Clone());
            }

            return copy;
        }
    }
}
