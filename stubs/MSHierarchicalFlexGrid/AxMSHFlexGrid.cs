// Stand-in for the hierarchical flex grid ActiveX control (AxMSHierarchicalFlexGridLib.AxMSHFlexGrid
// and the MSHierarchicalFlexGridLib types), with the members 001 calls, on a DataGridView: a matrix
// of text cells, 0-based Row/Col counting the fixed (header) rows and columns, which are gray and
// stay in view; sizes and cell positions in twips (15 per pixel) as the callers compute with them.
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MSHierarchicalFlexGridLib
{
    public enum HighLightSettings { flexHighlightNever = 0, flexHighlightAlways = 1, flexHighlightWithFocus = 2 }

    public class DMSHFlexGridEvents_KeyDownEvent
    {
        public short keyCode;
        public short shift;
        public DMSHFlexGridEvents_KeyDownEvent(short keyCode, short shift) { this.keyCode = keyCode; this.shift = shift; }
    }

    public delegate void DMSHFlexGridEvents_KeyDownEventHandler(object sender, DMSHFlexGridEvents_KeyDownEvent e);
}

namespace AxMSHierarchicalFlexGridLib
{
    using MSHierarchicalFlexGridLib;

    public class AxMSHFlexGrid : DataGridView
    {
        private const int Twips = 15;
        // Flex alignment codes 0..9: left/center/right by top/center/bottom, then general.
        private static readonly DataGridViewContentAlignment[] alignments =
        {
            DataGridViewContentAlignment.TopLeft, DataGridViewContentAlignment.MiddleLeft, DataGridViewContentAlignment.BottomLeft,
            DataGridViewContentAlignment.TopCenter, DataGridViewContentAlignment.MiddleCenter, DataGridViewContentAlignment.BottomCenter,
            DataGridViewContentAlignment.TopRight, DataGridViewContentAlignment.MiddleRight, DataGridViewContentAlignment.BottomRight,
            DataGridViewContentAlignment.NotSet
        };
        private int row = 1, col = 1, colSel = 1, fixedRows = 1, fixedCols = 1, frozenRows, mouseRow, mouseCol;
        private bool redraw = true, moving;
        private HighLightSettings highLight = HighLightSettings.flexHighlightAlways;

        public AxMSHFlexGrid()
        {
            AllowUserToAddRows = AllowUserToDeleteRows = AllowUserToResizeRows = false;
            RowHeadersVisible = ColumnHeadersVisible = false;
            ReadOnly = true;
            SelectionMode = DataGridViewSelectionMode.CellSelect;
            Cols = 2;
            Rows = 2;
            CellFormatting += (s, e) =>
            {
                if (e.RowIndex < fixedRows || e.ColumnIndex < fixedCols) e.CellStyle.BackColor = e.CellStyle.SelectionBackColor = SystemColors.Control;
            };
            CurrentCellChanged += (s, e) =>
            {
                if (moving || CurrentCell == null || CurrentCell.RowIndex < fixedRows || CurrentCell.ColumnIndex < fixedCols) return;
                row = CurrentCell.RowIndex;
                col = colSel = CurrentCell.ColumnIndex;
                SelChange?.Invoke(this, EventArgs.Empty);
            };
            DoubleClick += (s, e) => DblClick?.Invoke(this, e);
        }

        public event EventHandler DblClick;
        public event EventHandler SelChange;
        public new event EventHandler Scroll;
        public event DMSHFlexGridEvents_KeyDownEventHandler KeyDownEvent;

