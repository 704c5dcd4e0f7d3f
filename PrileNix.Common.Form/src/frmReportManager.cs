/*
 * Manages the current user's reports for one query. The list is filled on Load and again after
 * each change. New and Edit go through FormReportFC, while Delete removes the report directly. Any
 * change marks the form, and FormClosing then returns OK.
 */
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The user's reports of one query (txFormReport): add, change and delete them through
	/// FormReportFC. Closing after a change returns OK, so the report menu is rebuilt.
	/// </summary>
	public class frmReportManager : System.Windows.Forms.Form
	{
		private int sysQueryID;
		private ListBox lstReports = new ListBox();
		private FormReportFC fc = new FormReportFC();
		private bool bChanged;

		public frmReportManager(int sysQueryID)
		{
			this.sysQueryID = sysQueryID;
			Text = "مدیریت گزارشها";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(420, 300);
			lstReports.SetBounds(110, 10, 300, 280);
			lstReports.DisplayMember = "Descr";
			Controls.Add(lstReports);
			// A result of -1 from fc.Insert or fc.Show counts as no change. Delete passes 0, so a
			// delete always counts as a change.
			AddButton("جدید", 10, delegate { Changed(fc.Insert()); });
			AddButton("اصلاح", 40, delegate { if (Selected != null) Changed(fc.Show(Selected.ID)); });
			AddButton("حذف", 70, delegate { if (Selected != null) { new FormReport().DeleteInstance(Selected.ID); Changed(0); } });
			// A new report belongs to this query and this user.
			fc.BeforeChange += delegate
			{
				fc.FCSysObjectInfo.SysQueryID = this.sysQueryID;
				fc.FCSysObjectInfo.CreatorID = GlobalInfo.UserID;
			};
			Load += delegate { FillReports(); };
			// Setting DialogResult here makes ShowDialog report OK whenever anything changed,
			// however the form is closed.
			FormClosing += delegate { if (bChanged) DialogResult = DialogResult.OK; };
		}

		private FormReportInfo Selected { get { return (FormReportInfo)lstReports.SelectedItem; } }

		private void AddButton(string text, int top, System.EventHandler click)
		{
			Button btn = new Button();
			btn.Text = text;
			btn.SetBounds(10, top, 90, 24);
			btn.Click += click;
			Controls.Add(btn);
		}

		/// <summary>
		/// Any id other than -1, including the 0 that Delete passes, sets bChanged and refills the
		/// list from storage.
		/// </summary>
		private void Changed(int id)
		{
			if (id == -1) return;
			bChanged = true;
			FillReports();
		}

		private void FillReports()
		{
			lstReports.Items.Clear();
			foreach (FormReportInfo fri in new FormReport().GetAllUserReport(sysQueryID, GlobalInfo.UserID))
				lstReports.Items.Add(fri);
		}
	}
}
