// Stand-in for DevComponents DotNetBar's ElementStyle: the visual style of a tree node, cell or
// control background. Only TextColor, BackColor and TextAlignment are used for drawing; the other
// members are inert styling properties.
using System.Drawing;

namespace DevComponents.DotNetBar
{
    public class ElementStyle
    {
        public ElementStyle() { }
        public ElementStyle(Color textColor) { TextColor = textColor; }
        public ElementStyle(Color textColor, Color backColor) { TextColor = textColor; BackColor = backColor; }

        public string Name { get; set; }
        public string Class { get; set; }
        public Color TextColor { get; set; } = Color.Empty;
        public Color BackColor { get; set; } = Color.Empty;
        public eStyleTextAlignment TextAlignment { get; set; } = eStyleTextAlignment.Near;
        public eCornerType CornerType { get; set; }
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eColorSchemePart BorderTopColorSchemePart { get; set; }
        public int BorderTopWidth { get; set; }

        public ElementStyle Copy()
        {
            return (ElementStyle)MemberwiseClone();
        }
    }

    public enum eStyleTextAlignment { Near, Center, Far }
}
