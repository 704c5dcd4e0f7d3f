/*
 * Builds the prompt dialog in code. Title and Description read and write the label and text box
 * directly. Enter and Escape close the dialog as OK and Cancel through the buttons' DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Jalsario.Utility
{
	/// <summary>
	/// The right-to-left one-line input dialog behind ShowInputBoxFa: Title is the prompt above the
	/// box and Description the text typed in it.
	/// </summary>
	public class frmInputBox : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label lblTitle;
		private System.Windows.Forms.TextBox txtDescription;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Button btnCancel;

		public frmInputBox()
		{
			InitializeComponent();
		}

		public string Title
		{
			get { return lblTitle.Text; }
			set { lblTitle.Text = value; }
		}

		/// <summary>
		/// After the dialog closes this still holds whatever was typed, even when Cancel closed it.
		/// </summary>
		public string Description
		{
			get { return txtDescription.Text; }
			set { txtDescription.Text = value; }
		}

		private void InitializeComponent()
		{
			this.lblTitle = new System.Windows.Forms.Label();
			this.txtDescription = new System.Windows.Forms.TextBox();
			this.btnOK = new System.Windows.Forms.Button();
			this.btnCancel = new System.Windows.Forms.Button();
			this.SuspendLayout();
			this.lblTitle.Location = new System.Drawing.Point(12, 9);
			this.lblTitle.Size = new System.Drawing.Size(336, 20);
			this.txtDescription.Location = new System.Drawing.Point(12, 32);
			this.txtDescription.Size = new System.Drawing.Size(336, 21);
			this.btnOK.Text = "تأیید";
			this.btnOK.DialogResult = DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(188, 64);
			this.btnOK.Size = new System.Drawing.Size(75, 24);
			this.btnCancel.Text = "انصراف";
			this.btnCancel.DialogResult = DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(273, 64);
			this.btnCancel.Size = new System.Drawing.Size(75, 24);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.txtDescription);
			this.Controls.Add(this.lblTitle);
			this.AcceptButton = this.btnOK;
			this.CancelButton = this.btnCancel;
			this.Font = new System.Drawing.Font("Tahoma", 8.25F);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.ShowInTaskbar = false;
			this.RightToLeft = RightToLeft.Yes;
			this.RightToLeftLayout = true;
			this.StartPosition = FormStartPosition.CenterParent;
			this.ClientSize = new System.Drawing.Size(360, 98);
			this.Name = "frmInputBox";
			this.ResumeLayout(false);
		}
	}
}
