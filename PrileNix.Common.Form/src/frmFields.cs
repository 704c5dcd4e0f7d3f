using System.Collections;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Chooses the columns of a user's list of a query: the query's own visible fields, checked
	/// when in the user's layout (all of them when the user has none). OK stores the checked ones,
	/// in list order, as the user's new layout.
	/// </summary>
	public class frmFields : System.Windows.Forms.Form
	{
		public int SysQueryID = -1;
		public int UserID = -1;
		private CheckedListBox clbFields = new CheckedListBox();

		public frmFields()
		{
			Text = "انتخاب ستون های نمایش";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 380);
			clbFields.SetBounds(10, 10, 280, 326);
			clbFields.CheckOnClick = true;
			clbFields.DisplayMember = "FieldAlias";
			Controls.Add(clbFields);
			DialogButtons.Add(this, "تایید", "انصراف").Click += delegate { Save(); };
			Load += delegate { ShowFields(); };
		}

		private void ShowFields()
		{
			ArrayList shown = new ArrayList();
			foreach (UserQueryDetailInfo uqdi in SysConfig.GetUserQueryInfo(UserID, SysQueryID, true).Fields)
				shown.Add(uqdi.SysQueryFieldID);
			foreach (SysQueryFieldInfo sqfi in SysConfig.GetSysQueryInfo(SysQueryID, true).Fields)
				if (sqfi.bInView && sqfi.RefSysQueryID == -1)
					clbFields.Items.Add(sqfi, shown.Count == 0 || shown.Contains(sqfi.ID));
		}

		private void Save()
		{
			UserQueryInfo uqi = SysConfig.InsertUserQuery(UserID, SysQueryID);
			for (int i = 0; i < clbFields.CheckedItems.Count; i++)
			{
				SysQueryFieldInfo sqfi = (SysQueryFieldInfo)clbFields.CheckedItems[i];
				UserQueryDetailInfo uqdi = new UserQueryDetailInfo();
				uqdi.UserQueryID = uqi.ID;
				uqdi.SysQueryFieldID = sqfi.ID;
				uqdi.UserFieldAlias = sqfi.FieldAlias;
				uqdi.Sequence = i;
				SysConfig.InsertUserQueryDetail(uqdi);
			}
		}
	}
}
