/*
 * Maps a combined role value to check marks and back. Each EPersonRole except None and All is one
 * list item, and InstanceRoleBW either ORs the checked items together or checks the items whose
 * bits appear in the value given.
 */
using System;
using System.Windows.Forms;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Edits a person's roles, the bits of EPersonRole, as a checked list; InstanceRoleBW is the
	/// combined value in and out.
	/// </summary>
	public class frmPersonRole : System.Windows.Forms.Form
	{
		private CheckedListBox clbRoles = new CheckedListBox();

		public frmPersonRole()
		{
			Text = "نقش ها";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(260, 330);
			clbRoles.SetBounds(10, 10, 240, 276);
			clbRoles.CheckOnClick = true;
			foreach (EPersonRole r in Enum.GetValues(typeof(EPersonRole)))
				if (r != EPersonRole.None && r != EPersonRole.All) clbRoles.Items.Add(r);
			Controls.Add(clbRoles);
			DialogButtons.Add(this, "تایید", "انصراف");
		}

		public int InstanceRoleBW
		{
			get
			{
				// Builds the value as a long and then narrows it to int. For example, checked
				// roles with values 1 and 4 give 5.
				long bw = 0;
				foreach (EPersonRole r in clbRoles.CheckedItems) bw |= (long)r;
				return (int)bw;
			}
			set
			{
				for (int i = 0; i < clbRoles.Items.Count; i++)
					clbRoles.SetItemChecked(i, (value & (long)(EPersonRole)clbRoles.Items[i]) != 0);
			}
		}
	}
}
