/*
 * Double-clicking an item closes the picker with OK, as the OK button does, but only when an item
 * is selected. The OK button itself closes with OK even when nothing is selected.
 */
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>
    /// Picks a model type. lstModelTypes shows the names; the hidden lstModelTypesTemp holds the
    /// ID at the same index (Form1.GetModelTypeID fills both).
    /// </summary>
    public class frmSelectModelType : Office2007Form
    {
        public ListBox lstModelTypes;
        public ListBox lstModelTypesTemp;
        private Button btnOK;
        private Button btnCancel;

        public frmSelectModelType()
        {
            InitializeComponent();
        }

        private void InitializeComponent()
        {
            this.lstModelTypes = new ListBox();
            this.lstModelTypesTemp = new ListBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            this.lstModelTypes.Font = new Font("Tahoma", 8F);
            this.lstModelTypes.Location = new Point(12, 12);
            this.lstModelTypes.Name = "lstModelTypes";
            this.lstModelTypes.Size = new Size(300, 160);
            this.lstModelTypes.DoubleClick += (s, e) => { if (lstModelTypes.SelectedIndex >= 0) DialogResult = DialogResult.OK; };
            this.lstModelTypesTemp.Name = "lstModelTypesTemp";
            this.lstModelTypesTemp.Visible = false;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(136, 184);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.Text = "تایید";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(227, 184);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(324, 224);
            this.Controls.AddRange(new Control[] { this.lstModelTypes, this.lstModelTypesTemp, this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSelectModelType";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "انتخاب نوع مدل";
            this.ResumeLayout(false);
        }
    }
}
