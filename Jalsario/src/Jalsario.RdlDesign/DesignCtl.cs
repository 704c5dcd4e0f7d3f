/*
 * Turns mouse input and editing commands into edits of the XML report definition that
 * DesignXmlDraw holds and draws. Most commands go through Change, which pushes the current
 * ReportSource text on the undo stack, applies an edit to each selected item, then lets FitBands
 * grow any section its items overrun. Insert and Paste push their own undo step, because they work
 * without a selection. The draw control's Changed event clears the cached source text, so
 * ReportSource then serializes the live document. Undo reloads the popped text through Load, the
 * same path the ReportSource setter takes, while the selection lives in DesignXmlDraw.SelectedList
 * and copied items in a static string.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Text;
using System.Windows.Forms;
using System.Xml;
using Jalsario.RDL;

namespace Jalsario.RdlDesign
{
    /// <summary>
    /// The report design surface of XDesigner. It holds the report definition (ReportSource) in its DesignXmlDraw,
    /// which draws the items as boxes. A click selects (Ctrl adds), a drag moves the selection, and with
    /// CurrentInsert set a click inserts that kind of item. The commands align, size, space, style, copy and delete
    /// the selected items; Undo takes back the last command. ReportSource gives the text it was given until the
    /// definition changes, then the definition indented.
    /// </summary>
    public class DesignCtl : UserControl
    {
        public delegate void HeightEventHandler(object source, HeightEventArgs e);
        public delegate void OpenSubreportEventHandler(object source, SubReportEventArgs e);

        /// <summary>
        /// Raised once for each node inserted, changed or removed in the document, so one command
        /// may raise it many times, and once after Undo; loading through ReportSource doesn't raise
        /// it.
        /// </summary>
        public event EventHandler ReportChanged;
        /// <summary>
        /// Raised by OnSelectionChanged: after a load, a mouse down, an insert, a paste or a
        /// delete, but not after the alignment, spacing or style commands.
        /// </summary>
        public event EventHandler SelectionChanged;
        /// <summary>
        /// Raised after a drag that moved the selection by a nonzero offset.
        /// </summary>
        public event EventHandler SelectionMoved;
        public event EventHandler ReportItemInserted;
        /// <summary>
        /// Raised by FitBands once for each section it grows.
        /// </summary>
        public event HeightEventHandler HeightChanged;
        /// <summary>
        /// Raised on a double click over a Subreport item, carrying its ReportName.
        /// </summary>
        public event OpenSubreportEventHandler OpenSubreport;

        /// <summary>Points a spacing step adds or takes.</summary>
        const float Step = 8;
        /// <summary>The items last copied, as a ReportItems element.</summary>
        static string clipboard;

        /// <summary>
        /// Holds the document and the selection; it is this control's only child, scrolled through
        /// AutoScroll.
        /// </summary>
        readonly DesignXmlDraw drawCtl = new DesignXmlDraw();
        /// <summary>
        /// Whole definitions as text, newest on top; each undoable command pushes the state from
        /// before it, and nothing is kept for redo.
        /// </summary>
        readonly Stack<string> undo = new Stack<string>();
        /// <summary>
        /// The text last loaded, which ReportSource returns until the first change clears it; null
        /// means the document must be serialized.
        /// </summary>
        string source;
        /// <summary>
        /// Pixel point of the last mouse down on drawCtl, from which the offset of a drag is
        /// measured.
        /// </summary>
        Point downAt;
        /// <summary>
        /// True only between a mouse down that hit an item and the mouse up that follows it.
        /// </summary>
        bool dragging;

        public DesignCtl()
        {
            // The control scrolls once FitSize makes drawCtl larger than the visible area.
            AutoScroll = true;
            Controls.Add(drawCtl);
            // Any node change in the document drops the cached text, so ReportSource serializes
            // the edited document instead.
            drawCtl.Changed += delegate
            {
                source = null;
                if (ReportChanged != null) ReportChanged(this, EventArgs.Empty);
            };
            // Mouse events come from drawCtl, so their coordinates are pixels in drawCtl's client
            // area.
            drawCtl.MouseDown += drawCtl_MouseDown;
            drawCtl.MouseUp += drawCtl_MouseUp;
            drawCtl.DoubleClick += drawCtl_DoubleClick;
        }

        public DesignXmlDraw DrawCtl
        {
            get { return drawCtl; }
        }

        /// <summary>The kind of item a click inserts (a toolbox Tag); null or "Pointer" selects.</summary>
        public string CurrentInsert { get; set; }

        public bool ShowReportItemOutline
        {
            get { return drawCtl.ShowOutline; }
            // Invalidate repaints at once, so the outlines appear or vanish straight away.
            set { drawCtl.ShowOutline = value; drawCtl.Invalidate(); }
        }

        public string ReportSource
        {
            get
            {
                // Returns the cached text as given, with its own formatting, until an edit clears
                // it; before anything has been loaded it returns null.
                if (source != null || drawCtl.Document == null) return source;
                // The document is saved indented as UTF-8 without a byte order mark, so the
                // decoded string doesn't start with a stray mark character.
                MemoryStream ms = new MemoryStream();
                using (XmlWriter w = XmlWriter.Create(ms, new XmlWriterSettings { Indent = true, Encoding = new UTF8Encoding(false) })) drawCtl.Document.Save(w);
                return Encoding.UTF8.GetString(ms.ToArray());
            }
            set
            {
                // Setting replaces the report and drops the undo history, so Undo can't step back
                // into the previous report; malformed XML throws from LoadXml before anything is
                // replaced.
                Load(value);
                undo.Clear();
            }
        }

        void Load(string rdl)
        {
            // Parsing into a fresh document comes first, so a parse failure leaves the current
            // document and source untouched.
            XmlDocument doc = new XmlDocument();
            doc.LoadXml(rdl);
            drawCtl.Document = doc;
            // Set after the document is handed over, so the cached text matches the document now
            // shown.
            source = rdl;
            // The new document arrived with an empty selection, so listeners are told.
            OnSelectionChanged();
        }

        void OnSelectionChanged()
        {
            drawCtl.Invalidate();
            if (SelectionChanged != null) SelectionChanged(this, EventArgs.Empty);
        }

        /// <summary>Applies an edit to each selected item (in the order given, else in selection order), as one undo step.</summary>
        void Change(Action<XmlNode> edit, List<XmlNode> order = null)
        {
            // With nothing selected, no undo step is pushed and nothing changes.
            if (drawCtl.SelectedCount == 0) return;
            // The state from before the edit is pushed, so Undo restores exactly that state.
            undo.Push(ReportSource);
            // Iterates over a copy, so an edit can't disturb the enumeration; Space passes its
            // sorted list as the order.
            foreach (XmlNode n in (order ?? drawCtl.SelectedList).ToArray()) edit(n);
            // Runs after the edits, so items that were moved or resized past a section's bottom
            // enlarge that section.
            FitBands();
        }

        /// <summary>Grows each section to hold its items, raising HeightChanged.</summary>
        void FitBands()
        {
            // Sections only grow: with Height 72pt and an item at Top 60pt with Height 18pt,
            // bottom becomes 78 and Height is written as 78pt.
            foreach (KeyValuePair<XmlNode, Rectangle> band in drawCtl.Bands())
            {
                XmlNode items = drawCtl.GetNamedChildNode(band.Key, "ReportItems");
                if (items == null) continue;
                // bottom starts at the current height, so it can only rise, and a section holding
                // no elements is left as it is.
                float bottom = DesignXmlDraw.Points(drawCtl.GetElementValue(band.Key, "Height", "0pt")), height = bottom;
                foreach (XmlNode item in items.ChildNodes)
                    if (item.NodeType == XmlNodeType.Element) bottom = Math.Max(bottom, drawCtl.GetRect(item).Bottom);
                if (bottom <= height) continue;
                drawCtl.SetSize(band.Key, "Height", bottom);
                // The event carries the Height text as it has just been written, such as "78pt".
                if (HeightChanged != null) HeightChanged(this, new HeightEventArgs(band.Key, drawCtl.GetElementValue(band.Key, "Height", "")));
            }
            // Resizes drawCtl to the new bands and items and repaints it.
            drawCtl.FitSize();
        }

        #region mouse
        void drawCtl_MouseDown(object sender, MouseEventArgs e)
        {
            downAt = e.Location;
            // In insert mode a click only inserts; the selection and dragging are left untouched.
            if (CurrentInsert != null && CurrentInsert != "Pointer")
            {
                Insert(e.Location);
                return;
            }
            XmlNode hit = drawCtl.ItemAt(e.Location);
            // Ctrl toggles the hit item: Remove returns false when the item wasn't selected, and
            // it is added then; a Ctrl click on empty space changes nothing.
            if ((ModifierKeys & Keys.Control) != 0)
            {
                if (hit != null && !drawCtl.SelectedList.Remove(hit)) drawCtl.SelectedList.Add(hit);
            }
            else if (hit == null || !drawCtl.SelectedList.Contains(hit))
            {
                // A plain click on an unselected item or on empty space replaces the selection,
                // while a click on an item already selected keeps the whole selection so that it
                // drags as one.
                drawCtl.SelectedList.Clear();
                if (hit != null) drawCtl.SelectedList.Add(hit);
            }
            // A drag starts whenever the mouse went down on an item.
            dragging = hit != null;
            OnSelectionChanged();
        }

        void drawCtl_MouseUp(object sender, MouseEventArgs e)
        {
            if (!dragging) return;
            dragging = false;
            // Pixels become points at 96/72 pixels per point: a 20px move is 15pt.
            float dx = (e.X - downAt.X) / DesignXmlDraw.PointPx, dy = (e.Y - downAt.Y) / DesignXmlDraw.PointPx;
            // A click without movement pushes no undo step.
            if (dx == 0 && dy == 0) return;
            // Every selected item moves by the same offset, as one undo step.
            Change(n =>
            {
                RectangleF r = drawCtl.GetRect(n);
                r.Offset(dx, dy);
                drawCtl.SetRect(n, r);
            });
            if (SelectionMoved != null) SelectionMoved(this, EventArgs.Empty);
        }

        void drawCtl_DoubleClick(object sender, EventArgs e)
        {
            // DoubleClick gives no location, so the cursor's screen position is converted into
            // drawCtl's client pixels.
            XmlNode hit = drawCtl.ItemAt(drawCtl.PointToClient(MousePosition));
            if (hit != null && hit.Name == "Subreport" && OpenSubreport != null)
                OpenSubreport(this, new SubReportEventArgs(drawCtl.GetElementValue(hit, "ReportName", "")));
        }

        /// <summary>Inserts an item of the CurrentInsert kind (a Label is a Textbox) at a point of a section.</summary>
        void Insert(Point p)
        {
            Point origin;
            // origin is the top left pixel of the section's area; a click on a title strip or
            // below the last section finds no section, and nothing is inserted.
            XmlNode section = drawCtl.SectionAt(p, out origin);
            if (section == null) return;
            // Pushed here, because Change needs a selection and an insert has none.
            undo.Push(ReportSource);
            string kind = CurrentInsert == "Label" ? "Textbox" : CurrentInsert;
            // The item goes into the section's ReportItems, which is created if missing, in the
            // report's namespace.
            XmlNode item = drawCtl.CreateElement(drawCtl.GetCreateNamedChildNode(section, "ReportItems"), kind, null);
            // Named after its kind with the first free number, such as Textbox1.
            drawCtl.SetElementAttribute(item, "Name", drawCtl.UniqueName(kind));
            // The click becomes the top left in points relative to the section: at pixel (100, 40)
            // in an area starting at (0, 16), Left is 75pt and Top is 18pt; the box is 72pt by
            // 18pt.
            drawCtl.SetRect(item, new RectangleF((p.X - origin.X) / DesignXmlDraw.PointPx, (p.Y - origin.Y) / DesignXmlDraw.PointPx, 72, 18));
            // A Textbox gets an empty Value element.
            if (kind == "Textbox") drawCtl.SetElement(item, "Value", "");
            drawCtl.SelectedList.Clear();
            // The new item becomes the only selected item.
            drawCtl.SelectedList.Add(item);
            FitBands();
            OnSelectionChanged();
            // CurrentInsert is not reset here; the listener decides whether insert mode ends.
            if (ReportItemInserted != null) ReportItemInserted(this, EventArgs.Empty);
        }
        #endregion

        #region editing
        public void SetSelectedText(string text)
        {
            // Selected items that aren't Textboxes are skipped, but the undo step is pushed all
            // the same.
            Change(n =>
            {
                if (n.Name == "Textbox") drawCtl.SetElement(n, "Value", text);
            });
        }

        public void Copy()
        {
            if (drawCtl.SelectedCount == 0) return;
            // The wrapper carries the report's namespace, so the copied elements keep it when
            // Paste parses and imports them.
            StringBuilder sb = new StringBuilder("<ReportItems xmlns=\"" + drawCtl.GetReportNode().NamespaceURI + "\">");
            foreach (XmlNode n in drawCtl.SelectedList) sb.Append(n.OuterXml);
            // clipboard is static, so every DesignCtl shares it and it outlives the loading of
            // another report.
            clipboard = sb.Append("</ReportItems>").ToString();
        }

        public void Cut()
        {
            // With nothing selected, Cut copies and deletes nothing, though Delete still clears
            // the selection and raises SelectionChanged.
            Copy();
            Delete();
        }

        /// <summary>Adds the copied items to the body under new names, a step lower and to the right, selected.</summary>
        public void Paste()
        {
            // Items are always pasted into the body, whichever section they were copied from;
            // without a copy or without a Body, nothing happens.
            XmlNode body = drawCtl.GetNamedChildNode(drawCtl.GetReportNode(), "Body");
            if (clipboard == null || body == null) return;
            XmlDocument copied = new XmlDocument();
            copied.LoadXml(clipboard);
            // The undo step is pushed before any item is added.
            undo.Push(ReportSource);
            XmlNode items = drawCtl.GetCreateNamedChildNode(body, "ReportItems");
            drawCtl.SelectedList.Clear();
            foreach (XmlNode n in copied.DocumentElement.ChildNodes)
            {
                if (n.NodeType != XmlNodeType.Element) continue;
                // ImportNode copies the element, with everything under it, into this document
                // before it is appended.
                XmlNode item = items.AppendChild(drawCtl.Document.ImportNode(n, true));
                // Only the top-level item is renamed, by its element name: a copied Textbox3
                // becomes the first free TextboxN, while items nested inside it keep their names.
                drawCtl.SetElementAttribute(item, "Name", drawCtl.UniqueName(item.Name));
                RectangleF r = drawCtl.GetRect(item);
                // Each copy moves 8pt right and 8pt down from its source position.
                r.Offset(Step, Step);
                drawCtl.SetRect(item, r);
                drawCtl.SelectedList.Add(item);
            }
            FitBands();
            OnSelectionChanged();
        }

        public void Delete()
        {
            // Each selected item is removed from its parent, as one undo step.
            Change(n => n.ParentNode.RemoveChild(n));
            // The selection still held the removed nodes until now; clearing it keeps them from
            // being drawn or edited again.
            drawCtl.SelectedList.Clear();
            OnSelectionChanged();
        }

        public void Undo()
        {
            // The popped state is discarded, so there is no redo.
            if (undo.Count == 0) return;
            // Load replaces the document and clears the selection; ReportChanged is raised here
            // because Load doesn't raise it.
            Load(undo.Pop());
            if (ReportChanged != null) ReportChanged(this, EventArgs.Empty);
        }

        /// <summary>Sets a style value (Style/name) of the selected items.</summary>
        public void ApplyStyleToSelected(string name, string value)
        {
            // A Style element is created on items that lack one; ("FontWeight", "Bold") writes
            // Style/FontWeight as Bold.
            Change(n => drawCtl.SetElement(drawCtl.GetCreateNamedChildNode(n, "Style"), name, value));
        }

        /// <summary>Sets a style value of one side (Style/name/side, e.g. BorderStyle/Default) of the selected items.</summary>
        public void ApplyStyleToSelected(string name, string side, string value)
        {
            // ("BorderStyle", "Default", "Solid") writes Style/BorderStyle/Default, creating both
            // levels where absent.
            Change(n => drawCtl.SetElement(drawCtl.GetCreateNamedChildNode(drawCtl.GetCreateNamedChildNode(n, "Style"), name), side, value));
        }

        /// <summary>The style of the first selected item (unset values at their defaults), or null with none selected.</summary>
        public StyleInfo SelectedStyle
        {
            get
            {
                if (drawCtl.SelectedCount == 0) return null;
                // style is null when the item has no Style element; every lookup below then falls
                // back to its default.
                XmlNode style = drawCtl.GetNamedChildNode(drawCtl.SelectedList[0], "Style");
                StyleInfo si = new StyleInfo();
                // Border values come from Side, so an item with only a Default border reports that
                // value for the top edge.
                si.BColorTop = ToColor(Side(style, "BorderColor"), si.BColorTop);
                si.BStyleTop = ToEnum(Side(style, "BorderStyle"), si.BStyleTop);
                // An unset width reads as 1pt.
                si.BWidthTop = DesignXmlDraw.Points(Side(style, "BorderWidth") ?? "1pt");
                si.BackgroundColor = ToColor(drawCtl.GetElementValue(style, "BackgroundColor", null), si.BackgroundColor);
                si.Color = ToColor(drawCtl.GetElementValue(style, "Color", null), si.Color);
                si.Direction = ToEnum(drawCtl.GetElementValue(style, "Direction", null), si.Direction);
                si.FontFamily = drawCtl.GetElementValue(style, "FontFamily", si.FontFamily);
                // Size text such as "12pt" or "0.25in" becomes points (12 and 18); unset, it is
                // 10.
                si.FontSize = DesignXmlDraw.Points(drawCtl.GetElementValue(style, "FontSize", "10pt"));
                si.FontStyle = ToEnum(drawCtl.GetElementValue(style, "FontStyle", null), si.FontStyle);
                si.FontWeight = drawCtl.GetElementValue(style, "FontWeight", si.FontWeight);
                si.Format = drawCtl.GetElementValue(style, "Format", si.Format);
                si.TextAlign = ToEnum(drawCtl.GetElementValue(style, "TextAlign", null), si.TextAlign);
                si.TextDecoration = ToEnum(drawCtl.GetElementValue(style, "TextDecoration", null), si.TextDecoration);
                return si;
            }
        }

        /// <summary>The top side's value of a border setting, else its Default; null if neither is set.</summary>
        string Side(XmlNode style, string name)
        {
            XmlNode n = drawCtl.GetNamedChildNode(style, name);
            // n is null when the setting is absent, and GetElementValue on a null node returns its
            // fallback, so the result is then null.
            return drawCtl.GetElementValue(n, "Top", drawCtl.GetElementValue(n, "Default", null));
        }

        static Color ToColor(string value, Color def)
        {
            // A null value gives the default, and text that ColorTranslator.FromHtml can't read is
            // caught and also gives the default.
            try { return value == null ? def : ColorTranslator.FromHtml(value); }
            catch (Exception) { return def; }
        }

        static T ToEnum<T>(string value, T def) where T : struct
        {
            T v;
            // Matches the enum name without regard to case; null or unknown text gives the
            // default.
            return Enum.TryParse(value, true, out v) ? v : def;
        }
        #endregion

        #region layout
        /// <summary>Places every selected item by the first selected one: place(first, item) gives the item's new box.</summary>
        void Arrange(Func<RectangleF, RectangleF, RectangleF> place)
        {
            // Needs two or more selected items, because the first selected one is the reference.
            if (drawCtl.SelectedCount < 2) return;
            // The reference box is read once, before anything moves, so every item is placed
            // against the same box; the reference is placed against itself and stays put.
            RectangleF first = drawCtl.GetRect(drawCtl.SelectedList[0]);
            Change(n => drawCtl.SetRect(n, place(first, drawCtl.GetRect(n))));
        }

        public void AlignLefts() { Arrange((a, r) => new RectangleF(a.X, r.Y, r.Width, r.Height)); }
        /// <summary>
        /// Centers on the reference: reference X 10 and Width 100 with item Width 40 give X 40.
        /// </summary>
        public void AlignCenters() { Arrange((a, r) => new RectangleF(a.X + (a.Width - r.Width) / 2, r.Y, r.Width, r.Height)); }
        public void AlignRights() { Arrange((a, r) => new RectangleF(a.Right - r.Width, r.Y, r.Width, r.Height)); }
        public void AlignTops() { Arrange((a, r) => new RectangleF(r.X, a.Y, r.Width, r.Height)); }
        public void AlignMiddles() { Arrange((a, r) => new RectangleF(r.X, a.Y + (a.Height - r.Height) / 2, r.Width, r.Height)); }
        public void AlignBottoms() { Arrange((a, r) => new RectangleF(r.X, a.Bottom - r.Height, r.Width, r.Height)); }
        public void SizeWidths() { Arrange((a, r) => new RectangleF(r.X, r.Y, a.Width, r.Height)); }
        public void SizeHeights() { Arrange((a, r) => new RectangleF(r.X, r.Y, r.Width, a.Height)); }
        public void SizeBoth() { Arrange((a, r) => new RectangleF(r.X, r.Y, a.Width, a.Height)); }

        /// <summary>
        /// Each variant supplies newGap: the equal gap, the old gap plus Step, the old gap less
        /// Step but never below 0, or 0.
        /// </summary>
        public void HorzSpacingMakeEqual() { Space(false, (gap, equal) => equal); }
        public void HorzSpacingIncrease() { Space(false, (gap, equal) => gap + Step); }
        public void HorzSpacingDecrease() { Space(false, (gap, equal) => Math.Max(0, gap - Step)); }
        public void HorzSpacingMakeZero() { Space(false, (gap, equal) => 0); }
        public void VertSpacingMakeEqual() { Space(true, (gap, equal) => equal); }
        public void VertSpacingIncrease() { Space(true, (gap, equal) => gap + Step); }
        public void VertSpacingDecrease() { Space(true, (gap, equal) => Math.Max(0, gap - Step)); }
        public void VertSpacingMakeZero() { Space(true, (gap, equal) => 0); }

        /// <summary>
        /// Lines the selected items up along one axis in their order on it: the first stays, and each next one starts
        /// newGap(its gap to the one before, the gap that would make all gaps equal) after the one before ends.
        /// </summary>
        void Space(bool vertical, Func<float, float, float> newGap)
        {
            // Needs two or more selected items.
            if (drawCtl.SelectedCount < 2) return;
            List<XmlNode> items = new List<XmlNode>(drawCtl.SelectedList);
            Func<RectangleF, float> start = r => vertical ? r.Y : r.X, size = r => vertical ? r.Height : r.Width;
            // Sorts by start on the axis; the sorted list is also the order in which Change edits
            // the items.
            items.Sort((a, b) => start(drawCtl.GetRect(a)).CompareTo(start(drawCtl.GetRect(b))));
            RectangleF first = drawCtl.GetRect(items[0]), last = drawCtl.GetRect(items[items.Count - 1]);
            float sizes = 0;
            foreach (XmlNode n in items) sizes += size(drawCtl.GetRect(n));
            // equal shares out the free space of the span: items at X 0, 50 and 60, each 20 wide,
            // span 80 with 60 taken by sizes, so equal is 10.
            float equal = (start(last) + size(last) - start(first) - sizes) / (items.Count - 1);
            // end is where the previous item now ends and oldEnd where it ended before moving, so
            // gaps are measured on the old layout.
            float end = start(first) + size(first), oldEnd = end;
            Change(n =>
            {
                // The first item along the axis stays where it is.
                if (n == items[0]) return;
                RectangleF r = drawCtl.GetRect(n);
                // Continuing the example with MakeEqual: the second item's old gap is 30 and it
                // moves to 20 + 10 = 30; the third, overlapping with an old gap of -10, moves to
                // 50 + 10 = 60.
                float at = end + newGap(start(r) - oldEnd, equal);
                oldEnd = start(r) + size(r);
                end = at + size(r);
                // Only the coordinate along the axis changes.
                drawCtl.SetRect(n, vertical ? new RectangleF(r.X, at, r.Width, r.Height) : new RectangleF(at, r.Y, r.Width, r.Height));
            }, items);
        }
        #endregion
    }

    public class HeightEventArgs : EventArgs
    {
        public HeightEventArgs(XmlNode node, string height)
        {
            Node = node;
            Height = height;
        }

        /// <summary>The section that changed height, and its new Height.</summary>
        public XmlNode Node { get; }
        public string Height { get; }
    }

    /// <summary>
    /// Carries the ReportName of the Subreport that was double-clicked.
    /// </summary>
    public class SubReportEventArgs : EventArgs
    {
        public SubReportEventArgs(string subReportName)
        {
            SubReportName = subReportName;
        }

        public string SubReportName { get; }
    }
}
