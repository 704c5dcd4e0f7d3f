/*
 * Builds a message window whose icon and buttons are set through properties, and sizes it only
 * when it loads. MsgButtons rebuilds the button row each time it is set and picks the accept and
 * cancel buttons. OnLoad then wraps the text and moves the row below it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalsario.Utility
{
	/// <summary>
	/// The right-to-left message box behind ShowMessageBoxFa: the caption is the window title, the
	/// icon follows MsgIcon, and MsgButtons puts Persian buttons that close with the matching
	/// DialogResult.
	/// </summary>
	public class frmMessageBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.Label lblText;
		private System.Windows.Forms.FlowLayoutPanel pnlButtons;
		private MessageBoxIcon msgIcon = MessageBoxIcon.None;
		private MessageBoxButtons msgButtons = MessageBoxButtons.OK;

		public frmMessageBox()
		{
			InitializeComponent();
			// Running the setter gives a new box its OK button; the field's default alone adds no
			// button to pnlButtons.
			MsgButtons = MessageBoxButtons.OK;
		}

		public string MsgCaption
		{
			get { return this.Text; }
			set { this.Text = value; }
		}

		public string MsgText
		{
			get { return lblText.Text; }
			set { lblText.Text = value; }
		}

		public MessageBoxIcon MsgIcon
		{
			get { return msgIcon; }
			set
			{
				msgIcon = value;
				Icon ic = null;
				// Hand and Stop share Error's value, Exclamation Warning's and Asterisk
				// Information's, so they map too; None hides the picture.
				switch (value)
				{
					case MessageBoxIcon.Error: ic = SystemIcons.Error; break;
					case MessageBoxIcon.Question: ic = SystemIcons.Question; break;
					case MessageBoxIcon.Warning: ic = SystemIcons.Warning; break;
					case MessageBoxIcon.Information: ic = SystemIcons.Information; break;
				}
				picIcon.Image = (ic == null) ? null : ic.ToBitmap();
				picIcon.Visible = ic != null;
			}
		}

		public MessageBoxButtons MsgButtons
		{
			get { return msgButtons; }
			set
			{
				msgButtons = value;
				pnlButtons.Controls.Clear();
				this.CancelButton = null;
				switch (value)
				{
					case MessageBoxButtons.OK: AddButton("تأیید", DialogResult.OK); break;
					case MessageBoxButtons.OKCancel: AddButton("تأیید", DialogResult.OK); AddButton("انصراف", DialogResult.Cancel); break;
					case MessageBoxButtons.AbortRetryIgnore: AddButton("لغو", DialogResult.Abort); AddButton("تلاش مجدد", DialogResult.Retry); AddButton("نادیده گرفتن", DialogResult.Ignore); break;
					case MessageBoxButtons.YesNoCancel: AddButton("بله", DialogResult.Yes); AddButton("خیر", DialogResult.No); AddButton("انصراف", DialogResult.Cancel); break;
					case MessageBoxButtons.YesNo: AddButton("بله", DialogResult.Yes); AddButton("خیر", DialogResult.No); break;
					case MessageBoxButtons.RetryCancel: AddButton("تلاش مجدد", DialogResult.Retry); AddButton("انصراف", DialogResult.Cancel); break;
				}
				// The first button added is the default, e.g. Yes for YesNo; each listed case adds
				// at least one button.
				this.AcceptButton = (IButtonControl)pnlButtons.Controls[0];
				// A lone OK has no Cancel button, so Escape reuses OK and closes with
				// DialogResult.OK.
				if (value == MessageBoxButtons.OK)
					this.CancelButton = this.AcceptButton;
			}
		}

		private void AddButton(string text, DialogResult result)
		{
			Button btn = new Button();
			btn.Text = text;
			btn.DialogResult = result;
			btn.Size = new Size(80, 24);
			pnlButtons.Controls.Add(btn);
			// YesNo and AbortRetryIgnore add no Cancel, so CancelButton stays null after the reset
			// above.
			if (result == DialogResult.Cancel)
				this.CancelButton = btn;
		}

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			// The text wraps at 320 pixels and the window grows to fit it.
			Size sz = lblText.GetPreferredSize(new Size(320, 0));
			lblText.Size = new Size(320, Math.Max(sz.Height, 32));
			pnlButtons.Top = lblText.Bottom + 12;
			// With a 32-pixel label the row ends at 86 and the window is 94 high, its designed
			// size.
			this.ClientSize = new Size(400, pnlButtons.Bottom + 8);
		}

		private void InitializeComponent()
		{
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.lblText = new System.Windows.Forms.Label();
			this.pnlButtons = new System.Windows.Forms.FlowLayoutPanel();
			this.SuspendLayout();
			this.picIcon.Location = new System.Drawing.Point(356, 12);
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.Visible = false;
			this.lblText.Location = new System.Drawing.Point(24, 12);
			this.lblText.Size = new System.Drawing.Size(320, 32);
			this.lblText.TextAlign = ContentAlignment.MiddleRight;
			this.pnlButtons.Location = new System.Drawing.Point(12, 56);
			this.pnlButtons.Size = new System.Drawing.Size(376, 30);
			this.pnlButtons.FlowDirection = FlowDirection.RightToLeft;
			this.Controls.Add(this.pnlButtons);
			this.Controls.Add(this.lblText);
			this.Controls.Add(this.picIcon);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.RightToLeft = RightToLeft.Yes;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(400, 94);
			this.Name = "frmMessageBox";
			this.ResumeLayout(false);
		}
	}
}
