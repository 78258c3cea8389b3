/*
 * Carries the ID of a selected timeline item and the ID of its track.
 */
using MovieMaker.Models.Model.EditDataModel;

namespace MovieMaker.Models.MessengerModel.Timeline
{
    public class TimelineSelectedItemModel
    {
        public string Id { get; set; }

        public string TrackId { get; set; }

    }
}
