using System.Collections.Generic;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Chooses the fields a report reads from its query. Fields holds the report's fields in and
	/// out; OK keeps the checked ones, with their report names and aliases where they had them.
	/// </summary>
	public class frmFieldsReport : System.Windows.Forms.Form
	{
		public int SysQueryID = -1;
		public List<SysQueryFieldInfoEx> Fields = new List<SysQueryFieldInfoEx>();
		private CheckedListBox clbFields = new CheckedListBox();

		public frmFieldsReport()
		{
			Text = "فیلدهای گزارش";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 380);
			clbFields.SetBounds(10, 10, 280, 326);
			clbFields.CheckOnClick = true;
			Controls.Add(clbFields);
			DialogButtons.Add(this, "تایید", "انصراف").Click += delegate { Save(); };
			Load += delegate { ShowFields(); };
		}

		private void ShowFields()
		{
			foreach (SysQueryFieldInfo sqfi in SysConfig.GetSysQueryInfo(SysQueryID, true).Fields)
			{
				if (!sqfi.bInSelectClause) continue;
				SysQueryFieldInfoEx fi = Fields.Find(delegate(SysQueryFieldInfoEx f) { return f.ID == sqfi.ID; });
				bool bIn = fi != null;
				if (!bIn)
				{
					fi = new SysQueryFieldInfoEx();
					fi.FromSQFI(sqfi);
					fi.FID = sqfi.FieldName;
				}
				clbFields.Items.Add(fi, bIn);
			}
		}

		private void Save()
		{
			Fields = new List<SysQueryFieldInfoEx>();
			foreach (SysQueryFieldInfoEx fi in clbFields.CheckedItems) Fields.Add(fi);
		}
	}
}
