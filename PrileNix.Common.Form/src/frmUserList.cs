/*
 * Picks several users at once. All users are loaded into a checked list on Load. Each read of
 * InstanceUsers builds a new list of the checked users' IDs in list order, reflecting the check
 * marks at that moment.
 */
using System.Collections;
using System.Windows.Forms;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Picks users from the list of all users; InstanceUsers holds the IDs of the checked ones.
	/// </summary>
	public class frmUserList : System.Windows.Forms.Form
	{
		private CheckedListBox clbUsers = new CheckedListBox();

		public frmUserList()
		{
			Text = "کاربران";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(300, 360);
			clbUsers.SetBounds(10, 10, 280, 306);
			clbUsers.CheckOnClick = true;
			clbUsers.DisplayMember = "Username";
			Controls.Add(clbUsers);
			DialogButtons.Add(this, "تایید", "انصراف");
			Load += delegate { foreach (UserInfo ui in new User().GetInstancesAL()) clbUsers.Items.Add(ui); };
		}

		public ArrayList InstanceUsers
		{
			get
			{
				// Returns an empty list when nothing is checked.
				ArrayList ids = new ArrayList();
				foreach (UserInfo ui in clbUsers.CheckedItems) ids.Add(ui.ID);
				return ids;
			}
		}
	}
}
