using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Tells the user the program is not activated. The repo holds no way to check an activation
	/// code, so this dialog cannot activate (OK); it offers going on without activation (Ignore) or
	/// stopping (Cancel), which HelperFCommon.ShowAndWait reads.
	/// </summary>
	public class frmActivate : System.Windows.Forms.Form
	{
		public frmActivate()
		{
			Text = "فعال سازی";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterScreen;
			ClientSize = new System.Drawing.Size(360, 120);
			Label lbl = new Label();
			lbl.Text = "این نسخه فعال نشده است.";
			lbl.SetBounds(10, 20, 340, 40);
			Controls.Add(lbl);
			DialogButtons.Add(this, "ادامه", "خروج").DialogResult = DialogResult.Ignore;
		}
	}
}
