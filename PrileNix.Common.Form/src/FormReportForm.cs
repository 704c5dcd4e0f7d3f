/*
 * Edits a FormReportInfo through a UCFormReport control hosted by the base SysObjectForm. Init
 * lets only admins change the public flag and fills the fields when the object is already
 * initialized. SetValues and GetValues copy public flag, file path and description between the
 * object and the controls. The browse button fills the path box from a file dialog.
 */
using System;
using System.Windows.Forms;
using System.IO;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    public class FormReportForm : SysObjectForm<FormReportInfo>
    {
        private UCFormReport uci;

        public FormReportForm()
        {
            CaptionVisible = true;
            this.Text = "فایل گزارش";
            this.Caption = "فایل خارجی مربوط به گزارش";

            uci = new UCFormReport();

            this.InitUI(this, uci);
            uci.btnBrowse.Click += new EventHandler(btnBrowse_Click);
        }

        void btnBrowse_Click(object sender, EventArgs e)
        {
            // Cancelling the dialog leaves both the text box and the object unchanged.
            if (uci.openFileDialog.ShowDialog() != DialogResult.OK)
                return;
            string path = uci.openFileDialog.FileName;
            InstanceObjectInfo.FilePath = path;
            uci.txtFilePath.Text = path;
            // The text box keeps the full path, but the object keeps only the bare name: for
            // C:\r\sales.rpt it stores sales; GetValues later copies the text box value back over
            // it.
            InstanceObjectInfo.FilePath = Path.GetFileNameWithoutExtension(path);
        }

        protected override void Init()
        {
            uci.chkIsPublic.Enabled = GlobalInfo.IsAdmin;

            if (InstanceObjectInfo.SysObjectState.IsInitialized)
            {
                SetValues();
            }
        }

        protected override void SetValues()
        {
            uci.chkIsPublic.Checked = this.InstanceObjectInfo.IsPublic;
            uci.txtFilePath.Text = this.InstanceObjectInfo.FilePath;
            uci.txtDescr.Text = this.InstanceObjectInfo.Descr;
        }

        protected override void GetValues()
        {
            InstanceObjectInfo.IsPublic = uci.chkIsPublic.Checked;
            InstanceObjectInfo.FilePath = uci.txtFilePath.Text;
            InstanceObjectInfo.Descr = uci.txtDescr.Text;
        }
    }
}
