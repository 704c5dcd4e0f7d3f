using System.Windows.Forms;
using PrileNix.Common.Control;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The administrator's list of users. A new user is made of a person picked below the list (a
	/// user's ID is the person's); New and Edit open UserForm, Delete removes the user.
	/// </summary>
	public class frmUser : System.Windows.Forms.Form
	{
		private ListBox lstUsers = new ListBox();
		private DUCObjectPicker dopPerson = new DUCObjectPicker();
		private User user = new User();

		public frmUser()
		{
			Text = "کاربران";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(420, 360);
			lstUsers.SetBounds(110, 10, 300, 300);
			lstUsers.DisplayMember = "Username";
			dopPerson.SetBounds(110, 320, 300, 21);
			Controls.AddRange(new System.Windows.Forms.Control[] { lstUsers, dopPerson });
			AddButton("جدید", 10, delegate { if (!dopPerson.IsEmpty) Edit(new UserInfo(), dopPerson.SelectedItemID); });
			AddButton("اصلاح", 40, delegate { if (lstUsers.SelectedItem != null) Edit(user.GetInstance(((UserInfo)lstUsers.SelectedItem).ID), -1); });
			AddButton("حذف", 70, delegate { if (lstUsers.SelectedItem != null) { user.DeleteInstance(((UserInfo)lstUsers.SelectedItem).ID); FillUsers(); } });
			Load += delegate { dopPerson.SysQueryID = SQz.SQ(CommonPersonInfo.SQID); FillUsers(); };
		}

		private void AddButton(string text, int top, System.EventHandler click)
		{
			Button btn = new Button();
			btn.Text = text;
			btn.SetBounds(10, top, 90, 24);
			btn.Click += click;
			Controls.Add(btn);
		}

		private void FillUsers()
		{
			lstUsers.Items.Clear();
			foreach (UserInfo ui in user.GetInstancesAL()) lstUsers.Items.Add(ui);
		}

		/// <summary>
		/// personID above -1 makes a new user of that person.
		/// </summary>
		private void Edit(UserInfo ui, int personID)
		{
			UserForm f = new UserForm();
			f.InstanceObjectInfo = ui;
			if (f.ShowDialog() != DialogResult.OK) return;
			if (personID == -1)
				user.UpdateInstance(f.InstanceObjectInfo);
			else
			{
				f.InstanceObjectInfo.ID = personID;
				user.InsertInstance(f.InstanceObjectInfo);
			}
			FillUsers();
		}
	}
}
