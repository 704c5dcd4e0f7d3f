/*
 * Dialog that lets the user pick an archive folder with a DUCObjectPicker and exposes the choice
 * as InstanceArchiveFolderID. FormQueryID must be set before the form loads, because the load
 * handler uses it to limit the picker to folders of that form category created by the current
 * user. OK with no selection is turned into Cancel, so an OK result carries a chosen folder ID.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PrileNix.Common.Control;
using PrileNix.Common.Model;
using Jalsario.Utility;

namespace PrileNix.Common.Form
{
    public class frmArchiveFolder : System.Windows.Forms.Form
    {
        private int instanceArchiveFolderID;
        private int formQueryID;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.GroupBox groupBox1;
        DUCObjectPicker dopArchiveFolder;

        private System.ComponentModel.Container components = null;

        public frmArchiveFolder()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }


        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.label1 = new System.Windows.Forms.Label();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.dopArchiveFolder = new PrileNix.Common.Control.DUCObjectPicker();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.label1.Location = new System.Drawing.Point(176, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(68, 20);
            this.label1.TabIndex = 1;
            this.label1.Text = "محل بایگانی:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 96);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 166;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 96);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 165;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.dopArchiveFolder);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(252, 76);
            this.groupBox1.TabIndex = 167;
            this.groupBox1.TabStop = false;
            // 
            // dopArchiveFolder
            // 
            this.dopArchiveFolder.Browserable = false;
            this.dopArchiveFolder.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.dopArchiveFolder.Location = new System.Drawing.Point(16, 32);
            this.dopArchiveFolder.Name = "dopArchiveFolder";
            this.dopArchiveFolder.SelectedItemID = -1;
            this.dopArchiveFolder.SelectedItemText = "";
            this.dopArchiveFolder.Size = new System.Drawing.Size(156, 20);
            this.dopArchiveFolder.SysQueryID = 0;
            this.dopArchiveFolder.TabIndex = 5;
            // 
            // frmArchiveFolder
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(274, 131);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmArchiveFolder";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انتخاب بایگانی";
            this.Load += new System.EventHandler(this.frmArchiveFolder_Load);
            this.groupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion

        public int InstanceArchiveFolderID
        {
            get { return instanceArchiveFolderID; }
            set { instanceArchiveFolderID = value; }
        }
        public int FormQueryID
        {
            get { return formQueryID; }
            set { formQueryID = value; }
        }
        private void frmArchiveFolder_Load(object sender, System.EventArgs e)
        {
            dopArchiveFolder.SysQueryID = 27;
            // The query ID and criteria are set at load rather than in the designer because the
            // criteria depend on FormQueryID and the current user ID.
            dopArchiveFolder.ExtraCriteria = string.Format("(FormCatID={0} AND CreatorID={1})", formQueryID, GlobalInfo.UserID);



        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            instanceArchiveFolderID = dopArchiveFolder.SelectedItemID;
            // The designer starts the picker at -1, so -1 means nothing was chosen; setting
            // DialogResult here makes the dialog close as Cancel.
            if (instanceArchiveFolderID == -1) this.DialogResult = DialogResult.Cancel;
        }


    }
}
