/*
 * Keeps the report definition as an XmlDocument and maps it onto pixels: sizes in the definition
 * are read as points, the sections are stacked top to bottom, each under a title strip, and each
 * item is placed within its section's area. Bands, Items, ItemAt, SectionAt and FitSize recompute
 * these boxes from the document on every call, so no layout is cached between edits. The node
 * events of the loaded document feed Changed, which DesignCtl uses to drop its cached text.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using System.Xml;
using Jalsario.RDLDesign.Design;

namespace Jalsario.RdlDesign
{
    /// <summary>
    /// The drawing surface of DesignCtl. It holds the report definition and draws the report items of the page
    /// header, body and page footer as boxes, placed by their Top, Left, Width and Height: a Textbox shows its Value
    /// with the fields' captions (XGlobal), any other item its kind and name. It also gives the definition helpers
    /// the designer's commands use; every change of the definition raises Changed.
    /// </summary>
    public class DesignXmlDraw : Control
    {
        /// <summary>
        /// Pixels per point at 96 pixels per inch: 96/72 is about 1.333, so 72pt is 96px.
        /// </summary>
        internal const float PointPx = 96f / 72f;
        /// <summary>
        /// Height in pixels of the title strip above each section.
        /// </summary>
        const int BandGap = 16;
        /// <summary>
        /// Sections shown, from the top down in this order; other children of the report are not
        /// drawn.
        /// </summary>
        static readonly string[] Sections = { "PageHeader", "Body", "PageFooter" };

        XmlDocument rDoc;
        /// <summary>
        /// Items in the order they were selected; index 0 is the reference for DesignCtl's align
        /// and size commands and for SelectedStyle.
        /// </summary>
        readonly List<XmlNode> selected = new List<XmlNode>();
        /// <summary>
        /// Whether item boxes get a gray outline.
        /// </summary>
        internal bool ShowOutline = true;
        internal event EventHandler Changed;

        public DesignXmlDraw()
        {
            // Double buffering avoids flicker, since every paint redraws all bands and items.
            DoubleBuffered = true;
            BackColor = Color.Gray;
            ForeColor = Color.Black;
        }

        internal XmlDocument Document
        {
            get { return rDoc; }
            set
            {
                rDoc = value;
                // A new document drops the selection, whose nodes belong to the old one; the value
                // must not be null, since its events are subscribed to.
                selected.Clear();
                // Changed fires once for each node changed, inserted or removed.
                XmlNodeChangedEventHandler changed = delegate
                {
                    if (Changed != null) Changed(this, EventArgs.Empty);
                };
                rDoc.NodeChanged += changed;
                rDoc.NodeInserted += changed;
                rDoc.NodeRemoved += changed;
                // Resizes and repaints for the new document.
                FitSize();
            }
        }

        public int SelectedCount
        {
            get { return selected.Count; }
        }

        public List<XmlNode> SelectedList
        {
            get { return selected; }
        }

        #region definition helpers
        public XmlNode GetReportNode()
        {
            return rDoc.DocumentElement;
        }

        public XmlNode GetNamedChildNode(XmlNode xNode, string name)
        {
            // A null node yields null, which lets lookups chain through missing elements.
            if (xNode != null)
                foreach (XmlNode n in xNode.ChildNodes)
                    if (n.NodeType == XmlNodeType.Element && n.Name == name) return n;
            return null;
        }

        public XmlNode GetCreateNamedChildNode(XmlNode xNode, string name)
        {
            // Returns the first existing child of that name, else appends an empty one.
            return GetNamedChildNode(xNode, name) ?? CreateElement(xNode, name, null);
        }

        /// <summary>Appends a new child element in the report's namespace; a null value leaves it empty.</summary>
        public XmlNode CreateElement(XmlNode parent, string name, string value)
        {
            // Takes the parent's namespace, so new elements stay in the report's namespace; the
            // child is appended last.
            XmlElement e = rDoc.CreateElement(name, parent.NamespaceURI);
            if (value != null) e.InnerText = value;
            return parent.AppendChild(e);
        }

        /// <summary>Sets the value of the named child, creating it if absent; a null value keeps its content.</summary>
        public XmlNode SetElement(XmlNode parent, string name, string value)
        {
            XmlNode n = GetCreateNamedChildNode(parent, name);
            if (value != null) n.InnerText = value;
            return n;
        }

        public void SetElementAttribute(XmlNode node, string name, string value)
        {
            ((XmlElement)node).SetAttribute(name, value);
        }

        public void RemoveElement(XmlNode parent, string name)
        {
            // Removes only the first child of that name.
            XmlNode n = GetNamedChildNode(parent, name);
            if (n != null) parent.RemoveChild(n);
        }

        public string GetElementValue(XmlNode node, string name, string def)
        {
            XmlNode n = GetNamedChildNode(node, name);
            // Returns the joined text beneath the element; a null node or an absent child gives
            // def.
            return n == null ? def : n.InnerText;
        }

        /// <summary>Follows the path of child names down from xNode; null where one is missing.</summary>
        public static XmlNode FindNextInHierarchy(XmlNode xNode, params string[] names)
        {
            // Unlike GetNamedChildNode, matches nodes of any type by Name and takes the first;
            // (report, "Body", "ReportItems") gives the body's ReportItems.
            foreach (string name in names)
            {
                XmlNode next = null;
                if (xNode != null)
                    foreach (XmlNode n in xNode.ChildNodes)
                        if (n.Name == name) { next = n; break; }
                xNode = next;
            }
            return xNode;
        }

        internal string UniqueName(string kind)
        {
            // Counts up from 1 over every element in the document with that Name attribute: with
            // Textbox1 and Textbox2 taken, Textbox3 is returned.
            for (int i = 1; ; i++)
                if (rDoc.SelectSingleNode("//*[@Name='" + kind + i + "']") == null) return kind + i;
        }
        #endregion

        #region sizes and layout
        /// <summary>A size of the definition ("1in", "2.5cm", "10mm", "12pt", "1pc") in points.</summary>
        internal static float Points(string size)
        {
            // Trailing letters form the unit and the rest is the number, read with the invariant
            // culture; a number that doesn't parse gives 0.
            size = size.Trim();
            int i = size.Length;
            while (i > 0 && char.IsLetter(size[i - 1])) i--;
            float v;
            float.TryParse(size.Substring(0, i).Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out v);
            // "2.54cm" and "1in" both give 72; a missing or unknown unit is taken as points.
            switch (size.Substring(i))
            {
                case "in": return v * 72;
                case "cm": return v * 72 / 2.54f;
                case "mm": return v * 72 / 25.4f;
                case "pc": return v * 12;
                default: return v;
            }
        }

        /// <summary>Writes a size in points, unless the element already gives that size.</summary>
        internal void SetSize(XmlNode node, string name, float points)
        {
            // A missing element reads as -1pt, so any size of 0 or more gets written; a difference
            // up to 0.01pt leaves the text and raises no Changed; 78.333 is written as "78.33pt".
            if (Math.Abs(Points(GetElementValue(node, name, "-1pt")) - points) > 0.01)
                SetElement(node, name, points.ToString("0.##", CultureInfo.InvariantCulture) + "pt");
        }

        internal RectangleF GetRect(XmlNode item)
        {
            return new RectangleF(Points(GetElementValue(item, "Left", "0pt")), Points(GetElementValue(item, "Top", "0pt")),
                Points(GetElementValue(item, "Width", "0pt")), Points(GetElementValue(item, "Height", "0pt")));
        }

        internal void SetRect(XmlNode item, RectangleF r)
        {
            // Each value is written only if it changed, so a pure move leaves Width and Height
            // untouched.
            SetSize(item, "Top", r.Y);
            SetSize(item, "Left", r.X);
            SetSize(item, "Width", r.Width);
            SetSize(item, "Height", r.Height);
        }

        static int Px(float points)
        {
            // Rounds to the nearest pixel: 10pt is 13px.
            return (int)Math.Round(points * PointPx);
        }

        /// <summary>The sections present, each with its area in pixels, under a title strip.</summary>
        internal List<KeyValuePair<XmlNode, Rectangle>> Bands()
        {
            List<KeyValuePair<XmlNode, Rectangle>> bands = new List<KeyValuePair<XmlNode, Rectangle>>();
            // Every band takes the report's Width, 6.5in (624px) when unset; y runs down through
            // the stacked sections.
            int width = Px(Points(GetElementValue(GetReportNode(), "Width", "6.5in"))), y = 0;
            foreach (string name in Sections)
            {
                XmlNode section = GetNamedChildNode(GetReportNode(), name);
                if (section == null) continue;
                int height = Px(Points(GetElementValue(section, "Height", "0pt")));
                // Each area starts BandGap below the running y: a 36pt (48px) header spans 16 to
                // 64, and the body then starts at 80.
                bands.Add(new KeyValuePair<XmlNode, Rectangle>(section, new Rectangle(0, y + BandGap, width, height)));
                y += BandGap + height;
            }
            return bands;
        }

        /// <summary>The report items of the sections, each with its box in pixels.</summary>
        internal List<KeyValuePair<XmlNode, Rectangle>> Items()
        {
            List<KeyValuePair<XmlNode, Rectangle>> items = new List<KeyValuePair<XmlNode, Rectangle>>();
            // Items are listed band by band in document order, which is also the order they are
            // painted in.
            foreach (KeyValuePair<XmlNode, Rectangle> band in Bands())
            {
                XmlNode reportItems = GetNamedChildNode(band.Key, "ReportItems");
                if (reportItems == null) continue;
                foreach (XmlNode item in reportItems.ChildNodes)
                {
                    if (item.NodeType != XmlNodeType.Element) continue;
                    RectangleF r = GetRect(item);
                    // Item boxes are offset by their band's top left and may reach past the band's
                    // edges.
                    items.Add(new KeyValuePair<XmlNode, Rectangle>(item, new Rectangle(band.Value.X + Px(r.X), band.Value.Y + Px(r.Y), Px(r.Width), Px(r.Height))));
                }
            }
            return items;
        }

        /// <summary>The topmost item at a point, or null.</summary>
        internal XmlNode ItemAt(Point p)
        {
            XmlNode hit = null;
            // The last match wins, so the hit is the item painted last, on top.
            foreach (KeyValuePair<XmlNode, Rectangle> item in Items())
                if (item.Value.Contains(p)) hit = item.Key;
            return hit;
        }

        /// <summary>The section whose area holds a point, or null; origin is the area's top left.</summary>
        internal XmlNode SectionAt(Point p, out Point origin)
        {
            origin = Point.Empty;
            foreach (KeyValuePair<XmlNode, Rectangle> band in Bands())
                if (band.Value.Contains(p)) { origin = band.Value.Location; return band.Key; }
            return null;
        }

        internal void FitSize()
        {
            // The size is one pixel beyond the rightmost and lowest band or item, at least 1 by 1,
            // and shrinks when they do; the bands stack downward, so the last band sets the height
            // from the bands.
            Size size = new Size(1, 1);
            foreach (KeyValuePair<XmlNode, Rectangle> band in Bands()) size = new Size(Math.Max(size.Width, band.Value.Right + 1), band.Value.Bottom + 1);
            foreach (KeyValuePair<XmlNode, Rectangle> item in Items()) size = new Size(Math.Max(size.Width, item.Value.Right + 1), Math.Max(size.Height, item.Value.Bottom + 1));
            Size = size;
            Invalidate();
        }
        #endregion

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (rDoc == null) return;
            foreach (KeyValuePair<XmlNode, Rectangle> band in Bands())
            {
                e.Graphics.FillRectangle(Brushes.White, band.Value);
                // Section names are written in white in the gray title strip above each area.
                e.Graphics.DrawString(band.Key.Name, Font, Brushes.White, 2, band.Value.Y - BandGap + 1);
            }
            foreach (KeyValuePair<XmlNode, Rectangle> item in Items())
            {
                // A Textbox shows the caption XGlobal gives for its Value in the selected caption
                // mode; any other item shows its element name and Name attribute.
                string caption = item.Key.Name == "Textbox"
                    ? XGlobal.GetFriendlyName(GetElementValue(item.Key, "Value", ""), XGlobal.UserSelectedCaptionMode)
                    : item.Key.Name + " " + ((XmlElement)item.Key).GetAttribute("Name");
                if (ShowOutline) e.Graphics.DrawRectangle(Pens.DarkGray, item.Value);
                e.Graphics.DrawString(caption, Font, Brushes.Black, item.Value);
                // Selected items get a 2px blue border, drawn over their caption.
                if (selected.Contains(item.Key))
                    using (Pen pen = new Pen(Color.Blue, 2)) e.Graphics.DrawRectangle(pen, item.Value);
            }
        }
    }
}
