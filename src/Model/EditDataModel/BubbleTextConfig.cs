/*
 * Holds bubble text layout values: original size, content rectangle, scale, offset and alignment.
 * All of them are kept as unparsed strings.
 */
namespace MovieMaker.Models.Model.EditDataModel
{
    public class BubbleTextConfig
    {
        public string BubbleOriginalSize { get; set; }
        public string BubbleContentRec { get; set; }
        public string ScaleX { get; set; }
        public string ScaleY { get; set; }
        public string TransformX { get; set; }
        public string TransformY { get; set; }
        public string Alignment { get; set; }
    }
}
