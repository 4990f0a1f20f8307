using System.ComponentModel;
using ColumnConverters;
using ListColumns;

namespace Controls.ImageListView
{
    /// <summary>
    /// One column of the details view. An empty text shows the column's default caption, the name
    /// of its key.
    /// </summary>
    [TypeConverter(typeof(ColumnInfoConverter))]
    public class ColumnItem
    {
        private readonly string text;

        public ColumnItem(ColumnKeys type, string text, int width, int displayIndex, bool visible)
        {
            Type = type;
            this.text = text;
            Width = width;
            DisplayIndex = displayIndex;
            Visible = visible;
        }

        public ColumnKeys Type { get; private set; }

        public int Width { get; private set; }

        public int DisplayIndex { get; private set; }

        public bool Visible { get; private set; }

        public string DefaultText
        {
            get
            {
                return Type.ToString();
            }
        }

        public string Text
        {
            get
            {
                if (string.IsNullOrEmpty(text))
                {
                    return DefaultText;
                }
                return text;
            }
        }
    }
}
