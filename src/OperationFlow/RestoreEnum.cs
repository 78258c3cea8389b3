/*
 * Names five restorable element kinds, from Video at zero to Audio.
 */
namespace MovieMaker.Models.OperationFlow
{
    public enum RestoreEnum
    {
        Video,
        Transition,
        Track,
        TextAnimation,
        Audio,
    }
}
