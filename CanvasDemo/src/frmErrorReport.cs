/*
 * A read-only dialog for a list of errors. The form never sets txtErrorList itself; the field is
 * public so the code that shows it can fill it.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>Shows the numbered list of the rules a model breaks (Form1.ValidateModel).</summary>
    public class frmErrorReport : Office2007Form
    {
        public Label lblHint;
        public TextBox txtErrorList;
        private Button btnOK;

        public frmErrorReport()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lblHint = new Label();
            this.txtErrorList = new TextBox();
            this.btnOK = new Button();
            this.SuspendLayout();
            this.lblHint.Dock = DockStyle.Top;
            this.lblHint.Height = 30;
            this.lblHint.Name = "lblHint";
            this.lblHint.Text = "خطاهای زیر مشاهده شدند.";
            this.txtErrorList.Dock = DockStyle.Fill;
            this.txtErrorList.Font = new Font("Tahoma", 8F);
            this.txtErrorList.Multiline = true;
            this.txtErrorList.Name = "txtErrorList";
            this.txtErrorList.ReadOnly = true;
            this.txtErrorList.ScrollBars = ScrollBars.Vertical;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Dock = DockStyle.Bottom;
            this.btnOK.Height = 30;
            this.btnOK.Name = "btnOK";
            this.btnOK.Text = "تایید";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnOK;
            this.ClientSize = new Size(480, 260);
            this.Controls.AddRange(new Control[] { this.txtErrorList, this.btnOK, this.lblHint });
            this.Name = "frmErrorReport";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "گزارش خطا";
            this.ResumeLayout(false);
        }
    }
}
