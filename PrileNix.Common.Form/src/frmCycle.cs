/*
 * Shows one message read-only. On Load, ShowCycle reads the recipient row
 * InstanceCycleRecipientID, then the cycle that row points to, and fills the four text boxes from
 * the cycle's creator, send date, subject and detail.
 */
using System.Windows.Forms;
using PrileNix.Common.Data;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Shows one received or sent message: the cycle of the recipient row InstanceCycleRecipientID,
	/// with its sender, send date, subject and text. Composing is frmNewCycle's.
	/// </summary>
	public class frmCycle : System.Windows.Forms.Form
	{
		/// <summary>
		/// Must be set before the form is shown, because ShowCycle reads it on Load; -1 is its
		/// unset value.
		/// </summary>
		public int InstanceCycleRecipientID = -1;
		private TextBox txtSender = new TextBox(), txtSendDate = new TextBox(), txtSubject = new TextBox(), txtDetail = new TextBox();

		public frmCycle()
		{
			Text = "پیغام";
			RightToLeft = RightToLeft.Yes;
			Font = new System.Drawing.Font("Tahoma", 8.25F);
			StartPosition = FormStartPosition.CenterParent;
			ClientSize = new System.Drawing.Size(520, 360);
			UIRows.Row(this, 0, "فرستنده:", txtSender);
			UIRows.Row(this, 1, "تاریخ ارسال:", txtSendDate);
			UIRows.Row(this, 2, "موضوع:", txtSubject);
			txtDetail.Multiline = true;
			txtDetail.ScrollBars = ScrollBars.Vertical;
			txtDetail.Height = 250;
			UIRows.Row(this, 3, "متن:", txtDetail).Anchor |= AnchorStyles.Bottom;
			// Runs after the rows are added, so each TextBox now directly in Controls is made
			// read-only.
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is TextBox) ((TextBox)c).ReadOnly = true;
			Load += delegate { ShowCycle(); };
		}

		private void ShowCycle()
		{
			CycleRecipientInfo cri = new CycleRecipientDL().GetInstance(InstanceCycleRecipientID);
			// The recipient row supplies only CycleID; the sender, date, subject and text all come
			// from the cycle itself.
			CycleInfo ci = new Cycle().GetInstance(cri.CycleID);
			txtSender.Text = CommonPerson.ToString(ci.CreatorPersonID);
			txtSendDate.Text = ci.PDSendDate.ParsDate;
			txtSubject.Text = ci.Subject;
			txtDetail.Text = ci.Detail;
		}
	}
}
