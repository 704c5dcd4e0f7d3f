// AtashMediumClass: the attachment manager of a record. Run() opens a modal dialog listing the
// attachments (tblAtashMedia) of record FormID of form type FormTypeID, previews the chosen one, and
// adds, replaces or deletes attachments as NewPermission, EditPermission and DeletePermission allow.
using System;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using AxAtashControls;

namespace AtashControlsLx
{
    /// <summary>
    /// The caller sets these properties before Run. The dialog reads the permissions once, when it
    /// is built.
    /// </summary>
    public class AtashMediumClass
    {
        public string OLEConnectionString { get; set; } = "";
        /// <summary>
        /// Every attachment query and the preview viewer use this connection.
        /// </summary>
        public string MediumOLEConnectionString { get; set; } = "";
        public int FormTypeID { get; set; }
        public int FormID { get; set; }
        public int UserID { get; set; }
        public bool DeletePermission { get; set; }
        public bool EditPermission { get; set; }
        public bool NewPermission { get; set; }

        /// <summary>
        /// Blocks until the dialog is closed and returns nothing; all changes are written to the
        /// database while it is open.
        /// </summary>
        public void Run()
        {
            using (var dialog = new MediumDialog(this))
                dialog.ShowDialog();
        }

        internal DataTable Query(string sql, params SqlParameter[] more)
        {
            var parameters = new[] { new SqlParameter("@FormTypeID", FormTypeID), new SqlParameter("@FormID", FormID) };
            Array.Resize(ref parameters, 2 + more.Length);
            more.CopyTo(parameters, 2);
            return AtashControlBase.Query(MediumOLEConnectionString, sql, parameters);
        }
    }

    public class AtashMediumClassClass : AtashMediumClass
    {
    }

    internal class MediumDialog : Form
    {
        private readonly AtashMediumClass medium;
        /// <summary>
        /// MultiSelect is off, so Selected reads at most one item.
        /// </summary>
        private readonly ListView list = new ListView { Name = "lvMedia", Dock = DockStyle.Left, Width = 220, View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false };
        private readonly AxAtashMdiViewer viewer = new AxAtashMdiViewer { Dock = DockStyle.Fill };

        internal MediumDialog(AtashMediumClass medium)
        {
            this.medium = medium;
            Text = "پیوست ها";
            Size = new Size(640, 420);
            StartPosition = FormStartPosition.CenterParent;
            viewer.OLEConnectionString = medium.MediumOLEConnectionString;
            list.Columns.Add("#", 40);
            list.Columns.Add("نام فایل", 170);
            var buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34 };
            // Each button's Enabled comes from its permission once, at construction. New stores a
            // file under a fresh sequence.
            buttons.Controls.Add(Command("btnNew", "جدید", medium.NewPermission, () => Store(null)));
            // Edit replaces the file of the selected attachment; with nothing selected it does
            // nothing.
            buttons.Controls.Add(Command("btnEdit", "تغییر", medium.EditPermission, () => { if (Selected != null) Store(Selected); }));
            buttons.Controls.Add(Command("btnDelete", "حذف", medium.DeletePermission, () =>
            {
                // The remaining sequences are not renumbered, so gaps can stay; a later insert
                // still takes the highest sequence plus one. The list is reloaded even when
                // nothing was selected.
                if (Selected != null) medium.Query("Delete from tblAtashMedia Where FormTypeID = @FormTypeID and FormID = @FormID and Sequence = @Sequence", new SqlParameter("@Sequence", Selected));
                Fill();
            }));
            Controls.Add(viewer);
            Controls.Add(list);
            Controls.Add(buttons);
            // Deselecting also raises this event; Selected is then null and the preview keeps what
            // it showed.
            list.SelectedIndexChanged += (s, e) => { if (Selected != null) viewer.ViewMedium(medium.FormID, medium.FormTypeID, Selected.Value); };
            Fill();
        }

        /// <summary>
        /// The Tag holds the Sequence as an int, set by Fill.
        /// </summary>
        private int? Selected { get { return list.SelectedItems.Count == 0 ? (int?)null : (int)list.SelectedItems[0].Tag; } }

        private static Button Command(string name, string text, bool enabled, Action action)
        {
            var button = new Button { Name = name, Text = text, Enabled = enabled };
            button.Click += (s, e) => action();
            return button;
        }

        private void Fill()
        {
            // Reloading drops the selection, but the viewer keeps its last preview.
            list.Items.Clear();
            foreach (DataRow row in medium.Query("Select Sequence, FileName from tblAtashMedia Where FormTypeID = @FormTypeID and FormID = @FormID Order By Sequence").Rows)
                list.Items.Add(new ListViewItem(new[] { Convert.ToString(row["Sequence"]), Convert.ToString(row["FileName"]) }) { Tag = Convert.ToInt32(row["Sequence"]) });
        }

        /// <summary>Stores a chosen file as a new attachment (sequence null) or in place of attachment sequence.</summary>
        private void Store(int? sequence)
        {
            using (var open = new OpenFileDialog())
            {
                // Cancelling the file dialog writes nothing and skips the reload.
                if (open.ShowDialog(this) != DialogResult.OK) return;
                var file = new SqlParameter("@FileName", Path.GetFileName(open.FileName));
                // Size -1 makes the parameter varbinary(max). The whole file is read into memory.
                var data = new SqlParameter("@BinaryData", SqlDbType.VarBinary, -1) { Value = File.ReadAllBytes(open.FileName) };
                // The new sequence is computed inside the insert. With no rows, isnull(Max) gives
                // 0, so the sequence is 1; with sequences 1, 2 and 5 it is 6. The aggregate
                // returns one row even over an empty set, so the insert always adds a row.
                if (sequence == null)
                    medium.Query("Insert into tblAtashMedia (FormTypeID, FormID, Sequence, FileName, BinaryData, UserID) Select @FormTypeID, @FormID, isnull(Max(Sequence), 0) + 1, @FileName, @BinaryData, @UserID from tblAtashMedia Where FormTypeID = @FormTypeID and FormID = @FormID",
                        file, data, new SqlParameter("@UserID", medium.UserID));
                else
                    medium.Query("Update tblAtashMedia set FileName = @FileName, BinaryData = @BinaryData Where FormTypeID = @FormTypeID and FormID = @FormID and Sequence = @Sequence",
                        file, data, new SqlParameter("@Sequence", sequence));
            }
            Fill();
        }
    }
}
