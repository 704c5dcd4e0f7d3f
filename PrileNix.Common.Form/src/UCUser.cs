using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of UserForm: the user name and the password.
	/// </summary>
	public class UCUser : UserControl
	{
		public TextBox txtUsername = new TextBox();
		public TextBox txtPassword = new TextBox();

		public UCUser()
		{
			UIRows.Init(this, 300, 2);
			txtUsername.Name = "txtUsername";
			txtPassword.Name = "txtPassword";
			txtPassword.PasswordChar = '*';
			UIRows.Row(this, 0, "نام کاربری:", txtUsername);
			UIRows.Row(this, 1, "کلمه عبور:", txtPassword);
		}
	}
}
