/*
 * Material categories: only Unknown is pinned to zero, and the rest count up from one.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum MaterialCategoryType
    {
        Unknown = 0,
        Media,
        Transition,
        Effect,
        Motion,
        Text,
        Animation,
        VisualEffect,
        Audio,
        BubbleText,
    }
}
