/*
 * Collects a resize factor and a direction. The factor starts at 2, has one decimal place and
 * steps by 0.5, and optIncrease starts checked. The caller reads nudResize and optIncrease after
 * OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>A resize factor (nudResize) and its direction: optIncrease multiplies by it, otherwise the size is divided by it.</summary>
    public class frmResize : Office2007Form
    {
        public NumericUpDown nudResize;
        public RadioButton optIncrease;
        private RadioButton optDecrease;
        private Button btnOK;
        private Button btnCancel;

        public frmResize()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.nudResize = new NumericUpDown();
            this.optIncrease = new RadioButton();
            this.optDecrease = new RadioButton();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.nudResize.DecimalPlaces = 1;
            this.nudResize.Increment = 0.5M;
            this.nudResize.Location = new Point(12, 12);
            this.nudResize.Name = "nudResize";
            this.nudResize.Size = new Size(80, 21);
            this.nudResize.Value = 2;
            this.optIncrease.Checked = true;
            this.optIncrease.Location = new Point(200, 10);
            this.optIncrease.Name = "optIncrease";
            this.optIncrease.Size = new Size(100, 22);
            this.optIncrease.Text = "بزرگ کردن";
            this.optDecrease.Location = new Point(200, 34);
            this.optDecrease.Name = "optDecrease";
            this.optDecrease.Size = new Size(100, 22);
            this.optDecrease.Text = "کوچک کردن";
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(124, 66);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.Text = "تایید";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(215, 66);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(312, 106);
            this.Controls.AddRange(new Control[] { this.nudResize, this.optIncrease, this.optDecrease, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmResize";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "تغییر اندازه";
            this.ResumeLayout(false);
        }
    }
}
