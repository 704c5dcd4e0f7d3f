/*
 * A fixed-size dialog that asks for one name. Enter presses OK and Escape presses Cancel. txtName
 * is public so the caller can read the typed text.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>Asks the name under which Save As stores the model.</summary>
    public class frmModelName : Office2007Form
    {
        public TextBox txtName;
        private Label lblName;
        private Button btnOK;
        private Button btnCancel;

        public frmModelName()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.lblName = new Label();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lblName.Location = new Point(250, 15);
            this.lblName.Size = new Size(60, 20);
            this.lblName.Text = "نام مدل:";
            this.txtName.Font = new Font("Tahoma", 8F);
            this.txtName.Location = new Point(12, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new Size(230, 21);
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(134, 48);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.Text = "تایید";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(225, 48);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(322, 88);
            this.Controls.AddRange(new Control[] { this.txtName, this.lblName, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmModelName";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "ذخیره با نام";
            this.ResumeLayout(false);
        }
    }
}
