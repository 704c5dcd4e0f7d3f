// AxAtashSelector: a lookup over a pair of views. ViewMajor is the list (columns ID, Description and
// any others, filtered by WhereClauseOfList), ViewMinor the tree (columns ID, ParentID, Description,
// filtered by WhereClauseOfTree). The "..." button opens both in a dialog; the chosen row gives ID
// and Description and raises Change. Setting ID reads its Description from ViewMajor; -1 is none.
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;

namespace AxAtashControls
{
    public class AxAtashSelector : AtashControlBase
    {
        /// <summary>
        /// null means nothing is chosen; the ID getter reports it as -1.
        /// </summary>
        private int? id;
        private string description = "";
        protected readonly Button btnSelect = new Button { Name = "btnSelect", Text = "...", Dock = DockStyle.Right, Width = 24 };

        public AxAtashSelector()
        {
            // The box is read-only, so a value comes only from the dialog or from setting ID.
            Box.ReadOnly = true;
            Controls.Add(btnSelect);
            btnSelect.Click += (s, e) =>
            {
                // The dialog is owned by the containing form. On OK, the row selected in its list
                // becomes the choice.
                using (var dialog = new SelectorDialog(this))
                    if (dialog.ShowDialog(FindForm()) == DialogResult.OK) Choose(dialog.List.SelectedID, dialog.List.SelectedDescription);
            };
            Size = new Size(150, 22);
        }

        public event EventHandler Change;
        public event __AtashSelector_KeyDownEventHandler KeyDownEvent;
        public event __AtashSelector_KeyPressEventHandler KeyPressEvent;

        public string Caption { get; set; } = "";
        public string OLEConnectionString { get; set; } = "";
        public string ViewMajor { get; set; } = "";
        public string ViewMinor { get; set; } = "";
        public string WhereClauseOfList { get; set; } = "";
        public string WhereClauseOfTree { get; set; } = "";
        public int PositionID { get; set; }
        public int EmployeeID { get; set; }
        public int userID { get; set; }
        public bool OnlySelLeafInTree { get; set; }
        /// <summary>
        /// Disables only the "..." button; the box stays as it is.
        /// </summary>
        public bool CtlEnabled { get { return btnSelect.Enabled; } set { btnSelect.Enabled = value; } }
        public bool CtlRightToLeft { get { return RightToLeft == RightToLeft.Yes; } set { RightToLeft = value ? RightToLeft.Yes : RightToLeft.No; } }

        public int ID
        {
            get { return id ?? -1; }
            set
            {
                // -1 clears the value and raises Change if a value was set.
                if (value == -1) { SetNull(); return; }
                string text = "";
                // Without a connection or a ViewMajor, the ID is accepted with an empty
                // description.
                if (OLEConnectionString != "" && ViewMajor != "")
                {
                    // An ID missing from ViewMajor is still taken, with an empty description.
                    DataTable row = Query(OLEConnectionString, "Select Description from " + ViewMajor + " Where ID = @ID", new SqlParameter("@ID", value));
                    if (row.Rows.Count > 0) text = Convert.ToString(row.Rows[0][0]);
                }
                Choose(value, text);
            }
        }

        public string Description { get { return description; } }
        public bool IsNull { get { return id == null; } }

        public void SetNull()
        {
            // Clearing an empty selector raises no Change.
            if (id == null) return;
            id = null;
            description = Box.Text = "";
            Change?.Invoke(this, EventArgs.Empty);
        }

        protected void Choose(int newID, string newDescription)
        {
            // Change fires only when the ID differs. Choosing the same ID with a new description
            // updates the text silently.
            bool changed = id != newID;
            id = newID;
            description = Box.Text = newDescription;
            if (changed) Change?.Invoke(this, EventArgs.Empty);
        }

        protected override void OnKeyDownEvent(short keyCode, short shift) { KeyDownEvent?.Invoke(this, new __AtashSelector_KeyDownEvent(keyCode, shift)); }
        protected override short OnKeyPressEvent(short keyAscii) { var e = new __AtashSelector_KeyPressEvent(keyAscii); KeyPressEvent?.Invoke(this, e); return e.keyAscii; }
    }

