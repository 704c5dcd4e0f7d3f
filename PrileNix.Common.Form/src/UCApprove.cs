using System.Windows.Forms;
using PrileNix.Common.Control;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of ApproveForm: the approver, whether the item is approved, and notes.
	/// </summary>
	public class UCApprove : UserControl
	{
		public DUCObjectPicker dopApproverID = new DUCObjectPicker();
		public CheckBox chkIsApproved = new CheckBox();
		public TextBox txtNotes = new TextBox();

		public UCApprove()
		{
			UIRows.Init(this, 360, 4);
			chkIsApproved.Text = "تصویب شده است";
			txtNotes.Multiline = true;
			txtNotes.Height = 49;
			UIRows.Row(this, 0, "تصویب کننده:", dopApproverID);
			UIRows.Row(this, 1, "", chkIsApproved);
			UIRows.Row(this, 2, "توضیحات:", txtNotes);
		}
	}
}
