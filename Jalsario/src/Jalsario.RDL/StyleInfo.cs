using System.Drawing;

namespace Jalsario.RDL
{
    /// <summary>
    /// The style of one report item, as its Style element gives it; DesignCtl.SelectedStyle fills it. Sizes are
    /// in points, and the border values are those of the top edge.
    /// </summary>
    public class StyleInfo
    {
        public Color BColorTop = Color.Black;
        public BorderStyleEnum BStyleTop = BorderStyleEnum.None;
        public float BWidthTop = 1;
        public Color BackgroundColor = Color.Empty;
        public Color Color = Color.Black;
        public DirectionEnum Direction = DirectionEnum.LTR;
        public string FontFamily = "Arial";
        public float FontSize = 10;
        public FontStyleEnum FontStyle = FontStyleEnum.Normal;
        public string FontWeight = "Normal";
        public string Format = "";
        public TextAlignEnum TextAlign = TextAlignEnum.General;
        public TextDecorationEnum TextDecoration = TextDecorationEnum.None;

        /// <summary>Bold, Bolder and the weights 600 to 900 are bold.</summary>
        public bool IsFontBold()
        {
            int w;
            return FontWeight == "Bold" || FontWeight == "Bolder" || (int.TryParse(FontWeight, out w) && w >= 600);
        }
    }
}
