// Stand-in for DevComponents.DotNetBar: the controls that show items (ribbon, ribbon bars, bars,
// tab strips, explorer bar) and the docking pieces. Each lays its items out, paints them and turns
// a click on an item's area into that item's Click.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

[assembly: System.Runtime.CompilerServices.InternalsVisibleTo("Enterprise.Tests")]

namespace DevComponents.DotNetBar
{
    /// <summary>
    /// Base of the controls that host items: layout, painting and click dispatch. Items laid in a row that don't
    /// all fit give way, from the one that doesn't, to an overflow button at the row's end that drops them down.
    /// </summary>
    public class ItemControl : Control, ISupportInitialize
    {
        internal readonly BaseItem root = new BaseItem();
        readonly ButtonItem more = new ButtonItem { Text = "»" };
        readonly List<BaseItem> shown = new List<BaseItem>(), over = new List<BaseItem>();

        public ItemControl()
        {
            root.host = this;
            SetStyle(ControlStyles.ResizeRedraw | ControlStyles.OptimizedDoubleBuffer, true);
            more.Click += (s, e) => ButtonItem.DropDown(this, more, over);
        }

        public SubItemsCollection Items => root.SubItems;
        /// <summary>Raised with the clicked item as sender, after the item's own Click.</summary>
        public event EventHandler ItemClick;

        public void BeginInit() { }
        public void EndInit() { ItemsChanged(); }

        internal virtual System.Collections.IEnumerable ShownItems => Items;
        internal virtual Rectangle ItemArea => ClientRectangle;
        internal virtual bool Vertical => false;

        internal virtual void ItemsChanged() { Invalidate(); }

        /// <summary>Lays the items out and returns those shown, with the overflow button when some don't fit.</summary>
        List<BaseItem> LayItems()
        {
            Rectangle area = ItemArea;
            BaseItem.Arrange(ShownItems, area.Location, Vertical, Font);
            shown.Clear();
            over.Clear();
            foreach (BaseItem i in ShownItems) if (i.Visible) shown.Add(i);
            if (Vertical || shown.TrueForAll(i => i.Bounds.Right <= area.Right)) return shown;
            int room = area.Right - more.Measure(Font).Width;
            over.AddRange(shown.FindAll(i => i.Bounds.Right > room));
            shown.RemoveAll(over.Contains);
            over.ForEach(i => i.Bounds = Rectangle.Empty);
            more.Bounds = Rectangle.FromLTRB(room, area.Top, area.Right, area.Bottom);
            shown.Add(more);
            return shown;
        }

        internal BaseItem ItemAt(Point p) => BaseItem.HitTest(LayItems(), p);

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            root.PaintItems(LayItems(), e.Graphics, Font);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            BaseItem hit = e.Button == MouseButtons.Left ? ItemAt(e.Location) : null;
            if (hit != null && hit.Enabled)
            {
                hit.OnClick(this);
                if (hit != more) ItemClick?.Invoke(hit, EventArgs.Empty);
            }
            base.OnMouseUp(e);
        }