        /// <summary>
        /// The state is only stored and never applied in this stub, unlike AxHost, whose OcxState
        /// restores the control's saved properties when it is set.
        /// </summary>
        [Browsable(false), DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public AxHost.State OcxState { get; set; }

        public new int Rows
        {
            get { return RowCount; }
            set { Quietly(() => RowCount = value); Freeze(); }
        }

        public int Cols
        {
            get { return ColumnCount; }
            set
            {
                int old = ColumnCount;
                Quietly(() => ColumnCount = value);
                for (int c = old; c < value; c++) { Columns[c].SortMode = DataGridViewColumnSortMode.NotSortable; Columns[c].Width = 64; }
                Freeze();
            }
        }

        public int FixedRows { get { return fixedRows; } set { fixedRows = value; Freeze(); } }
        public int FixedCols { get { return fixedCols; } set { fixedCols = value; Freeze(); } }
        public int Row { get { return row; } set { row = value; colSel = col; ShowSelection(); } }
        public int Col { get { return col; } set { col = colSel = value; ShowSelection(); } }
        public int ColSel { get { return colSel; } set { colSel = value; ShowSelection(); } }
        public int MouseRow { get { return mouseRow; } }
        public int MouseCol { get { return mouseCol; } }

        public int TopRow
        {
            get { return FirstDisplayedScrollingRowIndex; }
            set { if (value >= fixedRows && value < RowCount) FirstDisplayedScrollingRowIndex = value; }
        }

        public bool Redraw { get { return redraw; } set { redraw = value; if (value) Invalidate(); } }

        public HighLightSettings HighLight
        {
            get { return highLight; }
            set { highLight = value; ShowSelection(); }
        }

        /// <summary>
        /// Setting a size here builds a new font from the family alone, so a bold or italic font
        /// comes back regular, unlike the flex grid, whose FontSize changes only the size.
        /// </summary>
        public float FontSize { get { return Font.Size; } set { Font = new Font(Font.FontFamily, value); } }

        public int RowHeightMin
        {
            get { return RowTemplate.Height * Twips; }
            set
            {
                // Here every existing row is set to exactly this height, so taller rows shrink
                // too, while the flex grid treats RowHeightMin as a minimum that rows may exceed.
                RowTemplate.Height = Math.Max(value / Twips, 2);
                for (int r = 0; r < RowCount; r++) base.Rows[r].Height = RowTemplate.Height;
            }
        }

        public new bool RightToLeft
        {
            get { return base.RightToLeft == System.Windows.Forms.RightToLeft.Yes; }
            set { base.RightToLeft = value ? System.Windows.Forms.RightToLeft.Yes : System.Windows.Forms.RightToLeft.No; }
        }

        public short CellAlignment
        {
            get { int i = Array.IndexOf(alignments, Cell.InheritedStyle.Alignment); return (short)(i < 0 ? 9 : i); }
            set { Cell.Style.Alignment = alignments[value]; }
        }

        public Color CellBackColor { get { return Cell.InheritedStyle.BackColor; } set { Cell.Style.BackColor = value; } }
        public int CellLeft { get { return CellRectangle.Left * Twips; } }
        public int CellTop { get { return CellRectangle.Top * Twips; } }
        public int CellWidth { get { return CellRectangle.Width * Twips; } }
        public int CellHeight { get { return CellRectangle.Height * Twips; } }

        public string get_TextMatrix(int r, int c) { return Convert.ToString(base.Rows[r].Cells[c].Value); }
        public void set_TextMatrix(int r, int c, string value) { base.Rows[r].Cells[c].Value = value; }

        /// <summary>Twips; a hidden column (width 0) gives 0.</summary>
        public int get_ColWidth(int c) { return Columns[c].Visible ? Columns[c].Width * Twips : 0; }

        /// <summary>Twips; 0 hides the column, a negative width gives the default.</summary>
        public void set_ColWidth(int c, int twips)
        {
            Columns[c].Visible = twips != 0;
            if (twips != 0) Columns[c].Width = Math.Max(twips < 0 ? 64 : twips / Twips, 2);
        }

        public int get_RowHeight(int r) { return base.Rows[r].Height * Twips; }
        public void set_ColAlignment(int c, short alignment) { Columns[c].DefaultCellStyle.Alignment = alignments[alignment]; }

        public void set_ColAlignmentFixed(int c, short alignment)
        {
            for (int r = 0; r < fixedRows && r < RowCount; r++) base.Rows[r].Cells[c].Style.Alignment = alignments[alignment];
        }

        /// <summary>Inserts a row at index (at the end when left out) holding the tab-separated texts of item.</summary>
        public void AddItem(string item, object index = null)
        {
            int r = index == null ? RowCount : Convert.ToInt32(index);
            Quietly(() => base.Rows.Insert(r, 1));
            string[] texts = item.Split('\t');
            for (int c = 0; c < texts.Length && c < ColumnCount; c++) base.Rows[r].Cells[c].Value = texts[c];
        }

        public void RemoveItem(int index) { Quietly(() => base.Rows.RemoveAt(index)); }

        /// <summary>Empties every cell and drops its formatting; the counts of rows and columns stay.</summary>
        public void Clear()
        {
            foreach (DataGridViewRow r in base.Rows)
                foreach (DataGridViewCell cell in r.Cells)
                {
                    cell.Value = null;
                    if (cell.HasStyle) cell.Style = null;
                }
        }

        private DataGridViewCell Cell { get { return base.Rows[row].Cells[col]; } }
        private Rectangle CellRectangle { get { return GetCellDisplayRectangle(col, row, false); } }

        /// <summary>Runs a change of rows or columns without taking the grid's own current-cell moves as the user's.</summary>
        private void Quietly(Action change)
        {
            moving = true;
            try { change(); }
            finally { moving = false; }
        }

        private void Freeze()
        {
            for (int r = 0; r < RowCount && r < Math.Max(fixedRows, frozenRows); r++) base.Rows[r].Frozen = r < fixedRows;
            frozenRows = fixedRows;
            for (int c = 0; c < ColumnCount; c++) Columns[c].Frozen = c < fixedCols;
        }

        /// <summary>Highlights Row from Col to ColSel, unless HighLight is never.</summary>
        private void ShowSelection()
        {
            Quietly(ClearSelection);
            // Every setting other than never highlights the range here, even while the grid lacks
            // focus, whereas the flex grid's flexHighlightWithFocus shows the highlight only while
            // the control has focus.
            if (highLight == HighLightSettings.flexHighlightNever || row < 0 || row >= RowCount) return;
            for (int c = Math.Min(col, colSel); c <= Math.Max(col, colSel) && c < ColumnCount; c++)
                if (c >= 0) base.Rows[row].Cells[c].Selected = true;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            if (redraw) base.OnPaint(e);
        }

        protected override void OnMouseMove(MouseEventArgs e)
        {
            Track(e);
            base.OnMouseMove(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            Track(e);
            base.OnMouseDown(e);
        }

        private void Track(MouseEventArgs e)
        {
            HitTestInfo hit = HitTest(e.X, e.Y);
            mouseRow = hit.RowIndex;
            mouseCol = hit.ColumnIndex;
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            Scroll?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            KeyDownEvent?.Invoke(this, new DMSHFlexGridEvents_KeyDownEvent((short)e.KeyValue, (short)((e.Shift ? 1 : 0) | (e.Control ? 2 : 0) | (e.Alt ? 4 : 0))));
            base.OnKeyDown(e);
        }
    }
}
