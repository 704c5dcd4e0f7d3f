/*
 * Shows the workflow history of one process instance as a grid in a modal dialog. ClearShow needs
 * ConnectionString and ProcessInstanceID to be set first; FormID only feeds the caption. It
 * queries the history view into a new DataTable, binds that table to the grid, then blocks in
 * ShowDialog until the form is closed.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace LorbeNia
{
    /// <summary>
    /// The workflow history of a process instance: every event of its works in order, with date,
    /// time, sender, receiver and note.
    /// </summary>
    public class frmMain : Office2007Form
    {
        /// <summary>
        /// Must be a SQL Server connection string for SqlDataAdapter; with the empty default, Fill
        /// cannot open a connection and throws.
        /// </summary>
        public string ConnectionString = "";
        public string OLEConnectionString = "";
        public long FormTypeID;
        public long FormID;
        public long WorkID;
        public long ProcessInstanceID;
        private readonly LabelX lblInstance = new LabelX { Name = "lblInstance", Dock = DockStyle.Top, Height = 24 };
        private readonly FlexGrid grdHistory = new FlexGrid { Name = "grdHistory", Dock = DockStyle.Fill };

        public frmMain()
        {
            Controls.Add(grdHistory);
            Controls.Add(lblInstance);
            ClientSize = new Size(760, 400);
            Font = new Font("Tahoma", 8.25f);
            Name = "frmMain";
            RightToLeft = RightToLeft.Yes;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "سابقه گردش کار";
        }

        public void ClearShow()
        {
            // A new table on every call, so a second ClearShow never appends rows to the history
            // of an earlier one.
            var history = new DataTable();
            // Rows come in the view's ID order; the Persian column aliases become the grid's
            // column headers.
            using (var adapter = new SqlDataAdapter("Select WorkID as [کار], FarsiEventDate as [تاریخ], EventTimeText as [ساعت], FromPosition as [از سمت], FromUser as [از کاربر], " +
                "ToPosition as [به سمت], ToUser as [به کاربر], Note as [دستور] From vwAtashWFWorkHistory Where ProcessInstanceID=@ID Order By ID", ConnectionString))
            {
                // The ID is sent as a parameter; AddWithValue infers bigint from the long value.
                adapter.SelectCommand.Parameters.AddWithValue("@ID", ProcessInstanceID);
                // Fill opens the connection and closes it again itself.
                adapter.Fill(history);
            }
            lblInstance.Text = "فرآیند " + ProcessInstanceID + " - فرم " + FormID;
            grdHistory.flx.DataSource = history;
            // Blocks until the user closes the dialog.
            ShowDialog();
        }
    }
}
