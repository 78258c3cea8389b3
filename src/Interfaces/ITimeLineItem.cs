/*
 * Describes a selectable timeline item: title, start time, duration, maximum, start and end ticks,
 * read-only content data and its item type.
 */
using MovieMaker.Models.Model.EnumType;

namespace MovieMaker.Models.Interfaces
{
    public interface ITimeLineItem : ISelectable
    {
        string Title { get; set; }

        double StartTime { get; set; }

        double Duration { get; set; }

        double Maximum { get; set; }

        double StartTick { get; set; }

        double EndTick { get; set; }

        object ContentData { get; }

        TimeLineItemType TimeLineItemType { get; }
    }
}
