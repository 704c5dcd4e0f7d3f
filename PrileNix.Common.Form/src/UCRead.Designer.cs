using System.ComponentModel;
using System.Windows.Forms;
using PrileNix.Common.Control;
using Jalsario.Design;

namespace PrileNix.Common.Form
{
	partial class UCRead 
	{
		private IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
            this.dopReaderID = new DUCObjectPicker();
            this.lblReaderID = new System.Windows.Forms.Label();
            this.ddpPDReadDate = new Jalsario.Controls.DUCDatePicker();
            this.lblPDReadDate = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.lblNotes = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // dopReaderID
            // 
            this.dopReaderID.Browserable = false;
            this.dopReaderID.Compact = false;
            this.dopReaderID.ExtraCriteria = "";
            this.dopReaderID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopReaderID.ForceValidate = true;
            this.dopReaderID.InSync = true;
            this.dopReaderID.Location = new System.Drawing.Point(191, 12);
            this.dopReaderID.Name = "dopReaderID";
            this.dopReaderID.Newable = false;
            this.dopReaderID.Size = new System.Drawing.Size(152, 21);
            this.dopReaderID.TabIndex = 1;
            // 
            // lblReaderID
            // 
            this.lblReaderID.Location = new System.Drawing.Point(349, 12);
            this.lblReaderID.Name = "lblReaderID";
            this.lblReaderID.Size = new System.Drawing.Size(73, 21);
            this.lblReaderID.TabIndex = 0;
            this.lblReaderID.Text = "توزیع شونده:";
            this.lblReaderID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ddpPDReadDate
            // 
            this.ddpPDReadDate.Location = new System.Drawing.Point(12, 12);
            this.ddpPDReadDate.Name = "ddpPDReadDate";
            this.ddpPDReadDate.Size = new System.Drawing.Size(84, 21);
            this.ddpPDReadDate.TabIndex = 3;
            // 
            // lblPDReadDate
            // 
            this.lblPDReadDate.Location = new System.Drawing.Point(102, 12);
            this.lblPDReadDate.Name = "lblPDReadDate";
            this.lblPDReadDate.Size = new System.Drawing.Size(100, 21);
            this.lblPDReadDate.TabIndex = 2;
            this.lblPDReadDate.Text = "تاریخ مشاهده:";
            this.lblPDReadDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotes
            // 
            this.txtNotes.BackColor = System.Drawing.Color.White;
            this.txtNotes.Location = new System.Drawing.Point(12, 39);
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.Size = new System.Drawing.Size(331, 21);
            this.txtNotes.TabIndex = 5;
            // 
            // lblNotes
            // 
            this.lblNotes.Location = new System.Drawing.Point(349, 39);
            this.lblNotes.Name = "lblNotes";
            this.lblNotes.Size = new System.Drawing.Size(73, 21);
            this.lblNotes.TabIndex = 4;
            this.lblNotes.Text = "توضیحات:";
            this.lblNotes.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // UCRead
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dopReaderID);
            this.Controls.Add(this.lblReaderID);
            this.Controls.Add(this.ddpPDReadDate);
            this.Controls.Add(this.lblPDReadDate);
            this.Controls.Add(this.txtNotes);
            this.Controls.Add(this.lblNotes);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.Name = "UCRead";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Size = new System.Drawing.Size(423, 72);
            this.ResumeLayout(false);
            this.PerformLayout();

		}

        internal DUCObjectPicker dopReaderID;
        internal Label lblReaderID;
        internal Jalsario.Controls.DUCDatePicker ddpPDReadDate;
        internal Label lblPDReadDate;
        internal TextBox txtNotes;
        internal Label lblNotes;
    }
}
