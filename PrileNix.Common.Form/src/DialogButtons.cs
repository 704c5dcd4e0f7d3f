using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The OK and Cancel buttons at the bottom left of the dialogs written in code.
	/// </summary>
	internal static class DialogButtons
	{
		internal static Button Add(System.Windows.Forms.Form form, string ok, string cancel)
		{
			Button btnOK = new Button(), btnCancel = new Button();
			btnOK.Text = ok;
			btnOK.DialogResult = DialogResult.OK;
			btnCancel.Text = cancel;
			btnCancel.DialogResult = DialogResult.Cancel;
			btnOK.SetBounds(92, form.ClientSize.Height - 34, 75, 24);
			btnCancel.SetBounds(12, form.ClientSize.Height - 34, 75, 24);
			btnOK.Anchor = btnCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
			form.Controls.Add(btnOK);
			form.Controls.Add(btnCancel);
			form.AcceptButton = btnOK;
			form.CancelButton = btnCancel;
			return btnOK;
		}
	}
}
