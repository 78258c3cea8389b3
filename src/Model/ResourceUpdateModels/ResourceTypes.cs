/*
 * Numbers resource kinds explicitly from UnKnown at 0 to BubbleText at 12, so stored values stay
 * fixed even if members are reordered.
 */
namespace MovieMaker.Models.Model.ResourceUpdateModels
{
    public enum ResourceTypes
    {
        UnKnown = 0,//未知
        Music = 1,
        Transition = 2,
        Effect = 3,
        Motion = 4,
        Text = 5,
        Animation = 6,
        MultiEffects = 7,
        SplitScreen = 8,
        Template = 9,
        VisualEffects = 10,
        Audio = 11,
        BubbleText = 12
    }
}
