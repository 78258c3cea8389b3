/*
 * Converts an animation clip between its timeline form and a clipboard copy, and clones copies.
 * ConvertFrom keeps timing, in/out, material, track and filters. ConvertTo rebuilds a clip whose
 * end frame is derived from begin and duration. Clone also carries the paste position and paste
 * track. Each filter list is rebuilt through CopyPasteFilter, so the lists are new while the
 * material object is shared.
 */
using MovieMaker.Models.JsonModels;
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteAnimation : CopyPasteContent
    {
        public List<CopyPasteFilter> EffectIds { get; set; }

        public static AddClipContent ConvertTo(CopyPasteAnimation copy)
        {
            // EndTime is the inclusive last frame: BeginTime 100 with Duration 25 gives 100 + 25 -
            // 1 = 124. Id is set neither here nor in ConvertFrom.
            AddClipContent result = new AddClipContent
            {
                RawModel = copy.RawModel,
                EffectIds = new List<AddFilterContent>(),
                In = copy.In,
                Out = copy.Out,
                BeginTime = copy.BeginTime,
                EndTime = copy.BeginTime + copy.Duration - 1,
                TrackID = copy.TrackId
            };
            // A null filter list on the copy leaves the result with an empty list rather than
            // null.
            if (copy.EffectIds != null)
            {
                foreach (var filter in copy.EffectIds)
                {
                    result.EffectIds.Add(CopyPasteFilter.ConvertTo(filter));
                }
            }
            return result;
        }

        public static CopyPasteAnimation ConvertFrom(AddClipContent clipContent)
        {
            CopyPasteAnimation copy = new CopyPasteAnimation()
            {
                Duration = clipContent.Duration,
                In = clipContent.In,
                Out = clipContent.Out,
                RawModel = clipContent.RawModel,
                EffectIds = new List<CopyPasteFilter>(),
                BeginTime = clipContent.BeginTime,
                TrackId = clipContent.TrackID
            };
            if (clipContent.EffectIds != null)
            {
                foreach (var filter in clipContent.EffectIds)
                {
                    copy.EffectIds.Add(CopyPasteFilter.ConvertFrom(filter));
                }
            }
            return copy;
        }
        /// <summary>
        /// Id is not carried, and the clone starts with its own empty RelationalClips list instead
        /// of sharing the original's.
        /// </summary>
        public override CopyPasteContent Clone()
        {
            var copy = new CopyPasteAnimation()
            {
                Duration = Duration,
                In = In,
                Out = Out,
                RawModel = RawModel,
                EffectIds = new List<CopyPasteFilter>(),
                PasteBeginTime = this.PasteBeginTime,
                BeginTime = this.BeginTime,
                PasteTrackId = PasteTrackId,
                TrackId = TrackId
            };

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
