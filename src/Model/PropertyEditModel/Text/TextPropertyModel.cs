/*
 * Plain holder for one text item's editing state: font choices, WPF alignment, foreground and
 * background brushes, and the text itself. FontSize is kept as a string, not a number.
 */
using System.Windows;
using System.Windows.Media;

namespace MovieMaker.Models.Model.PropertyEditModel.Text
{
    public class TextPropertyModel
    {
        public int TextNo { get; set; }

        public string FontFamily { get; set; }
        public string FontSize { get; set; }

        public double FontLineSpacing { get; set; }
        public bool FontIsBold { get; set; }
        public bool FontIsItalic { get; set; }
        public TextAlignment FontAlignment { get; set; }

        public Brush Foreground { get; set; }

        public Brush Background { get; set; }
        public string FontContent { get; set; }
    }
}
