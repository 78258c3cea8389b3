/*
 * Base clipboard record for timeline items: identity, source and paste track, source and paste
 * start frames, length, in/out values, related clips and the material. Subclasses add their own
 * fields and override Clone.
 */
using System.Collections.Generic;

namespace MovieMaker.Models.OperationFlow.ProfessionalEntity.CopyAndPaste
{
    public class CopyPasteContent
    {
        public string Id { get; set; }

        /// <summary>
        /// Paste track's id
        /// </summary>
        public string PasteTrackId { get; set; }

        public string TrackId { get; set; }
        
        
        public int PasteBeginTime { get; set; }
        public int BeginTime { get; set; }
        public int Duration { get; set; }
        public string In { get; set; }
        public string Out { get; set; }
        /// <summary>
        /// Starts as an empty list, so it is null only if a caller assigns null.
        /// </summary>
        public List<CopyPasteContent> RelationalClips { get; set; } = new List<CopyPasteContent>();
        public MaterialModel RawModel { get; set; }

        /// <summary>
        /// Copies each value but shares the same RelationalClips list and material object, so a
        /// change to either list shows in both.
        /// </summary>
        public virtual CopyPasteContent Clone()
        {
            return new CopyPasteContent
            {
                Id = Id,
                PasteTrackId = PasteTrackId,
                PasteBeginTime = PasteBeginTime,
                BeginTime = BeginTime,
                Duration = Duration,
                In = In,
                Out = Out,
                RawModel = RawModel,
                RelationalClips = RelationalClips,
                TrackId = TrackId,
            };
        }
    }
}