        protected override void OnMouseDoubleClick(MouseEventArgs e)
        {
            ItemAt(e.Location)?.OnDoubleClick();
            base.OnMouseDoubleClick(e);
        }
    }

    /// <summary>A group of ribbon buttons with its caption along the bottom.</summary>
    public class RibbonBar : ItemControl
    {
        public eDotNetBarStyle Style { get; set; }
        /// <summary>
        /// AutoOverflowEnabled and both item alignments are only kept. A bar that doesn't fit is
        /// narrowed by RibbonPanel instead of being collapsed to a single button as in DotNetBar.
        /// </summary>
        public bool AutoOverflowEnabled { get; set; }
        public eHorizontalItemsAlignment HorizontalItemAlignment { get; set; }
        public eVerticalItemsAlignment VerticalItemAlignment { get; set; }

        int CaptionHeight => Font.Height + 4;
        internal override Rectangle ItemArea => new Rectangle(2, 2, Width - 4, Height - CaptionHeight - 2);

        bool fitting;
        /// <summary>The width the bar's code gave it, which its panel narrows it from when the bars don't fit.</summary>
        internal int SetWidth { get; private set; }
        internal void Fit(int width) { fitting = true; Width = width; fitting = false; }

        protected override void SetBoundsCore(int x, int y, int width, int height, BoundsSpecified specified)
        {
            if (!fitting && (specified & BoundsSpecified.Width) != 0) SetWidth = width;
            base.SetBoundsCore(x, y, width, height, specified);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            TextRenderer.DrawText(e.Graphics, Text, Font, new Rectangle(0, Height - CaptionHeight, Width, CaptionHeight), ForeColor,
                TextFormatFlags.HorizontalCenter | TextFormatFlags.VerticalCenter);
            ControlPaint.DrawBorder(e.Graphics, ClientRectangle, SystemColors.ControlDark, ButtonBorderStyle.Solid);
        }
    }

    /// <summary>The ribbon: a strip of tabs (RibbonTabItems and other items) over the RibbonPanel of the checked tab.</summary>
    public class RibbonControl : ItemControl
    {
        public eDotNetBarStyle Style { get; set; }
        public ElementStyle BackgroundStyle { get; } = new ElementStyle();
        /// <summary>
        /// KeyTipsFont, TabGroupHeight, TabGroups and SystemText are only kept: this ribbon draws
        /// no key tips, tab groups or quick access toolbar, unlike DotNetBar's.
        /// </summary>
        public Font KeyTipsFont { get; set; }
        public int TabGroupHeight { get; set; }
        public List<RibbonTabItemGroup> TabGroups { get; } = new List<RibbonTabItemGroup>();
        public RibbonSystemText SystemText { get; } = new RibbonSystemText();

        public RibbonTabItem SelectedRibbonTabItem
        {
            get { foreach (BaseItem i in Items) if (i is RibbonTabItem t && t.Checked) return t; return null; }
            set { if (value != null) value.Checked = true; }
        }

        int StripHeight => Font.Height + 10;
        internal override Rectangle ItemArea => new Rectangle(0, 0, Width, StripHeight);
        public override Rectangle DisplayRectangle => Rectangle.FromLTRB(0, StripHeight, Math.Max(Width, 0), Math.Max(Height, StripHeight));

        /// <summary>Keeps one tab checked and shows only its panel.</summary>
        internal override void ItemsChanged()
        {
            RibbonTabItem selected = SelectedRibbonTabItem;
            if (selected == null)
                foreach (BaseItem i in Items) if (i is RibbonTabItem t) { t.Checked = true; return; }
            foreach (BaseItem i in Items)
                if (i is RibbonTabItem t && t.Panel != null) t.Panel.Visible = t == selected;
            base.ItemsChanged();
        }
    }

    /// <summary>Texts of the ribbon's own menus.</summary>
    public class RibbonSystemText
    {
        public string MaximizeRibbonText { get; set; }
        public string MinimizeRibbonText { get; set; }
        public string QatAddItemText { get; set; }
        public string QatCustomizeMenuLabel { get; set; }
        public string QatCustomizeText { get; set; }
        public string QatDialogAddButton { get; set; }
        public string QatDialogCancelButton { get; set; }
        public string QatDialogCaption { get; set; }
        public string QatDialogCategoriesLabel { get; set; }
        public string QatDialogOkButton { get; set; }
        public string QatDialogPlacementCheckbox { get; set; }
        public string QatDialogRemoveButton { get; set; }
        public string QatPlaceAboveRibbonText { get; set; }
        public string QatPlaceBelowRibbonText { get; set; }
        public string QatRemoveItemText { get; set; }
    }

    /// <summary>
    /// A bar: a tool or status bar that shows its items in a row, or (LayoutType DockContainer) a
    /// docked window that shows the control of its selected DockContainerItem under its caption.
    /// </summary>
    public class Bar : ItemControl
    {
        int selectedDockTab;

        public eDotNetBarStyle Style { get; set; }
        public eBarType BarType { get; set; }
        public eLayoutType LayoutType { get; set; }
        public eGrabHandleStyle GrabHandleStyle { get; set; }
        public eTabStripAlignment DockTabAlignment { get; set; }
        /// <summary>
        /// From here down, the settings are only kept and change neither layout nor behaviour.
        /// Unlike DotNetBar, a bar here can't be dragged, undocked, customised or auto-hidden, and
        /// its padding and item spacing don't move its items.
        /// </summary>
        public bool AlwaysDisplayDockTab { get; set; }
        public bool AutoHide { get; set; }
        public bool AutoSyncBarCaption { get; set; }
        public bool CanCustomize { get; set; }
        public bool CanDockBottom { get; set; }
        public bool CanDockDocument { get; set; }
        public bool CanDockLeft { get; set; }
        public bool CanDockRight { get; set; }
        public bool CanDockTop { get; set; }
        public bool CanUndock { get; set; }
        public bool CloseSingleTab { get; set; }
        public bool FadeEffect { get; set; }
        public bool Stretch { get; set; }
        public int ItemSpacing { get; set; }
        public int PaddingBottom { get; set; }
        public int PaddingLeft { get; set; }
        public int PaddingRight { get; set; }
        public int PaddingTop { get; set; }
        public int SelectedDockTab { get => selectedDockTab; set { selectedDockTab = value; PerformLayout(); } }

        int CaptionHeight => GrabHandleStyle == eGrabHandleStyle.Caption ? Font.Height + 6 : 0;
        public override Rectangle DisplayRectangle => Rectangle.FromLTRB(0, CaptionHeight, Math.Max(Width, 0), Math.Max(Height, CaptionHeight));

        internal override void ItemsChanged()
        {
            PerformLayout();
            base.ItemsChanged();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            int n = 0;
            foreach (BaseItem i in Items)
                if (i is DockContainerItem d && d.Control != null)
                {
                    d.Control.Bounds = DisplayRectangle;
                    d.Control.Visible = n++ == selectedDockTab;
                }
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (CaptionHeight > 0)
            {
                Rectangle c = new Rectangle(0, 0, Width, CaptionHeight);
                e.Graphics.FillRectangle(SystemBrushes.ActiveCaption, c);
                TextRenderer.DrawText(e.Graphics, Text, Font, c, SystemColors.ActiveCaptionText, TextFormatFlags.VerticalCenter);
            }
        }
    }

    /// <summary>An edge of the form where bars dock; it fills itself with the bars it holds.</summary>
    public class DockSite : Control
    {
        public DocumentDockContainer DocumentDockContainer { get; set; }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            foreach (Control c in Controls) c.Bounds = ClientRectangle;
        }
    }

    public class DocumentBaseContainer { }

    /// <summary>The designers' record of how bars were arranged in a dock site; the site fills itself with its bars instead.</summary>
    public class DocumentBarContainer : DocumentBaseContainer
    {
        public DocumentBarContainer(Bar bar, int width, int height) { }
    }

    public class DocumentDockContainer : DocumentBaseContainer
    {
        public DocumentDockContainer(DocumentBaseContainer[] documents, eOrientation orientation) { }
    }

    /// <summary>Holds the form's dock sites and the shortcuts it dispatches.</summary>
    public class DotNetBarManager : Component
    {
        /// <summary>
        /// AutoDispatchShortcuts and the dock-site properties are only kept. Unlike DotNetBar's
        /// manager, nothing here handles the listed keys or arranges bars in the sites.
        /// </summary>
        public DotNetBarManager(IContainer container) { container.Add(this); }
        public List<eShortcut> AutoDispatchShortcuts { get; } = new List<eShortcut>();
        public DockSite BottomDockSite { get; set; }
        public DockSite FillDockSite { get; set; }
        public DockSite LeftDockSite { get; set; }
        public DockSite RightDockSite { get; set; }
        public DockSite TopDockSite { get; set; }
        public DockSite ToolbarBottomDockSite { get; set; }
        public DockSite ToolbarLeftDockSite { get; set; }
        public DockSite ToolbarRightDockSite { get; set; }
        public DockSite ToolbarTopDockSite { get; set; }
        public string DefinitionName { get; set; }
        public bool EnableFullSizeDock { get; set; }
        public Form ParentForm { get; set; }
        public eDotNetBarStyle Style { get; set; }
    }

    /// <summary>A column of ExplorerBarGroupItems.</summary>
    public class ExplorerBar : ItemControl
    {
        public SubItemsCollection Groups => Items;
        public ElementStyle BackStyle { get; } = new ElementStyle();
        public int ContentMargin { get; set; }
        public int GroupSpacing { get; set; }
        /// <summary>
        /// GroupSpacing, both image lists and StockStyle are only kept. Of these settings, only
        /// ContentMargin, applied on each side, shapes the layout.
        /// </summary>
        public ImageList GroupImages { get; set; }
        public ImageList Images { get; set; }
        public eExplorerBarStockStyle StockStyle { get; set; }
        internal override bool Vertical => true;
        internal override Rectangle ItemArea => new Rectangle(ContentMargin, ContentMargin, Width - 2 * ContentMargin, Height - 2 * ContentMargin);
    }

    /// <summary>A strip of TabItems; the selected tab's AttachedControl is shown, the others' hidden.</summary>
    public class TabStrip : ItemControl
    {
        public delegate void SelectedTabChangedEventHandler(object sender, TabStripTabChangedEventArgs e);

        TabItem selected;

        public TabStrip() { Tabs = new ItemList<TabItem>(root); }

        public ItemList<TabItem> Tabs { get; }
        public event SelectedTabChangedEventHandler SelectedTabChanged;
        /// <summary>
        /// CanReorderTabs, SelectedTabFont, Style and TabLayoutType are only kept: tabs can't be
        /// dragged, and the selected tab is drawn in the strip's Font.
        /// </summary>
        public bool CanReorderTabs { get; set; }
        public Font SelectedTabFont { get; set; }
        public eTabStripStyle Style { get; set; }
        public eTabLayoutType TabLayoutType { get; set; }

        public TabItem SelectedTab
        {
            get => selected;
            set
            {
                if (value == selected) return;
                TabItem old = selected;
                selected = value;
                ItemsChanged();
                SelectedTabChanged?.Invoke(this, new TabStripTabChangedEventArgs(value, old, eEventSource.Code));
            }
        }

        public int SelectedTabIndex
        {
            get => selected == null ? -1 : Tabs.IndexOf(selected);
            set => SelectedTab = value >= 0 && value < Tabs.Count ? Tabs[value] : null;
        }

        internal override System.Collections.IEnumerable ShownItems => Tabs;
        int StripHeight => Font.Height + 8;
        internal override Rectangle ItemArea => new Rectangle(0, 0, Width, StripHeight);
        public override Rectangle DisplayRectangle => Rectangle.FromLTRB(0, StripHeight, Math.Max(Width, 0), Math.Max(Height, StripHeight));

        internal override void ItemsChanged()
        {
            if (selected != null && !Tabs.Contains(selected)) selected = null;
            if (selected == null)
                foreach (TabItem t in Tabs) if (t.Visible) { SelectedTab = t; return; }
            foreach (TabItem t in Tabs)
                if (t.AttachedControl != null) t.AttachedControl.Visible = t == selected;
            base.ItemsChanged();
        }

        protected override void OnControlAdded(ControlEventArgs e)
        {
            base.OnControlAdded(e);
            ItemsChanged();
        }
    }

    public class TabControl : TabStrip
    {
        public TabControlPanel SelectedPanel => SelectedTab?.AttachedControl as TabControlPanel;
    }

    public class TabStripTabChangedEventArgs : EventArgs
    {
        /// <summary>
        /// eventSource is dropped, so unlike DotNetBar's args these have no EventSource. A handler
        /// can't tell a click from a change made in code, and the setter above always passes Code
        /// anyway.
        /// </summary>
        public TabStripTabChangedEventArgs(TabItem newTab, TabItem oldTab, eEventSource eventSource) { NewTab = newTab; OldTab = oldTab; }
        public TabItem NewTab { get; }
        public TabItem OldTab { get; }
    }
}
