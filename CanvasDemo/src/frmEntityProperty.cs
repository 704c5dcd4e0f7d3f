/*
 * Edits one property in a dialog. The caller reads the public fields once OK or Cancel closes it.
 * Clear must run first, because it alone fills both lists. cmbSysQuery is enabled only while the
 * query type, index 4, is picked.
 */
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using DevComponents.DotNetBar;

namespace CanvasDemo
{
    /// <summary>
    /// One property of an entity type (frmEntityTypeL's grid): name, caption, description, type
    /// (cmbType index + 1 is Enumerations.PropertyType) and, for a query property, the system
    /// query (cmbSysQuery; index 0 is none).
    /// </summary>
    public class frmEntityProperty : Office2007Form
    {
        public string strAccessConn;
        public TextBox txtName;
        public TextBox txtCaption;
        public TextBox txtDesc;
        public ComboBox cmbType;
        public ComboBox cmbSysQuery;
        private Button btnOK;
        private Button btnCancel;

        public frmEntityProperty()
        {
            InitializeComponent();
        }

        /// <summary>Empties the fields and loads the types and the system queries (strAccessConn must be set).</summary>
        public void Clear()
        {
            txtName.Text = "";
            txtCaption.Text = "";
            txtDesc.Text = "";
            cmbType.Items.Clear();
            cmbType.Items.AddRange(new object[] { "متن", "تاریخ", "ساعت", "زمان", "پرس و جو" });
            // After Items.Clear the index is -1, so setting 0 fires the handler, which disables
            // cmbSysQuery.
            cmbType.SelectedIndex = 0;
            cmbSysQuery.Items.Clear();
            // The blank first item makes index 0 mean no query. The i-th query in ID order then
            // sits at index i, so the first query is at 1.
            cmbSysQuery.Items.Add("");
            SqlDataAdapter da = new SqlDataAdapter("Select EntityDescr From txSysQuery Order By ID", strAccessConn);
            DataTable queries = new DataTable();
            da.Fill(queries);
            foreach (DataRow dr in queries.Rows)
                cmbSysQuery.Items.Add(dr[0].ToString());
            cmbSysQuery.SelectedIndex = 0;
        }

        private void InitializeComponent()
        {
            this.txtName = new TextBox();
            this.txtCaption = new TextBox();
            this.txtDesc = new TextBox();
            this.cmbType = new ComboBox();
            this.cmbSysQuery = new ComboBox();
            this.btnOK = new Button();
            this.btnCancel = new Button();
            this.SuspendLayout();
            Control[] fields = { this.txtName, this.txtCaption, this.txtDesc, this.cmbType, this.cmbSysQuery };
            string[] names = { "txtName", "txtCaption", "txtDesc", "cmbType", "cmbSysQuery" };
            string[] captions = { "نام:", "عنوان:", "توضیحات:", "نوع:", "پرس و جو:" };
            for (int i = 0; i < fields.Length; i++)
            {
                fields[i].Name = names[i];
                fields[i].Font = new Font("Tahoma", 8F);
                fields[i].Location = new Point(12, 12 + 28 * i);
                fields[i].Size = new Size(250, 21);
                this.Controls.Add(fields[i]);
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(270, 15 + 28 * i), Size = new Size(70, 20) });
            }
            this.cmbType.DropDownStyle = ComboBoxStyle.DropDownList;
            this.cmbType.SelectedIndexChanged += (s, e) => cmbSysQuery.Enabled = cmbType.SelectedIndex == 4;
            this.cmbSysQuery.DropDownStyle = ComboBoxStyle.DropDownList;
            this.btnOK.DialogResult = DialogResult.OK;
            this.btnOK.Location = new Point(164, 156);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new Size(85, 30);
            this.btnOK.Text = "تایید";
            this.btnCancel.DialogResult = DialogResult.Cancel;
            this.btnCancel.Location = new Point(255, 156);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new Size(85, 30);
            this.btnCancel.Text = "انصراف";
            this.AcceptButton = this.btnOK;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new Size(352, 196);
            this.Controls.AddRange(new Control[] { this.btnOK, this.btnCancel });
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmEntityProperty";
            this.RightToLeft = RightToLeft.Yes;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "خاصیت";
            this.ResumeLayout(false);
        }
    }
}
