/*
 * Pairs an audio clip's content with a speed value and a reverse flag.
 */
namespace MovieMaker.Models.OperationFlow
{
    public class AudioSpeedReverseEntity
    {
        public JsonModels.AudioClipContent ClipContent { get; set; }
        public double Speed { get; set; }
        public bool Reverse { get; set; }
    }
}
