/*
 * Dialog that edits one search condition of a query. The caller sets SysQueryID and Condition. The
 * user picks a field, an operator suited to its data type and a value, and OK turns these into an
 * SQL criteria fragment written back into Condition. Load restores an existing condition, the
 * operator list is rebuilt whenever the field changes, and the value list is filled from the
 * database on each drop-down.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Management;
using System.Windows.Forms;
using Jalsario.Utility;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;

namespace PrileNix.Common.Form
{
	public class frmViewGroupDetail : System.Windows.Forms.Form
	{
		private System.Windows.Forms.GroupBox grpSerach1;
		private System.Windows.Forms.Panel pnlUp;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.GroupBox grpDivider;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.TextBox txtDesc;
		private System.Windows.Forms.Label label1;
		private System.ComponentModel.Container components = null;
        private DUCSysQueryPicker dscField;
        /// <summary>
        /// Supplied by the caller: Load reads it to prefill the controls and OK overwrites its
        /// fields in place, so it must be set before OK is pressed.
        /// </summary>
        private SearchCriteriaConditionInfo condition;
        private ComboBox cmbValue;
        private ComboBox cmbOperator;
        /// <summary>
        /// Query whose fields the picker offers; it is copied to the picker in Load, so it must be
        /// set before the dialog is shown.
        /// </summary>
        private int sysQueryID;

		public frmViewGroupDetail()
		{
			InitializeComponent();
		}

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		#region Windows Form Designer generated code
		/// <summary>
		/// Designer layout of a right-to-left dialog; the description box and its label are hidden,
		/// and the OK and Cancel buttons carry DialogResults.
		/// </summary>
		private void InitializeComponent()
		{
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmViewGroupDetail));
            this.grpSerach1 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dscField = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue = new System.Windows.Forms.ComboBox();
            this.cmbOperator = new System.Windows.Forms.ComboBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.pnlUp = new System.Windows.Forms.Panel();
            this.label12 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.grpDivider = new System.Windows.Forms.GroupBox();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.grpSerach1.SuspendLayout();
            this.pnlUp.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpSerach1
            // 
            this.grpSerach1.Controls.Add(this.label2);
            this.grpSerach1.Controls.Add(this.dscField);
            this.grpSerach1.Controls.Add(this.cmbValue);
            this.grpSerach1.Controls.Add(this.cmbOperator);
            this.grpSerach1.Location = new System.Drawing.Point(12, 56);
            this.grpSerach1.Name = "grpSerach1";
            this.grpSerach1.Size = new System.Drawing.Size(476, 56);
            this.grpSerach1.TabIndex = 1;
            this.grpSerach1.TabStop = false;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(424, 20);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(40, 23);
            this.label2.TabIndex = 2;
            this.label2.Text = "شرط:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // dscField
            // 
            this.dscField.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField.Location = new System.Drawing.Point(268, 20);
            this.dscField.Name = "dscField";
            this.dscField.QueryID = 0;
            this.dscField.SelectedItem = null;
            this.dscField.SelectedText = "";
            this.dscField.Size = new System.Drawing.Size(152, 21);
            this.dscField.TabIndex = 3;
            this.dscField.Tag = "1";
            this.dscField.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue
            // 
            this.cmbValue.Location = new System.Drawing.Point(12, 20);
            this.cmbValue.Name = "cmbValue";
            this.cmbValue.Size = new System.Drawing.Size(116, 21);
            this.cmbValue.TabIndex = 5;
            this.cmbValue.Tag = "1";
            this.cmbValue.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator
            // 
            this.cmbOperator.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator.Location = new System.Drawing.Point(142, 20);
            this.cmbOperator.Name = "cmbOperator";
            this.cmbOperator.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator.TabIndex = 4;
            this.cmbOperator.Tag = "1";
            this.cmbOperator.SelectedIndexChanged += new EventHandler(cmbOperator_SelectedIndexChanged);
            // 
            // txtDesc
            // 
            this.txtDesc.Location = new System.Drawing.Point(280, 120);
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(152, 21);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.Text = "";
            this.txtDesc.Visible = false;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(436, 120);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(40, 23);
            this.label1.TabIndex = 0;
            this.label1.Text = "عنوان:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.label1.Visible = false;
            // 
            // pnlUp
            // 
            this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUp.Controls.Add(this.label12);
            this.pnlUp.Controls.Add(this.picIcon);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(498, 48);
            this.pnlUp.TabIndex = 0;
            // 
            // label12
            // 
            this.label12.Location = new System.Drawing.Point(32, 16);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(412, 18);
            this.label12.TabIndex = 0;
            this.label12.Text = "در این صفحه مشابه با صفحه جستجو، می‌توانید یک شرط تعریف کنید.";
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(456, 8);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // grpDivider
            // 
            this.grpDivider.Location = new System.Drawing.Point(-48, 46);
            this.grpDivider.Name = "grpDivider";
            this.grpDivider.Size = new System.Drawing.Size(576, 4);
            this.grpDivider.TabIndex = 160;
            this.grpDivider.TabStop = false;
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 120);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 120);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // frmViewGroupDetail
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(498, 151);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.grpDivider);
            this.Controls.Add(this.grpSerach1);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.label1);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmViewGroupDetail";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowInTaskbar = false;
            this.Text = "شرط گروه نمایش";
            this.Load += new System.EventHandler(this.frmViewGroupDetail_Load);
            this.grpSerach1.ResumeLayout(false);
            this.pnlUp.ResumeLayout(false);
            this.ResumeLayout(false);

        }
		#endregion

        public SearchCriteriaConditionInfo Condition
        {
            set { this.condition = value; } get { return condition; }
        }

        public int SysQueryID
        {
            set { this.sysQueryID = value; }
            get { return sysQueryID; }
        }

        private void frmViewGroupDetail_Load(object sender, System.EventArgs e)
        {
            dscField.QueryID = sysQueryID;
            if (condition != null)
            {
                SysQueryFieldInfo sysField = SysConfig.GetSysQueryFieldInfo(condition.SysQueryFieldID);
                dscField.SelectedItem = sysField;
                // The operator list has to be rebuilt for the stored field before the saved index
                // is applied below, or that index would point into an empty or different list.
                dscField_Changed(dscField);
                // OP is a list index, not an operator, so it stays valid only while
                // dscField_Changed adds operators in the same order.
                cmbOperator.SelectedIndex = condition.OP;
                cmbValue.Text  = condition.Val;
                this.txtDesc.Text = condition.Description;
            }
        }

        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // A button whose DialogResult is OK would close the form; resetting it to None keeps
            // the dialog open until both a field and an operator are chosen.
            if (dscField.SelectedItem == null || cmbOperator.SelectedIndex == -1)
            {
                DialogResult = DialogResult.None;
                return;
            }

            string criteria = "";
            string bracket_open = "";
            string bracket_close = "";
            // For example, TableName T and FieldName F give T.F; an empty table name gives just F.
            string field = (dscField.SelectedItem.TableName == string.Empty
                ? ""
                : dscField.SelectedItem.TableName + ".") + dscField.SelectedItem.FieldName;
            string field_alias = dscField.SelectedItem.FieldAlias;
            System.Data.DbType data_type = dscField.SelectedItem.DataType;
            string op = ((ListTwin)cmbOperator.SelectedItem).Tag.ToString();
            string op_text = cmbOperator.Text;
            string val = cmbValue.Text;

            if (data_type == System.Data.DbType.Boolean)
            {
                // The first boolean choice offered by the value list becomes 1 and any other text
                // becomes 0; for example, field T.F gives (T.F=1).
                criteria += bracket_open + "(" + field + op + (val == "باشد" ? 1 : 0) + ")" + bracket_close;
            }
            else if (data_type == System.Data.DbType.String || data_type == System.Data.DbType.DateTime
                || data_type == System.Data.DbType.Date)
            {
                // Quotes are doubled so the value stays one N'' literal; for example, O'Hara with
                // LIKE gives (T.F LIKE N'%O''Hara%').
                string safeVal = val.Replace("'", "''");
                // The LIKE tags carry surrounding spaces, hence Trim; these operators wrap the
                // value in % for a contains match.
                if(op.Trim() == "LIKE" || op.Trim() == "NOT LIKE")
                    criteria += bracket_open + "(" + field + op + "N'%" + safeVal + "%')" + bracket_close;
                else
                    criteria += bracket_open + "(" + field + op + "N'" + safeVal + "')" + bracket_close;
            }
            else
            {
                // Numeric fields take the text unquoted, for example (T.F<5); text that is not
                // numeric shows an error and keeps the dialog open.
                if (Routines.IsNumeric(val))
                {
                    criteria += bracket_open + "(" + field + op + val + ")" + bracket_close;
                }
                else
                {
                    Routines.ShowMessageBoxFa("مقدار انتخابی باید عددی باشد", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, this);
                    DialogResult = DialogResult.None;
                    return;
                }

            }

            // Val keeps the raw text so Load can show it again, while Criteria holds the escaped
            // fragment.
            this.condition.SysQueryID = this.sysQueryID;
            this.condition.SysQueryFieldID = dscField.SelectedItem.ID;
            this.condition.OP = cmbOperator.SelectedIndex;
            this.condition.Val = cmbValue.Text;
            this.condition.Description = this.txtDesc.Text;
            this.condition.Criteria = criteria;
            Close();

        }

        /// <summary>
        /// Each data type gets its own operator list. Types outside these groups, such as Int64,
        /// get none, so OK stays blocked. Clearing the list also drops the selected operator.
        /// </summary>
        private void dscField_Changed(object sender)
        {
            if (dscField.SelectedItem == null)
                return;
            System.Data.DbType dataType = dscField.SelectedItem.DataType;
            cmbOperator.Items.Clear();
            if (dataType == System.Data.DbType.Int32 || dataType == System.Data.DbType.Decimal
                || dataType == System.Data.DbType.Double || dataType == System.Data.DbType.Single
                || dataType == System.Data.DbType.Currency)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("کوچکتر از", "<"));
                cmbOperator.Items.Add(new ListTwin("بزرگتر از", ">"));
                cmbOperator.Items.Add(new ListTwin("نامساوی با", "<>"));
            }
            if (dataType == System.Data.DbType.String)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("مشابه با", " LIKE "));
                cmbOperator.Items.Add(new ListTwin("نامشابه با", " NOT LIKE "));
            }
            if (dataType == System.Data.DbType.Date || dataType == System.Data.DbType.DateTime)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("مشابه با", " LIKE "));
                cmbOperator.Items.Add(new ListTwin("قبل از", "<"));
                cmbOperator.Items.Add(new ListTwin("بعد از", ">"));
            }
            else if (dataType == System.Data.DbType.Boolean)
            {
                cmbOperator.Items.Add(new ListTwin(" ... ", "="));
            }

        }

        /// <summary>
        /// Fills the value list with the field's distinct values, narrowed by the typed text for
        /// LIKE or numeric input; boolean fields get the two fixed choices instead.
        /// </summary>
        private void cmbValue_DropDown(object sender, EventArgs e)
        {
            try
            {
                string fieldName = dscField.SelectedItem.FieldName;
                string tableName = dscField.SelectedItem.TableName;
                System.Data.DbType dataType = dscField.SelectedItem.DataType; 
                string op = ((ListTwin)cmbOperator.SelectedItem).Tag.ToString();
                string val = cmbValue.Text;
                string cnd = "";
                if (dataType == System.Data.DbType.Boolean)
                {
                    cmbValue.Items.AddRange(new string[] { "باشد", "نباشد" });
                    return;
                }
                else if (dataType == System.Data.DbType.String || dataType == System.Data.DbType.DateTime
                    || dataType == System.Data.DbType.Date)
                {
                    // Only LIKE narrows text fields; with NOT LIKE or =, every value is listed.
                    if (op.Trim() == "LIKE")
                        cnd = "(" + fieldName + op + "'%" + val.Replace("'", "''") + "%')";
                    else
                        cnd = "" ;
                }
                else
                {
                    if (Routines.IsNumeric(val))
                    {
                        cnd = "(" + fieldName + op + val + ")";
                    }
                    else
                    {
                        cnd = "" ;
                    }
                }

                // For example, field F, table T and text ab with LIKE give SELECT DISTINCT F FROM
                // T WHERE (F LIKE '%ab%'); the filter uses the bare field name.
                string sqlCmd = "SELECT DISTINCT " + fieldName + " FROM " + tableName;
                sqlCmd += cnd != string.Empty ? " WHERE " + cnd : "";

                System.Data.DataTable dt = DirectDB.GetQueryFast(sqlCmd);
                cmbValue.DataSource = dt;
                // The result column is named after the field, so it serves as the display member.
                cmbValue.DisplayMember = fieldName;

            }
            catch
            {
                // Any failure, including no field or operator chosen yet, leaves the list unbound.
                cmbValue.DataSource = null;
            }

        }

        private void cmbValue_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && e.Control)
                ((ComboBox)sender).DroppedDown = true;
        }

        private void cmbOperator_SelectedIndexChanged(object sender, EventArgs e)
        {
            int fieldIndex = Convert.ToInt32(((ComboBox)sender).Tag) - 1;
            // Choosing a new operator clears the chosen value.
            cmbValue.SelectedIndex = -1; 
        }

	}

}
