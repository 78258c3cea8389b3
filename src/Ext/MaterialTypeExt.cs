/*
 * Converts a material type into the timeline item type used to place that material on the
 * timeline.
 */
using MovieMaker.Models.Model.EnumType;
using System;

namespace MovieMaker.Models.Ext
{
    public static class MaterialTypeExt
    {
        public static TimeLineItemType ToTimeLineItemType(this MaterialType materialType)
        {
            // Most names match directly; Effects maps to Filters, VisualEffects to Effects and
            // PanAndZoom to Motion.
            switch (materialType)
            {
                case MaterialType.Media:
                    return TimeLineItemType.Media;
                case MaterialType.Music:
                    return TimeLineItemType.Music;
                case MaterialType.Text:
                    return TimeLineItemType.Text;
                case MaterialType.Animations:
                    return TimeLineItemType.Animation;
                case MaterialType.Effects:
                    return TimeLineItemType.Filters;
                case MaterialType.VisualEffects:
                    return TimeLineItemType.Effects;
                case MaterialType.PanAndZoom:
                    return TimeLineItemType.Motion;
                case MaterialType.Transitions:
                    return TimeLineItemType.Transition;
            }
            // Any MaterialType value not listed above throws NotImplementedException, with the
            // value named in the message.
            throw new NotImplementedException("ToTimeLineItemType:" + materialType.ToString());
        }
    }
}
