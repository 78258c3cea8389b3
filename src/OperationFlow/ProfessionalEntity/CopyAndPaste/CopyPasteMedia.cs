/*
 * Shared base for visual media in clipboard form, together with the attribute block that travels
 * with it. ConvertFrom<T> builds any subclass from AddClipContent, turning each clip filter plus
 * the LUT and brightness/contrast/saturation filters into CopyPasteFilter copies. ConvertTo<T>
 * reverses this into AddClipContent with an EffectAttributeModel. Clone gives a deep copy in which
 * related clips, attributes and filters are cloned and the material is shared. The speed frame
 * count falls back to the material's frame length when unset.
 */
using MovieMaker.Models.JsonModels;
using MovieMaker.Models.PropertyEffects;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteMedia : CopyPasteContent
    {
        /// <summary>
        /// Zero is the unset marker; see the getter.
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
                // Fallback read: stored 0 with RawModel.FpsLength 120 returns 120, which needs
                // RawModel set. Any nonzero stored value takes precedence.
                if (_sourceSpeedTotalFrames == 0)
                {
                    return RawModel.FpsLength;
                }

                return _sourceSpeedTotalFrames;
            }
            set { _sourceSpeedTotalFrames = value; }
        }
        public List<CopyPasteFilter> EffectIds { get; set; }
        public CopyPasteMediaAttribute AttributeInfo { get; set; }

        /// <summary>
        /// The new() constraint lets this create the requested subclass, so CopyPasteImage gets an
        /// image instance with the same field mapping.
        /// </summary>
        public static T ConvertFrom<T>(AddClipContent clipContent) where T : CopyPasteMedia, new()
        {
            // PasteTrackId starts equal to the source TrackID rather than empty, while
            // PasteBeginTime stays 0.
            var target = new T()
            {
                Id = clipContent.ID,
                Type = clipContent.Type,
                TrackId = clipContent.TrackID,
                Resource = clipContent.Resource,
                RawModel = clipContent.RawModel,
                In = clipContent.In,
                Out = clipContent.Out,
                Duration = clipContent.Duration,
                SourceStart = clipContent.SourceStart,
                SourceDuration = clipContent.SourceDuration,
                SourceSpeedTotalFrames = clipContent.SourceSpeedTotalFrames,
                AttributeInfo = new CopyPasteMediaAttribute(),
                EffectIds = new List<CopyPasteFilter>(),
                BeginTime = clipContent.BeginTime,
                PasteTrackId = clipContent.TrackID
            };
            // With no source attributes the target keeps the default block: no flips, LUT3D
            // "None", zero colour values and no filters.
            if (clipContent.AttributeInfo != null)
            {
                target.AttributeInfo.FlipH = clipContent.AttributeInfo.FlipH;
                target.AttributeInfo.FlipV = clipContent.AttributeInfo.FlipV;
                // LUT3D is copied only alongside a LUT filter; without one it stays "None".
                if (clipContent.AttributeInfo.LutFilter != null)
                {
                    target.AttributeInfo.LutFilter = CopyPasteFilter.ConvertFrom(clipContent.AttributeInfo.LutFilter);
                    target.AttributeInfo.LUT3D = clipContent.AttributeInfo.LUT3D;
                }
                // Brightness, contrast and saturation travel only with their filter; without it
                // they stay 0.
                if (clipContent.AttributeInfo.FilterBsc != null)
                {
                    target.AttributeInfo.FilterBsc =
                        CopyPasteFilter.ConvertFrom(clipContent.AttributeInfo.FilterBsc);
                    target.AttributeInfo.Brightness = clipContent.AttributeInfo.Brightness;
                    target.AttributeInfo.Contrast = clipContent.AttributeInfo.Contrast;
                    target.AttributeInfo.Saturation = clipContent.AttributeInfo.Saturation;
                }
            }

            foreach (var filter in clipContent.EffectIds)
            {
                target.EffectIds.Add(CopyPasteFilter.ConvertFrom(filter));
            }

            return target;
        }

        /// <summary>
        /// No new() constraint is needed because this only reads the copy; T is inferred from the
        /// argument.
        /// </summary>
        public static AddClipContent ConvertTo<T>(T copy) where T : CopyPasteMedia
        {
            // Paste fields are not written. EndTime is the inclusive last frame, so begin 0 with
            // duration 75 gives 74. The speed frame count goes through the getter's fallback.
            AddClipContent result = new AddClipContent()
            {
                ID = copy.Id,
                TrackID = copy.TrackId,
                RawModel = copy.RawModel,
                Resource = copy.Resource,
                In = copy.In,
                Out = copy.Out,
                Type = copy.Type,
                SourceStart = copy.SourceStart,
                SourceDuration = copy.SourceDuration,
                SourceSpeedTotalFrames = copy.SourceSpeedTotalFrames,
                EffectIds = new List<AddFilterContent>(),
                BeginTime = copy.BeginTime,
                EndTime = copy.BeginTime + copy.Duration - 1,
            };
            // Created even when the copy has no attributes, so result.AttributeInfo is always
            // assigned, carrying whatever defaults EffectAttributeModel has.
            var effect = new EffectAttributeModel();
            if (copy.AttributeInfo != null)
            {
                effect.FlipH = copy.AttributeInfo.FlipH;
                effect.FlipV = copy.AttributeInfo.FlipV;
                if (copy.AttributeInfo.FilterBsc != null)
                {
                    effect.Brightness = copy.AttributeInfo.Brightness;
                    effect.Saturation = copy.AttributeInfo.Saturation;
                    effect.Contrast = copy.AttributeInfo.Contrast;
                    effect.FilterBsc = CopyPasteFilter.ConvertTo(copy.AttributeInfo.FilterBsc);
                }
                if (copy.AttributeInfo.LutFilter != null)
                {
                    effect.LutFilter = CopyPasteFilter.ConvertTo(copy.AttributeInfo.LutFilter);
                    effect.LUT3D = copy.AttributeInfo.LUT3D;
                }
            }

            result.AttributeInfo = effect;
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
        /// Builds a plain CopyPasteMedia, so a subclass that does not override Clone loses its
        /// type; CopyPasteImage overrides it.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteMedia()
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

            // Without a source attribute block the clone keeps the fresh default from the
            // initializer, so AttributeInfo is never null on a clone made here.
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

    /// <summary>
    /// Colour and flip settings of a media clip in clipboard form, matching the fields
    /// EffectAttributeModel receives in ConvertTo.
    /// </summary>
    public class CopyPasteMediaAttribute
    {
        public string LUT3D { get; set; } = "None";
        public bool FlipV { get; set; }
        public bool FlipH { get; set; }
        public float Contrast { get; set; }
        public float Saturation { get; set; }
        public float Brightness { get; set; }
        public CopyPasteFilter LutFilter { get; set; }
        public CopyPasteFilter FilterBsc { get; set; }

        /// <summary>
        /// Filters are cloned or stay null, so the copy's filters are independent objects; the
        /// LUT3D string is shared.
        /// </summary>
        public CopyPasteMediaAttribute Clone()
        {
            return new CopyPasteMediaAttribute
            {
                FlipV = FlipV,
                FlipH = FlipH,
                Contrast = Contrast,
                Saturation = Saturation,
                Brightness = Brightness,
                LutFilter = LutFilter == null ? null : (CopyPasteFilter)LutFilter.Clone(),
                FilterBsc = FilterBsc == null ? null : (CopyPasteFilter)FilterBsc.Clone(),
                LUT3D = LUT3D
            };
        }
    }
}
