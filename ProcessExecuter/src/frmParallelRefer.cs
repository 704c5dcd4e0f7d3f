/*
 * Builds parallel referral rows in the refer form's list view. InitPRefer must run before the form
 * is shown: it points the three selectors at their views and resets the fields. cmdOK_Click then
 * gathers the chosen destination, plus its child positions that have an employee when the referral
 * is a group referral. It drops any destination already listed or equal to the main destination,
 * then writes the rest. Rows are renumbered, and the dialog closes with OK only when at least one
 * row was written.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DNB = DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AxAtashControls;

namespace ProcessExecuter
{
	/// <summary>
	/// Adds a parallel referral to the list the refer form hands in (lvPrevParallel), or changes the
	/// row FormStatus when it is 0 or more. A group referral adds the chosen position and the
	/// positions under it (tblPositionParent) that have an employee. The refer form's own
	/// destination (aslPrevDest) and the destinations already listed are not added again.
	/// </summary>
	public class frmParallelRefer : DNB.Office2007Form
	{
		/// <summary>
		/// -1 adds a new row. A value of 0 or more is the index of the row being changed, and that
		/// row is left out of the duplicate check.
		/// </summary>
		public int FormStatus = -1;
		internal AxAtashSelector aslDest, aslPrevDest, aslPriority;
		internal CheckBoxX chkCanEdit, chkGroupRefer, chkIsPrivate;
		internal RichTextBox txtNote;
		internal ListViewEx lvPrevParallel;
		private DNB.ButtonX cmdOK, cmdCancel;

		public frmParallelRefer()
		{
			// Names, places and adds a control, then returns it so the caller can cast it to its
			// concrete type.
			Control At(Control c, string name, string text, int x, int y, int width, int height)
			{
				c.Name = name;
				c.Text = text;
				c.SetBounds(x, y, width, height);
				Controls.Add(c);
				return c;
			}
			At(new DNB.LabelX(), "lblDest", "مقصد ارجاع:", 400, 10, 90, 22);
			aslDest = (AxAtashSelector)At(new AxAtashSelector(), "aslDest", "", 110, 10, 286, 22);
			At(new DNB.LabelX(), "lblPrevDest", "مقصد اصلی:", 400, 38, 90, 22);
			aslPrevDest = (AxAtashSelector)At(new AxAtashSelector { Enabled = false }, "aslPrevDest", "", 110, 38, 286, 22);
			At(new DNB.LabelX(), "lblPriority", "اولویت:", 400, 66, 90, 22);
			aslPriority = (AxAtashSelector)At(new AxAtashSelector(), "aslPriority", "", 110, 66, 286, 22);
			chkGroupRefer = (CheckBoxX)At(new CheckBoxX(), "chkGroupRefer", "ارجاع گروهی", 330, 94, 160, 22);
			chkCanEdit = (CheckBoxX)At(new CheckBoxX(), "chkCanEdit", "امکان ویرایش فرم", 170, 94, 160, 22);
			chkIsPrivate = (CheckBoxX)At(new CheckBoxX(), "chkIsPrivate", "محرمانه", 10, 94, 160, 22);
			At(new DNB.LabelX(), "lblNote", "دستور ارجاع:", 400, 122, 90, 22);
			txtNote = (RichTextBox)At(new RichTextBox(), "txtNote", "", 10, 122, 386, 70);
			// Columns 2 and 3 have empty headers and width 0; they hold the position ID and
			// priority ID as text. Column 0 holds the row number that RefreshLVRows writes.
			lvPrevParallel = (ListViewEx)At(new ListViewEx { View = View.Details, FullRowSelect = true, MultiSelect = false }, "lvPrevParallel", null, 10, 200, 480, 150);
			foreach (var column in new[] { "ردیف", "مقصد", "", "", "دستور ارجاع", "محرمانه", "ویرایش" })
				lvPrevParallel.Columns.Add(column, column == "" ? 0 : column.Length > 6 ? 200 : 60);
			cmdOK = (DNB.ButtonX)At(new DNB.ButtonX(), "cmdOK", "تایید", 406, 360, 84, 26);
			cmdCancel = (DNB.ButtonX)At(new DNB.ButtonX { DialogResult = DialogResult.Cancel }, "cmdCancel", "انصراف", 10, 360, 84, 26);
			cmdOK.Click += cmdOK_Click;
			CancelButton = cmdCancel;
			ClientSize = new Size(500, 396);
			Font = new Font("Tahoma", 8.25f);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			Name = "frmParallelRefer";
			RightToLeft = RightToLeft.Yes;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "ارجاع موازی";
		}

		/// <summary>Readies the form for a new row: the selectors on the views of the refer form, the fields cleared.</summary>
		public void InitPRefer()
		{
			foreach (var selector in new[] { aslDest, aslPrevDest })
			{
				selector.OLEConnectionString = Definition.OLEConnectionString;
				selector.ViewMajor = "vwPosition_Employee_Special3";
				selector.ViewMinor = "vwPositionMinor";
			}
			aslPriority.OLEConnectionString = Definition.OLEConnectionString;
			aslPriority.ViewMajor = "vwAtashWFPriorityMajor";
			aslPriority.ViewMinor = "vwAtashWFPriorityMinor";
			aslDest.SetNull();
			txtNote.Text = "";
			chkIsPrivate.Checked = false;
			// The edit option follows ActionCanEdit, which InitWorkAction sets; when that is not
			// 1, the box is unchecked and disabled.
			chkCanEdit.Checked = Definition.ActionCanEdit == 1;
			chkCanEdit.Enabled = Definition.ActionCanEdit == 1;
		}

		private void cmdOK_Click(object sender, EventArgs e)
		{
			if (aslDest.IsNull)
			{
				Definition.FarsiMessageBox("اشکال", "مقصد ارجاع مشخص نيست.");
				return;
			}
			DataTable destinations = new DataTable();
			destinations.Columns.Add("ID", typeof(int));
			destinations.Columns.Add("Name", typeof(string));
			destinations.Rows.Add(aslDest.ID, aslDest.Description);
			// The position's own row comes first, and Merge then appends its children ordered by
			// ID. Their ID and Name columns match, so the rows line up.
			if (chkGroupRefer.Checked)
				destinations.Merge(Definition.Query("Select c.ID, c.Name From tblPositionParent pp Inner Join tblPosition c On c.ID=pp.ChildID Where pp.ID=@ID and c.EmployeeID is not null Order By c.ID", "@ID", aslDest.ID));
			int added = 0;
			foreach (DataRow destination in destinations.Rows)
			{
				string id = Convert.ToString(destination["ID"]);
				// IDs are compared as strings because the list view stores them as text.
				bool listed = id == Convert.ToString(aslPrevDest.ID);
				foreach (ListViewItem item in lvPrevParallel.Items)
					listed |= item.Index != FormStatus && item.SubItems[2].Text == id;
				if (listed)
					continue;
				var row = new ListViewItem(new[] { "", Convert.ToString(destination["Name"]), id, Convert.ToString(aslPriority.ID), txtNote.Text.Trim(),
					chkIsPrivate.Checked ? "1" : "0", chkCanEdit.Checked ? "1" : "0" });
				// When FormStatus is a valid index, the row at that index is replaced in place;
				// otherwise the row is appended.
				if (FormStatus >= 0 && FormStatus < lvPrevParallel.Items.Count)
					lvPrevParallel.Items[FormStatus] = row;
				else
					lvPrevParallel.Items.Add(row);
				added++;
			}
			// Zero means every destination was either the main destination or already listed.
			if (added == 0)
			{
				Definition.FarsiMessageBox("اشکال", "مقصد ارجاع تكراري است.");
				return;
			}
			// Renumbers column 0 to 1, 2, ... after rows were added or replaced.
			Definition.RefreshLVRows(lvPrevParallel, 0);
			DialogResult = DialogResult.OK;
		}
	}
}
