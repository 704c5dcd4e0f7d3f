// Stand-in for DevComponents.DotNetBar: the styled WinForms controls (form, labels, buttons, panels,
// group panel, list view, text box, check box, grid) and the style objects their designers set.
// Styles are kept as set; drawing uses the plain WinForms look.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    public class Office2007Form : Form
    {
        /// <summary>The tooltip of the form's icon; kept as set.</summary>
        public string IconTooltip { get; set; }
    }

    public class LabelX : Label
    {
        public eBorderSide BorderSide { get; set; }
    }

    public class ButtonX : Button
    {
        public eButtonColor ColorTable { get; set; }
    }

    /// <summary>A colour given directly or by a part of the colour scheme.</summary>
    public class StyleColor
    {
        public Color Color { get; set; }
        public eColorSchemePart ColorSchemePart { get; set; }
        public static implicit operator StyleColor(Color color) => new StyleColor { Color = color };
    }

    /// <summary>Look of a panel, group panel, item container, explorer bar part or text box border.</summary>
    public class ElementStyle
    {
        public string Class { get; set; }
        public StringAlignment Alignment { get; set; }
        public Color BackColor { get; set; }
        public StyleColor BackColor1 { get; set; } = new StyleColor();
        public StyleColor BackColor2 { get; set; } = new StyleColor();
        public eColorSchemePart BackColorSchemePart { get; set; }
        public eColorSchemePart BackColor2SchemePart { get; set; }
        public int BackColorGradientAngle { get; set; }
        public int GradientAngle { get; set; }
        public StyleColor ForeColor { get; set; } = new StyleColor();
        public StyleColor BorderColor { get; set; } = new StyleColor();
        public eColorSchemePart BorderColorSchemePart { get; set; }
        public eBorderType Border { get; set; }
        public eBorderSide BorderSide { get; set; }
        public eStyleBorderType BorderTop { get; set; }
        public eStyleBorderType BorderBottom { get; set; }
        public eStyleBorderType BorderLeft { get; set; }
        public eStyleBorderType BorderRight { get; set; }
        public int BorderTopWidth { get; set; }
        public int BorderBottomWidth { get; set; }
        public int BorderLeftWidth { get; set; }
        public int BorderRightWidth { get; set; }
        public eCornerType CornerType { get; set; }
        public eCornerType CornerTypeTopLeft { get; set; }
        public eCornerType CornerTypeTopRight { get; set; }
        public int CornerDiameter { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public Color TextColor { get; set; }
        public eColorSchemePart TextColorSchemePart { get; set; }
        public eStyleTextAlignment TextAlignment { get; set; }
        public eStyleTextAlignment TextLineAlignment { get; set; }
        public Color TextShadowColor { get; set; }
        public Point TextShadowOffset { get; set; }
    }

    public class PanelControl : Panel
    {
        public ElementStyle Style { get; } = new ElementStyle();
        public Color CanvasColor { get; set; }
        public eDotNetBarStyle ColorSchemeStyle { get; set; }
    }

    public class PanelEx : PanelControl { }
    public class PanelDockContainer : PanelEx { }
    /// <summary>A ribbon tab's panel: bars docked to its sides that don't fit are narrowed to a common cap, so each stays on it.</summary>
    public class RibbonPanel : PanelControl
    {
        protected override void OnLayout(LayoutEventArgs e)
        {
            List<RibbonBar> bars = Controls.OfType<RibbonBar>().Where(b => b.Dock == DockStyle.Left || b.Dock == DockStyle.Right).ToList();
            int cap = bars.Select(b => b.SetWidth).DefaultIfEmpty().Max();
            while (cap > 0 && bars.Sum(b => Math.Min(b.SetWidth, cap)) > DisplayRectangle.Width) cap--;
            SuspendLayout();
            foreach (RibbonBar b in bars) b.Fit(Math.Min(b.SetWidth, cap));
            ResumeLayout(false);
            base.OnLayout(e);
        }
    }

    public class TabControlPanel : PanelEx
    {
        public TabItem TabItem { get; set; }
    }

    public class BalloonTip : Component { }
}

namespace DevComponents.DotNetBar.Controls
{
    /// <summary>A panel with its Text as a caption over its contents.</summary>
    public class GroupPanel : PanelControl
    {
        public ElementStyle StyleMouseDown { get; } = new ElementStyle();
        public ElementStyle StyleMouseOver { get; } = new ElementStyle();

        int CaptionHeight => string.IsNullOrEmpty(Text) ? 0 : Font.Height + 4;
        public override Rectangle DisplayRectangle => Rectangle.FromLTRB(0, CaptionHeight, System.Math.Max(Width, 0), System.Math.Max(Height, CaptionHeight));

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, 0, Width, CaptionHeight), ForeColor, TextFormatFlags.VerticalCenter);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }

        protected override void OnTextChanged(System.EventArgs e)
        {
            base.OnTextChanged(e);
            PerformLayout();
            Invalidate();
        }
    }

    public class ListViewEx : ListView
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class TextBoxX : TextBox
    {
        public ElementStyle Border { get; } = new ElementStyle();
    }

    public class CheckBoxX : CheckBox { }
    public class DataGridViewX : DataGridView { }
}

// Namespaces the repo's files import without naming a type from them.
namespace DevComponents.DotNetBar.Rendering { class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Validator { class NamespaceMarker { } }
namespace DevComponents.DotNetBar.Charts { class NamespaceMarker { } }
namespace DevComponents.Editors { class NamespaceMarker { } }
namespace DevComponents.AdvTree { class NamespaceMarker { } }
