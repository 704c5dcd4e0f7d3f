/*
 * Edits the InquiryThenAdd permission of lookup queries. Users and lookups are loaded once on
 * Load, and the combo box starts with nothing selected. Choosing a lookup checks the users who
 * hold the permission. Save compares each user's check mark with the stored grants, inserting a
 * row for a newly checked user and deleting it for a newly unchecked one.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using PrileNix.Common.Perm;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Which users may add to and change each base-data (lookup) table: pick a table, check its
	/// users; OK grants the checked and takes the permission from the unchecked.
	/// </summary>
	public class frmLookupPermission : System.Windows.Forms.Form
	{
		private ComboBox cmbLookup = new ComboBox();
		private CheckedListBox clbUsers = new CheckedListBox();

		public frmLookupPermission()
		{
			Text = "دسترسی به اطلاعات پایه";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(320, 380);
			cmbLookup.DropDownStyle = ComboBoxStyle.DropDownList;
			cmbLookup.DisplayMember = "EntityDescr";
			cmbLookup.SetBounds(10, 10, 300, 21);
			clbUsers.SetBounds(10, 40, 300, 296);
			clbUsers.CheckOnClick = true;
			clbUsers.DisplayMember = "Username";
			Controls.AddRange(new System.Windows.Forms.Control[] { cmbLookup, clbUsers });
			DialogButtons.Add(this, "ثبت", "خروج").Click += delegate { Save(); };
			cmbLookup.SelectedIndexChanged += delegate { ShowUsers(); };
			Load += delegate
			{
				foreach (UserInfo ui in new User().GetInstancesAL()) clbUsers.Items.Add(ui);
				foreach (SysQueryInfo sqi in SysConfig.GetAllLookups()) cmbLookup.Items.Add(sqi);
			};
		}

		/// <summary>
		/// Casts the selected item without a null check; Save tests for a selection before it uses
		/// this.
		/// </summary>
		private int LookupID { get { return ((SysQueryInfo)cmbLookup.SelectedItem).ID; } }

		private void ShowUsers()
		{
			// Uses the same lookup as Save, so the check marks start from exactly what Save later
			// compares against.
			List<int> users = UserPermission.GetListByPermissionID(LookupID, PermType.InquiryThenAdd, -1);
			for (int i = 0; i < clbUsers.Items.Count; i++)
				clbUsers.SetItemChecked(i, users.Contains(((UserInfo)clbUsers.Items[i]).ID));
		}

		private void Save()
		{
			if (cmbLookup.SelectedItem == null) return;
			// Re-reads the stored grants instead of trusting the check marks, so only the
			// difference is written. For example, stored {3,5} and checked {5,7} inserts 7,
			// deletes 3 and leaves 5 alone.
			List<int> users = UserPermission.GetListByPermissionID(LookupID, PermType.InquiryThenAdd, -1);
			UserPermission up = new UserPermission();
			for (int i = 0; i < clbUsers.Items.Count; i++)
			{
				int userID = ((UserInfo)clbUsers.Items[i]).ID;
				bool granted = users.Contains(userID);
				if (clbUsers.GetItemChecked(i) && !granted)
				{
					UserPermissionInfo info = new UserPermissionInfo();
					info.SysQueryID = LookupID;
					info.UserID = userID;
					info.PermissionID = PermType.InquiryThenAdd;
					up.InsertInstance(info);
				}
				if (!clbUsers.GetItemChecked(i) && granted)
					up.DeleteInstance(LookupID, userID, PermType.InquiryThenAdd, -1);
			}
		}
	}
}