    /// <summary>The tree of ViewMinor beside the list of ViewMajor; a double click or Enter picks a row.</summary>
    internal class SelectorList : SplitContainer
    {
        internal readonly TreeView Tree = new TreeView { Name = "tvMinor", Dock = DockStyle.Fill, HideSelection = false };
        internal readonly ListView List = new ListView { Name = "lvMajor", Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        /// <summary>
        /// Copied from OnlySelLeafInTree on each Fill.
        /// </summary>
        private bool onlyLeaf;
        internal event EventHandler Picked;

        internal SelectorList()
        {
            Panel1.Controls.Add(Tree);
            Panel2.Controls.Add(List);
            // Double click and Enter raise Picked only when CanPick allows it.
            List.DoubleClick += (s, e) => { if (CanPick) Picked?.Invoke(this, EventArgs.Empty); };
            List.KeyDown += (s, e) => { if (e.KeyCode == Keys.Enter && CanPick) Picked?.Invoke(this, EventArgs.Empty); };
            // Selecting in the list clears the tree selection, and the tree's AfterSelect clears
            // the list, so SelectedRow has a single source.
            List.ItemSelectionChanged += (s, e) => { if (e.IsSelected) Tree.SelectedNode = null; };
            Tree.NodeMouseDoubleClick += (s, e) => { if (CanPick) Picked?.Invoke(this, EventArgs.Empty); };
            Tree.AfterSelect += (s, e) => List.SelectedItems.Clear();
        }

        /// <summary>
        /// The view's ID column must hold ints, because it is cast directly. Call this only when
        /// CanPick is true.
        /// </summary>
        internal int SelectedID { get { return (int)SelectedRow["ID"]; } }
        internal string SelectedDescription { get { return Convert.ToString(SelectedRow["Description"]); } }
        /// <summary>A list row, or a tree node that is a leaf when OnlySelLeafInTree is set, is selected.</summary>
        internal bool CanPick { get { return Tree.SelectedNode != null ? !onlyLeaf || Tree.SelectedNode.Nodes.Count == 0 : List.SelectedItems.Count > 0; } }
        /// <summary>
        /// A selected tree node wins over the list.
        /// </summary>
        private DataRow SelectedRow { get { return (DataRow)(Tree.SelectedNode != null ? Tree.SelectedNode.Tag : List.SelectedItems[0].Tag); } }

        internal void Fill(AxAtashSelector selector)
        {
            onlyLeaf = selector.OnlySelLeafInTree;
            List.Items.Clear();
            List.Columns.Clear();
            Tree.Nodes.Clear();
            // The tree pane is hidden when no ViewMinor is set.
            Panel1Collapsed = selector.ViewMinor == "";
            if (selector.OLEConnectionString == "" || selector.ViewMajor == "") return;
            DataTable rows = Load(selector.OLEConnectionString, selector.ViewMajor, selector.WhereClauseOfList);
            // Every column except ID is shown, 120 pixels wide, in the view's order. The first
            // shown column becomes the item text and the rest become sub-items; each item's Tag
            // keeps its whole DataRow.
            foreach (DataColumn column in rows.Columns)
                if (column.ColumnName != "ID") List.Columns.Add(column.ColumnName, 120);
            foreach (DataRow row in rows.Rows)
            {
                var item = new ListViewItem { Tag = row, Text = Convert.ToString(row[List.Columns[0].Text]) };
                for (int i = 1; i < List.Columns.Count; i++) item.SubItems.Add(Convert.ToString(row[List.Columns[i].Text]));
                List.Items.Add(item);
            }
            if (Panel1Collapsed) return;
            DataTable nodes = Load(selector.OLEConnectionString, selector.ViewMinor, selector.WhereClauseOfTree);
            // Two passes let a child row come before its parent. A node whose ParentID is null,
            // absent, or not among the IDs becomes a root. Keys are boxed values, so an ID and a
            // ParentID of different column types never match, and the node becomes a root.
            var byID = new Dictionary<object, TreeNode>();
            foreach (DataRow row in nodes.Rows)
                byID[row["ID"]] = new TreeNode(Convert.ToString(row["Description"])) { Tag = row };
            foreach (DataRow row in nodes.Rows)
            {
                object parent = nodes.Columns.Contains("ParentID") ? row["ParentID"] : DBNull.Value;
                (byID.TryGetValue(parent, out TreeNode parentNode) ? parentNode.Nodes : Tree.Nodes).Add(byID[row["ID"]]);
            }
        }

        private static DataTable Load(string oleConnectionString, string view, string whereClause)
        {
            // The where clause is appended as given, after " Where ".
            return AtashControlBase.Query(oleConnectionString, "Select * from " + view + (string.IsNullOrEmpty(whereClause) ? "" : " Where " + whereClause));
        }
    }

    internal class SelectorDialog : Form
    {
        /// <summary>
        /// Internal, so the selector can read the chosen row after OK.
        /// </summary>
        internal readonly SelectorList List = new SelectorList { Dock = DockStyle.Fill };

        internal SelectorDialog(AxAtashSelector selector)
        {
            Text = selector.Caption;
            Size = new Size(520, 400);
            StartPosition = FormStartPosition.CenterParent;
            // The dialog follows the selector's right-to-left setting.
            RightToLeft = selector.RightToLeft;
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            var ok = new Button { Name = "btnOK", Text = "تایید" };
            var cancel = new Button { Name = "btnCancel", Text = "انصراف", DialogResult = DialogResult.Cancel };
            buttons.Controls.AddRange(new Control[] { ok, cancel });
            Controls.Add(List);
            Controls.Add(buttons);
            CancelButton = cancel;
            // OK closes the dialog only when the current selection can be picked.
            ok.Click += (s, e) => { if (List.CanPick) DialogResult = DialogResult.OK; };
            List.Picked += (s, e) => DialogResult = DialogResult.OK;
            // Filling in the constructor reloads the views each time the dialog opens.
            List.Fill(selector);
        }
    }
}
