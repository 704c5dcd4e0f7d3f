// Stand-in for DevComponents.DotNetBar: the items (BaseItem and its kinds) that ribbons, bars, tab
// strips and explorer bars show. An item holds its text, image, tag and state; the control that
// hosts it lays it out, paints it and, when it is clicked there, makes it raise Click.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace DevComponents.DotNetBar
{
    /// <summary>The items of an owner item or host control; adding or removing one updates the host.</summary>
    public class ItemList<T> : Collection<T> where T : BaseItem
    {
        readonly BaseItem owner;
        internal ItemList(BaseItem owner) { this.owner = owner; }
        public void AddRange(T[] items) { foreach (T i in items) Add(i); }
        protected override void InsertItem(int index, T item)
        {
            base.InsertItem(index, item);
            item.Owner = owner;
            item.list = this;
            owner.Changed();
        }
        protected override void RemoveItem(int index)
        {
            this[index].Owner = null;
            this[index].list = null;
            base.RemoveItem(index);
            owner.Changed();
        }
        protected override void ClearItems()
        {
            foreach (T i in this) { i.Owner = null; i.list = null; }
            base.ClearItems();
            owner.Changed();
        }
    }

    public class SubItemsCollection : ItemList<BaseItem>
    {
        internal SubItemsCollection(BaseItem owner) : base(owner) { }
    }

    public class BaseItem : Component
    {
        string text;
        bool visible = true, enabled = true;
        Image image;
        internal Size size;
        internal BaseItem Owner;
        internal IList list;
        internal ItemControl host;
        internal Rectangle Bounds;

        public BaseItem() { SubItems = new SubItemsCollection(this); }

        public string Name { get; set; }
        public object Tag { get; set; }
        public string Text { get => text; set { text = value; Changed(); } }
        public bool Visible { get => visible; set { visible = value; Changed(); } }
        public bool Enabled { get => enabled; set { enabled = value; Changed(); } }
        public Image Image { get => image; set { image = value; Changed(); } }
        public string Tooltip { get; set; }
        public bool BeginGroup { get; set; }
        public Cursor Cursor { get; set; }
        public Color ForeColor { get; set; }
        public Color BackColor { get; set; }
        public Font Font { get; set; }
        /// <summary>While true, changes to the item do not update its host.</summary>
        public bool SuspendLayout { get; set; }
        public SubItemsCollection SubItems { get; }
        /// <summary>The size the item takes in its host: its set size, grown to fit its text and image.</summary>
        public Size Size { get => Measure(ContainerControl?.Font ?? Control.DefaultFont); set { size = value; Changed(); } }
        public int Width { get => Size.Width; set => Size = new Size(value, size.Height); }

        public event EventHandler Click;
        public event EventHandler DoubleClick;

        /// <summary>The control that shows this item (through its owners).</summary>
        internal Control ContainerControl
        {
            get { BaseItem i = this; while (i.Owner != null) i = i.Owner; return i.host; }
        }

        public void Refresh() { ContainerControl?.Invalidate(); }

        internal void Changed()
        {
            if (!SuspendLayout && ContainerControl is ItemControl c && !c.IsDisposed && !c.Disposing) c.ItemsChanged();
        }

        internal virtual Image Picture => image;
        internal virtual Size PictureSize => Picture?.Size ?? Size.Empty;
        internal virtual bool PictureOnTop => false;
        internal virtual bool Highlighted => false;

        internal virtual Size Measure(Font font)
        {
            Size t = TextRenderer.MeasureText(text ?? "", Font ?? font), p = PictureSize;
            Size m = PictureOnTop ? new Size(Math.Max(t.Width, p.Width), t.Height + p.Height) : new Size(t.Width + p.Width, Math.Max(t.Height, p.Height));
            return new Size(Math.Max(m.Width + 8, size.Width), Math.Max(m.Height + 6, size.Height));
        }

        internal virtual Size Arrange(Point at, Font font)
        {
            Bounds = new Rectangle(at, Measure(font));
            return Bounds.Size;
        }

        /// <summary>Places the visible items one after another from the given point and returns the size they take.</summary>
        internal static Size Arrange(IEnumerable items, Point at, bool vertical, Font font)
        {
            int w = 0, h = 0;
            foreach (BaseItem i in items)
            {
                if (!i.Visible) { i.Bounds = Rectangle.Empty; continue; }
                Size s = i.Arrange(vertical ? new Point(at.X, at.Y + h) : new Point(at.X + w, at.Y), font);
                if (vertical) { h += s.Height; w = Math.Max(w, s.Width); }
                else { w += s.Width; h = Math.Max(h, s.Height); }
            }
            return new Size(w, h);
        }

        internal virtual void Paint(Graphics g, Font font)
        {
            Rectangle r = Bounds;
            if (Highlighted) g.FillRectangle(SystemBrushes.GradientInactiveCaption, r);
            else if (!BackColor.IsEmpty) using (Brush b = new SolidBrush(BackColor)) g.FillRectangle(b, r);
            if (Picture != null)
            {
                Size p = PictureSize;
                Rectangle ir = PictureOnTop ? new Rectangle(r.X + (r.Width - p.Width) / 2, r.Y + 3, p.Width, p.Height)
                                            : new Rectangle(r.X + 4, r.Y + (r.Height - p.Height) / 2, p.Width, p.Height);
                g.DrawImage(Picture, ir);
                r = PictureOnTop ? Rectangle.FromLTRB(r.Left, ir.Bottom, r.Right, r.Bottom) : Rectangle.FromLTRB(ir.Right, r.Top, r.Right, r.Bottom);
            }
            TextRenderer.DrawText(g, text, Font ?? font, r, !enabled ? SystemColors.GrayText : ForeColor.IsEmpty ? SystemColors.ControlText : ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        internal void PaintItems(IEnumerable items, Graphics g, Font font)
        {
            foreach (BaseItem i in items) if (i.Visible) i.Paint(g, font);
        }

        internal virtual BaseItem HitTest(Point p) => Visible && Bounds.Contains(p) ? this : null;

        internal static BaseItem HitTest(IEnumerable items, Point p)
        {
            foreach (BaseItem i in items) { BaseItem hit = i.Visible ? i.HitTest(p) : null; if (hit != null) return hit; }
            return null;
        }

        /// <summary>A click on the item in its host (host is null when it was picked from a drop-down).</summary>
        internal virtual void OnClick(ItemControl host) { Click?.Invoke(this, EventArgs.Empty); }
        internal void OnDoubleClick() { DoubleClick?.Invoke(this, EventArgs.Empty); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) list?.Remove(this);
            base.Dispose(disposing);
        }
    }

    public class ButtonItem : BaseItem
    {
        bool isChecked;
        Icon icon;
        Image iconImage;

        public virtual bool Checked { get => isChecked; set { isChecked = value; Changed(); } }
        public Icon Icon { get => icon; set { icon = value; iconImage = value?.ToBitmap(); Changed(); } }
        public eButtonStyle ButtonStyle { get; set; }
        public eImagePosition ImagePosition { get; set; }
        public Size ImageFixedSize { get; set; }
        public int ImagePaddingHorizontal { get; set; }
        public int ImagePaddingVertical { get; set; }
        public bool AutoExpand { get; set; }
        public bool AutoExpandOnClick { get; set; }
        public bool ShowSubItems { get; set; } = true;
        public int SubItemsExpandWidth { get; set; }
        public bool RibbonWordWrap { get; set; }
        public bool CanCustomize { get; set; }
        public bool HotFontUnderline { get; set; }
        public Color HotForeColor { get; set; }
        public eHotTrackingStyle HotTrackingStyle { get; set; }
        public eItemAlignment ItemAlignment { get; set; }
        public eButtonColor ColorTable { get; set; }
        public string KeyTips { get; set; }
        public string OptionGroup { get; set; }
        public List<eShortcut> Shortcuts { get; } = new List<eShortcut>();

        internal override Image Picture => base.Picture ?? iconImage;
        internal override Size PictureSize => Picture == null || ImageFixedSize.IsEmpty ? base.PictureSize : ImageFixedSize;
        /// <summary>
        /// Only eImagePosition.Top changes the layout in this stub; any other position puts the
        /// image left of the text, whereas DotNetBar also places it to the right of or below the
        /// text.
        /// </summary>
        internal override bool PictureOnTop => ImagePosition == eImagePosition.Top;
        /// <summary>
        /// A button is filled as highlighted only while it is checked; HotTrackingStyle,
        /// HotForeColor and HotFontUnderline are stored but never read in this stub, while
        /// DotNetBar uses them to draw the item under the mouse.
        /// </summary>
        internal override bool Highlighted => isChecked;

        /// <summary>Raises Click; a button with sub-items then drops them down under itself (also when
        /// AutoExpandOnClick asks it to, as the start button of a ribbon does).</summary>
        internal override void OnClick(ItemControl host)
        {
            base.OnClick(host);
            if (host != null && (ShowSubItems || AutoExpandOnClick) && SubItems.Count > 0) DropDown(host, this, SubItems);
        }

        /// <summary>Drops the items down under the button, in the control that shows it.</summary>
        internal static void DropDown(ItemControl host, BaseItem button, IEnumerable items)
        {
            // Sub-items drop down as a WinForms ContextMenuStrip built fresh on each click, unlike
            // DotNetBar, which opens its own popup menu of the items; entries call OnClick with a
            // null host, so a nested button opens no second drop-down from them.
            ContextMenuStrip menu = new ContextMenuStrip { RightToLeft = host.RightToLeft };
            AddMenuItems(menu.Items, items);
            menu.Show(host, new Point(button.Bounds.Left, button.Bounds.Bottom));
        }

        static void AddMenuItems(ToolStripItemCollection into, IEnumerable items)
        {
            foreach (BaseItem i in items)
            {
                if (!i.Visible) continue;
                if (i is ItemContainer) { AddMenuItems(into, i.SubItems); continue; }
                if (i.BeginGroup && into.Count > 0) into.Add(new ToolStripSeparator());
                if (i is LabelItem) { into.Add(new ToolStripLabel(i.Text)); continue; }
                ToolStripMenuItem m = new ToolStripMenuItem(i.Text, i.Picture) { Enabled = i.Enabled, Checked = i.Highlighted, ToolTipText = i.Tooltip };
                BaseItem item = i;
                m.Click += (s, e) => item.OnClick(null);
                AddMenuItems(m.DropDownItems, i.SubItems);
                into.Add(m);
            }
        }
    }

    public class Office2007StartButton : ButtonItem { }

    public class LabelItem : BaseItem
    {
        public eBorderSide BorderSide { get; set; }
        public eBorderType BorderType { get; set; }
        public Color SingleLineColor { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int PaddingBottom { get; set; }
        public bool Stretch { get; set; }
    }

    /// <summary>A check box item: a click turns Checked over before Click is raised.</summary>
    public class CheckBoxItem : BaseItem
    {
        bool isChecked;
        public bool Checked { get => isChecked; set { isChecked = value; Changed(); } }

        internal override Size Measure(Font font)
        {
            Size s = base.Measure(font);
            return new Size(Math.Max(s.Width + 18, size.Width), s.Height);
        }

        internal override void Paint(Graphics g, Font font)
        {
            ControlPaint.DrawCheckBox(g, Bounds.X + 2, Bounds.Y + (Bounds.Height - 13) / 2, 13, 13,
                (isChecked ? ButtonState.Checked : ButtonState.Normal) | (Enabled ? 0 : ButtonState.Inactive));
            TextRenderer.DrawText(g, Text, Font ?? font, Rectangle.FromLTRB(Bounds.X + 18, Bounds.Y, Bounds.Right, Bounds.Bottom),
                Enabled ? SystemColors.ControlText : SystemColors.GrayText, TextFormatFlags.VerticalCenter | TextFormatFlags.WordBreak);
        }

        internal override void OnClick(ItemControl host)
        {
            Checked = !Checked;
            base.OnClick(host);
        }
    }

    public class ProgressBarItem : BaseItem
    {
        public Color ChunkColor { get; set; }
        public Color ChunkColor2 { get; set; }
        public float ChunkGradientAngle { get; set; }
        public eMenuVisibility MenuVisibility { get; set; }
        public bool RecentlyUsed { get; set; }
    }

    /// <summary>Lays its sub-items out in a row (or a column) inside its host.</summary>
    public class ItemContainer : BaseItem
    {
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        public eOrientation LayoutOrientation { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public Size MinimumSize { get; set; }
        public int ItemSpacing { get; set; }
        public bool MultiLine { get; set; }
        public bool NeedRecalcSize { get; set; }
        public bool ResizeItemsToFit { get; set; }
        public bool Stretch { get; set; }

        internal override Size Measure(Font font) => Arrange(Bounds.Location, font);

        internal override Size Arrange(Point at, Font font)
        {
            // Items are placed edge to edge in this stub: ItemSpacing, MultiLine,
            // HorizontalItemAlignment and ResizeItemsToFit are stored but not used, whereas
            // DotNetBar's ItemContainer spaces, wraps, aligns and resizes its items by them.
            Size s = Arrange(SubItems, at, LayoutOrientation == eOrientation.Vertical, font);
            Bounds = new Rectangle(at, new Size(Math.Max(s.Width, Math.Max(MinimumSize.Width, size.Width)), Math.Max(s.Height, Math.Max(MinimumSize.Height, size.Height))));
            return Bounds.Size;
        }

        internal override void Paint(Graphics g, Font font) { PaintItems(SubItems, g, font); }
        internal override BaseItem HitTest(Point p) => HitTest(SubItems, p);
    }

    public class GalleryContainer : ItemContainer
    {
        public bool StretchGallery { get; set; }
        public AccessibleRole AccessibleRole { get; set; }
    }

    /// <summary>A tab of a RibbonControl; checking it shows its panel.</summary>
    public class RibbonTabItem : ButtonItem
    {
        RibbonPanel panel;
        public RibbonPanel Panel { get => panel; set { panel = value; Changed(); } }

        public override bool Checked
        {
            get => base.Checked;
            set
            {
                base.Checked = value;
                if (value && Owner != null)
                    foreach (BaseItem i in Owner.SubItems)
                        if (i != this && i is RibbonTabItem t && t.Checked) t.Checked = false;
            }
        }

        internal override void OnClick(ItemControl host)
        {
            Checked = true;
            base.OnClick(host);
        }
    }

    public class RibbonTabItemGroup : Component
    {
        public string Name { get; set; }
        public string GroupTitle { get; set; }
        public ElementStyle Style { get; } = new ElementStyle();
    }

    /// <summary>A tab of a TabStrip/TabControl; selecting it shows its AttachedControl.</summary>
    public class TabItem : BaseItem
    {
        Control attached;
        public TabItem() { }
        public TabItem(IContainer container) { container.Add(this); }
        public Control AttachedControl { get => attached; set { attached = value; Changed(); } }
        internal override bool Highlighted => (ContainerControl as TabStrip)?.SelectedTab == this;

        internal override void OnClick(ItemControl host)
        {
            if (ContainerControl is TabStrip strip) strip.SelectedTab = this;
            base.OnClick(host);
        }
    }

    /// <summary>A group of an ExplorerBar: a title that folds its sub-items in and out.</summary>
    public class ExplorerBarGroupItem : BaseItem
    {
        bool expanded = true;
        public bool Expanded { get => expanded; set { expanded = value; Changed(); } }
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public ElementStyle TitleStyle { get; } = new ElementStyle();
        public ElementStyle TitleHotStyle { get; } = new ElementStyle();
        public Color ExpandBorderColor { get; set; }
        public Color ExpandForeColor { get; set; }
        public Color ExpandHotBorderColor { get; set; }
        public Color ExpandHotForeColor { get; set; }

        /// <summary>
        /// The title is always filled with the system gradient caption brush; TitleStyle,
        /// TitleHotStyle, BackStyle and the Expand colors are never read in this stub, unlike
        /// DotNetBar, which draws the group from them.
        /// </summary>
        internal override bool Highlighted => true;

        internal override Size Arrange(Point at, Font font)
        {
            Size t = base.Arrange(at, font);
            Size s = expanded ? Arrange(SubItems, new Point(at.X + 10, at.Y + t.Height), true, font) : Size.Empty;
            return new Size(Math.Max(t.Width, s.Width + 10), t.Height + s.Height);
        }

        internal override void Paint(Graphics g, Font font)
        {
            base.Paint(g, font);
            if (expanded) PaintItems(SubItems, g, font);
        }

        internal override BaseItem HitTest(Point p) => (expanded ? HitTest(SubItems, p) : null) ?? base.HitTest(p);

        internal override void OnClick(ItemControl host)
        {
            Expanded = !Expanded;
            base.OnClick(host);
        }
    }

    /// <summary>An item of a docking Bar that shows a control (a PanelDockContainer) in the bar.</summary>
    public class DockContainerItem : BaseItem
    {
        Control control;
        public Control Control { get => control; set { control = value; Changed(); } }
        /// <summary>
        /// The item takes no space and paints nothing here, and Control is only stored, so the item
        /// itself never places or shows it, whereas DotNetBar's DockContainerItem lays its control
        /// out inside the bar.
        /// </summary>
        internal override Size Arrange(Point at, Font font) { Bounds = Rectangle.Empty; return Size.Empty; }
        internal override void Paint(Graphics g, Font font) { }
    }
}
