/*
 * Carries a tick-marker update: which side it is (left by default), an optional frame and whether
 * to show it.
 */
namespace MovieMaker.Models.MessengerModel.Timeline
{
    public class TrackTimeTickMarkerUpdateModel
    {
        public bool IsLeftMarker { get; set; } = true;
        public int? CurrentFrameIndex { get; set; }

        public bool CanShow { get; set; }
    }
}
