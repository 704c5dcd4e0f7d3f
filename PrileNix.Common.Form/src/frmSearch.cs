/*
 * Implements a modal search dialog that collects up to five conditions and turns them into one
 * parenthesised SQL condition string joined by AND or OR. Each condition is a field chosen from a
 * query's field list, an operator and a value. The caller sets SysQueryID, and may pass a list of
 * earlier conditions, before showing the dialog. Load groups the row controls into three parallel
 * arrays, gives the query id to every field picker and replays any saved conditions. Picking a
 * field fills that row's operator list by data type, opening a value list runs a DISTINCT query
 * for suggestions, and OK validates each visible row, builds SearchCriteria and rewrites the
 * condition list.
 */
using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Data;
using Jalsario.Utility;
using g = PrileNix.Common.Logic.SysConfig;
using d = PrileNix.Common.Logic.DirectDB;

namespace PrileNix.Common.Form
{
    internal class frmSearch : System.Windows.Forms.Form
    {
        /// <summary>
        /// Query whose fields the pickers offer; FillCombo copies it into every picker during Load,
        /// so it must be set before the form loads.
        /// </summary>
        private int sysQueryID;
        /// <summary>
        /// Number of visible condition rows, 1 to 5; OK only reads rows 0 to numSearch-1.
        /// </summary>
        private int numSearch = 1;
        /// <summary>
        /// Result clause; stays empty unless OK completes without an early return.
        /// </summary>
        private string searchCriteria = "";
        /// <summary>
        /// In/out list: entries passed in before Load prefill the rows, and OK clears it and
        /// refills it with one entry per visible row.
        /// </summary>
        private ArrayList searchCriteriaConditionInfos;

        /// <summary>
        /// fields, operators and values are parallel: index i holds row i+1, whose controls all
        /// carry Tag "i+1", so handlers compute the index as Tag minus 1.
        /// </summary>
        private PrileNix.Common.Form.DUCSysQueryPicker[] fields;
        private System.Windows.Forms.ComboBox[] operators;
        private System.Windows.Forms.ComboBox[] values;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.PictureBox picIcon;
        private System.Windows.Forms.GroupBox grpAround;
        private System.Windows.Forms.GroupBox grpSerach5;
        private System.Windows.Forms.ComboBox cmbOperator5;
        private System.Windows.Forms.GroupBox grpSerach4;
        private System.Windows.Forms.ComboBox cmbOperator4;
        private System.Windows.Forms.GroupBox grpSerach3;
        private System.Windows.Forms.ComboBox cmbOperator3;
        private System.Windows.Forms.GroupBox grpSerach2;
        private System.Windows.Forms.ComboBox cmbOperator2;
        private System.Windows.Forms.GroupBox grpSerach1;
        private System.Windows.Forms.ComboBox cmbOperator1;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Panel pnlUp;
        private System.Windows.Forms.GroupBox grpDivider;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbNum;
        private System.Windows.Forms.RadioButton rdoAND;
        private System.Windows.Forms.RadioButton rdoOR;
        private System.Windows.Forms.ComboBox cmbValue1;
        private System.Windows.Forms.ComboBox cmbValue2;
        private System.Windows.Forms.ComboBox cmbValue3;
        private System.Windows.Forms.ComboBox cmbValue4;
        private System.Windows.Forms.ComboBox cmbValue5;
        private DUCSysQueryPicker dscField1;
        private DUCSysQueryPicker dscField2;
        private DUCSysQueryPicker dscField3;
        private DUCSysQueryPicker dscField4;
        private DUCSysQueryPicker dscField5;
        private System.Windows.Forms.Button btnNewSearch;
        private System.ComponentModel.Container components = null;

        public frmSearch()
        {
            InitializeComponent();
        }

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

        /// <summary>
        /// Each row's picker, operator combo and value combo share a Tag "1" to "5" that the shared
        /// event handlers use to find their row.
        /// </summary>
        private void InitializeComponent()
        {
            System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmSearch));
            this.pnlUp = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.picIcon = new System.Windows.Forms.PictureBox();
            this.grpDivider = new System.Windows.Forms.GroupBox();
            this.grpAround = new System.Windows.Forms.GroupBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cmbNum = new System.Windows.Forms.ComboBox();
            this.rdoAND = new System.Windows.Forms.RadioButton();
            this.rdoOR = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.grpSerach5 = new System.Windows.Forms.GroupBox();
            this.dscField5 = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue5 = new System.Windows.Forms.ComboBox();
            this.cmbOperator5 = new System.Windows.Forms.ComboBox();
            this.grpSerach4 = new System.Windows.Forms.GroupBox();
            this.dscField4 = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue4 = new System.Windows.Forms.ComboBox();
            this.cmbOperator4 = new System.Windows.Forms.ComboBox();
            this.grpSerach3 = new System.Windows.Forms.GroupBox();
            this.dscField3 = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue3 = new System.Windows.Forms.ComboBox();
            this.cmbOperator3 = new System.Windows.Forms.ComboBox();
            this.grpSerach2 = new System.Windows.Forms.GroupBox();
            this.dscField2 = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue2 = new System.Windows.Forms.ComboBox();
            this.cmbOperator2 = new System.Windows.Forms.ComboBox();
            this.grpSerach1 = new System.Windows.Forms.GroupBox();
            this.dscField1 = new PrileNix.Common.Form.DUCSysQueryPicker();
            this.cmbValue1 = new System.Windows.Forms.ComboBox();
            this.cmbOperator1 = new System.Windows.Forms.ComboBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnNewSearch = new System.Windows.Forms.Button();
            this.pnlUp.SuspendLayout();
            this.grpAround.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.grpSerach5.SuspendLayout();
            this.grpSerach4.SuspendLayout();
            this.grpSerach3.SuspendLayout();
            this.grpSerach2.SuspendLayout();
            this.grpSerach1.SuspendLayout();
            this.SuspendLayout();
            // 
            // pnlUp
            // 
            this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
            this.pnlUp.Controls.Add(this.label2);
            this.pnlUp.Controls.Add(this.label1);
            this.pnlUp.Controls.Add(this.label4);
            this.pnlUp.Controls.Add(this.picIcon);
            this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
            this.pnlUp.Location = new System.Drawing.Point(0, 0);
            this.pnlUp.Name = "pnlUp";
            this.pnlUp.Size = new System.Drawing.Size(486, 80);
            this.pnlUp.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(12, 52);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(408, 16);
            this.label2.TabIndex = 3;
            this.label2.Text = "در صفحه اصلی می\u200Cتوانید این جستجو را برای استفاده بعدی ذخیره کنید.";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(408, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "شرایط مختلف جستجو را با (\"و\") ، (\"یا\") با هم ترکیب کنید.";
            // 
            // label4
            // 
            this.label4.Location = new System.Drawing.Point(12, 12);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(408, 16);
            this.label4.TabIndex = 1;
            this.label4.Text = "شرایط مورد نظر خود را برای جستجو مشخص کنید.";
            // 
            // picIcon
            // 
            this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
            this.picIcon.Location = new System.Drawing.Point(432, 24);
            this.picIcon.Name = "picIcon";
            this.picIcon.Size = new System.Drawing.Size(32, 32);
            this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.picIcon.TabIndex = 0;
            this.picIcon.TabStop = false;
            // 
            // grpDivider
            // 
            this.grpDivider.Location = new System.Drawing.Point(4, 74);
            this.grpDivider.Name = "grpDivider";
            this.grpDivider.Size = new System.Drawing.Size(744, 8);
            this.grpDivider.TabIndex = 1;
            this.grpDivider.TabStop = false;
            // 
            // grpAround
            // 
            this.grpAround.Controls.Add(this.groupBox1);
            this.grpAround.Controls.Add(this.grpSerach5);
            this.grpAround.Controls.Add(this.grpSerach4);
            this.grpAround.Controls.Add(this.grpSerach3);
            this.grpAround.Controls.Add(this.grpSerach2);
            this.grpAround.Controls.Add(this.grpSerach1);
            this.grpAround.Location = new System.Drawing.Point(12, 92);
            this.grpAround.Name = "grpAround";
            this.grpAround.Size = new System.Drawing.Size(464, 356);
            this.grpAround.TabIndex = 2;
            this.grpAround.TabStop = false;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cmbNum);
            this.groupBox1.Controls.Add(this.rdoAND);
            this.groupBox1.Controls.Add(this.rdoOR);
            this.groupBox1.Controls.Add(this.label5);
            this.groupBox1.Controls.Add(this.label3);
            this.groupBox1.Location = new System.Drawing.Point(16, 16);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(432, 84);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            // 
            // cmbNum
            // 
            this.cmbNum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbNum.Location = new System.Drawing.Point(268, 16);
            this.cmbNum.Name = "cmbNum";
            this.cmbNum.Size = new System.Drawing.Size(44, 21);
            this.cmbNum.TabIndex = 1;
            this.cmbNum.SelectedIndexChanged += new System.EventHandler(this.cmbNum_SelectedIndexChanged);
            // 
            // rdoAND
            // 
            this.rdoAND.Checked = true;
            this.rdoAND.Location = new System.Drawing.Point(16, 36);
            this.rdoAND.Name = "rdoAND";
            this.rdoAND.Size = new System.Drawing.Size(240, 21);
            this.rdoAND.TabIndex = 4;
            this.rdoAND.TabStop = true;
            this.rdoAND.Tag = "1";
            this.rdoAND.Text = "تمامی شرایط همزمان در نظر گرفته شود ('و')";
            // 
            // rdoOR
            // 
            this.rdoOR.Location = new System.Drawing.Point(12, 60);
            this.rdoOR.Name = "rdoOR";
            this.rdoOR.Size = new System.Drawing.Size(244, 21);
            this.rdoOR.TabIndex = 3;
            this.rdoOR.Tag = "1";
            this.rdoOR.Text = "تنها کافی است یکی از شرایط برقرار باشد ('یا')";
            // 
            // label5
            // 
            this.label5.Location = new System.Drawing.Point(268, 44);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(152, 21);
            this.label5.TabIndex = 2;
            this.label5.Text = "نحوه ارتباط بین شرایط جستجو:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(316, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(104, 21);
            this.label3.TabIndex = 0;
            this.label3.Text = "تعداد شرایط جستجو:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // grpSerach5
            // 
            this.grpSerach5.Controls.Add(this.dscField5);
            this.grpSerach5.Controls.Add(this.cmbValue5);
            this.grpSerach5.Controls.Add(this.cmbOperator5);
            this.grpSerach5.Location = new System.Drawing.Point(16, 292);
            this.grpSerach5.Name = "grpSerach5";
            this.grpSerach5.Size = new System.Drawing.Size(432, 48);
            this.grpSerach5.TabIndex = 5;
            this.grpSerach5.TabStop = false;
            // 
            // dscField5
            // 
            this.dscField5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField5.Location = new System.Drawing.Point(268, 14);
            this.dscField5.Name = "dscField5";
            this.dscField5.QueryID = 0;
            this.dscField5.SelectedItem = null;
            this.dscField5.SelectedText = "";
            this.dscField5.Size = new System.Drawing.Size(152, 21);
            this.dscField5.TabIndex = 0;
            this.dscField5.Tag = "5";
            this.dscField5.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue5
            // 
            this.cmbValue5.Location = new System.Drawing.Point(12, 16);
            this.cmbValue5.Name = "cmbValue5";
            this.cmbValue5.Size = new System.Drawing.Size(116, 21);
            this.cmbValue5.TabIndex = 2;
            this.cmbValue5.Tag = "5";
            this.cmbValue5.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValue_KeyDown);
            this.cmbValue5.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator5
            // 
            this.cmbOperator5.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator5.Location = new System.Drawing.Point(144, 16);
            this.cmbOperator5.Name = "cmbOperator5";
            this.cmbOperator5.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator5.TabIndex = 1;
            this.cmbOperator5.Tag = "5";
            this.cmbOperator5.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // grpSerach4
            // 
            this.grpSerach4.Controls.Add(this.dscField4);
            this.grpSerach4.Controls.Add(this.cmbValue4);
            this.grpSerach4.Controls.Add(this.cmbOperator4);
            this.grpSerach4.Location = new System.Drawing.Point(16, 244);
            this.grpSerach4.Name = "grpSerach4";
            this.grpSerach4.Size = new System.Drawing.Size(432, 48);
            this.grpSerach4.TabIndex = 4;
            this.grpSerach4.TabStop = false;
            // 
            // dscField4
            // 
            this.dscField4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField4.Location = new System.Drawing.Point(268, 14);
            this.dscField4.Name = "dscField4";
            this.dscField4.QueryID = 0;
            this.dscField4.SelectedItem = null;
            this.dscField4.SelectedText = "";
            this.dscField4.Size = new System.Drawing.Size(152, 21);
            this.dscField4.TabIndex = 0;
            this.dscField4.Tag = "4";
            this.dscField4.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue4
            // 
            this.cmbValue4.Location = new System.Drawing.Point(12, 16);
            this.cmbValue4.Name = "cmbValue4";
            this.cmbValue4.Size = new System.Drawing.Size(116, 21);
            this.cmbValue4.TabIndex = 2;
            this.cmbValue4.Tag = "4";
            this.cmbValue4.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValue_KeyDown);
            this.cmbValue4.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator4
            // 
            this.cmbOperator4.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator4.Location = new System.Drawing.Point(144, 16);
            this.cmbOperator4.Name = "cmbOperator4";
            this.cmbOperator4.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator4.TabIndex = 1;
            this.cmbOperator4.Tag = "4";
            this.cmbOperator4.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // grpSerach3
            // 
            this.grpSerach3.Controls.Add(this.dscField3);
            this.grpSerach3.Controls.Add(this.cmbValue3);
            this.grpSerach3.Controls.Add(this.cmbOperator3);
            this.grpSerach3.Location = new System.Drawing.Point(16, 196);
            this.grpSerach3.Name = "grpSerach3";
            this.grpSerach3.Size = new System.Drawing.Size(432, 48);
            this.grpSerach3.TabIndex = 3;
            this.grpSerach3.TabStop = false;
            // 
            // dscField3
            // 
            this.dscField3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField3.Location = new System.Drawing.Point(268, 14);
            this.dscField3.Name = "dscField3";
            this.dscField3.QueryID = 0;
            this.dscField3.SelectedItem = null;
            this.dscField3.SelectedText = "";
            this.dscField3.Size = new System.Drawing.Size(152, 21);
            this.dscField3.TabIndex = 0;
            this.dscField3.Tag = "3";
            this.dscField3.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue3
            // 
            this.cmbValue3.Location = new System.Drawing.Point(12, 16);
            this.cmbValue3.Name = "cmbValue3";
            this.cmbValue3.Size = new System.Drawing.Size(116, 21);
            this.cmbValue3.TabIndex = 2;
            this.cmbValue3.Tag = "3";
            this.cmbValue3.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValue_KeyDown);
            this.cmbValue3.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator3
            // 
            this.cmbOperator3.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator3.Location = new System.Drawing.Point(144, 16);
            this.cmbOperator3.Name = "cmbOperator3";
            this.cmbOperator3.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator3.TabIndex = 1;
            this.cmbOperator3.Tag = "3";
            this.cmbOperator3.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // grpSerach2
            // 
            this.grpSerach2.Controls.Add(this.dscField2);
            this.grpSerach2.Controls.Add(this.cmbValue2);
            this.grpSerach2.Controls.Add(this.cmbOperator2);
            this.grpSerach2.Location = new System.Drawing.Point(16, 148);
            this.grpSerach2.Name = "grpSerach2";
            this.grpSerach2.Size = new System.Drawing.Size(432, 48);
            this.grpSerach2.TabIndex = 2;
            this.grpSerach2.TabStop = false;
            // 
            // dscField2
            // 
            this.dscField2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField2.Location = new System.Drawing.Point(268, 14);
            this.dscField2.Name = "dscField2";
            this.dscField2.QueryID = 0;
            this.dscField2.SelectedItem = null;
            this.dscField2.SelectedText = "";
            this.dscField2.Size = new System.Drawing.Size(152, 21);
            this.dscField2.TabIndex = 0;
            this.dscField2.Tag = "2";
            this.dscField2.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue2
            // 
            this.cmbValue2.Location = new System.Drawing.Point(12, 16);
            this.cmbValue2.Name = "cmbValue2";
            this.cmbValue2.Size = new System.Drawing.Size(116, 21);
            this.cmbValue2.TabIndex = 2;
            this.cmbValue2.Tag = "2";
            this.cmbValue2.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValue_KeyDown);
            this.cmbValue2.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator2
            // 
            this.cmbOperator2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator2.Location = new System.Drawing.Point(144, 16);
            this.cmbOperator2.Name = "cmbOperator2";
            this.cmbOperator2.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator2.TabIndex = 1;
            this.cmbOperator2.Tag = "2";
            this.cmbOperator2.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // grpSerach1
            // 
            this.grpSerach1.Controls.Add(this.dscField1);
            this.grpSerach1.Controls.Add(this.cmbValue1);
            this.grpSerach1.Controls.Add(this.cmbOperator1);
            this.grpSerach1.Location = new System.Drawing.Point(16, 100);
            this.grpSerach1.Name = "grpSerach1";
            this.grpSerach1.Size = new System.Drawing.Size(432, 48);
            this.grpSerach1.TabIndex = 1;
            this.grpSerach1.TabStop = false;
            // 
            // dscField1
            // 
            this.dscField1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dscField1.Location = new System.Drawing.Point(268, 16);
            this.dscField1.Name = "dscField1";
            this.dscField1.QueryID = 0;
            this.dscField1.SelectedItem = null;
            this.dscField1.SelectedText = "";
            this.dscField1.Size = new System.Drawing.Size(152, 21);
            this.dscField1.TabIndex = 0;
            this.dscField1.Tag = "1";
            this.dscField1.Changed += new PrileNix.Common.Form.DUCSysQueryPickerBase.ChangedDelegate(this.dscField_Changed);
            // 
            // cmbValue1
            // 
            this.cmbValue1.Location = new System.Drawing.Point(12, 16);
            this.cmbValue1.Name = "cmbValue1";
            this.cmbValue1.Size = new System.Drawing.Size(116, 21);
            this.cmbValue1.TabIndex = 3;
            this.cmbValue1.Tag = "1";
            this.cmbValue1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cmbValue_KeyDown);
            this.cmbValue1.DropDown += new System.EventHandler(this.cmbValue_DropDown);
            // 
            // cmbOperator1
            // 
            this.cmbOperator1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbOperator1.Location = new System.Drawing.Point(144, 16);
            this.cmbOperator1.Name = "cmbOperator1";
            this.cmbOperator1.Size = new System.Drawing.Size(112, 21);
            this.cmbOperator1.TabIndex = 1;
            this.cmbOperator1.Tag = "1";
            this.cmbOperator1.SelectedIndexChanged += new System.EventHandler(this.cmbOperator_SelectedIndexChanged);
            // 
            // btnOK
            // 
            this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(92, 468);
            this.btnOK.Name = "btnOK";
            this.btnOK.TabIndex = 3;
            this.btnOK.Text = "تایید";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(12, 468);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.TabIndex = 4;
            this.btnCancel.Text = "انصراف";
            // 
            // btnNewSearch
            // 
            this.btnNewSearch.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnNewSearch.Location = new System.Drawing.Point(372, 468);
            this.btnNewSearch.Name = "btnNewSearch";
            this.btnNewSearch.Size = new System.Drawing.Size(104, 23);
            this.btnNewSearch.TabIndex = 5;
            this.btnNewSearch.Text = "جستجوی جدید";
            this.btnNewSearch.Click += new System.EventHandler(this.btnNewSearch_Click);
            // 
            // frmSearch
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
            this.ClientSize = new System.Drawing.Size(486, 507);
            this.Controls.Add(this.btnNewSearch);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.grpAround);
            this.Controls.Add(this.pnlUp);
            this.Controls.Add(this.grpDivider);
            this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.Name = "frmSearch";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "جستجو";
            this.Load += new System.EventHandler(this.frmSearch_Load);
            this.pnlUp.ResumeLayout(false);
            this.grpAround.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.grpSerach5.ResumeLayout(false);
            this.grpSerach4.ResumeLayout(false);
            this.grpSerach3.ResumeLayout(false);
            this.grpSerach2.ResumeLayout(false);
            this.grpSerach1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Built only by btnOK_Click; read it after the dialog closes with OK.
        /// </summary>
        public string SearchCriteria
        {
            get { return searchCriteria; }
        }

        /// <summary>
        /// The setter stores the caller's reference, so Clear and Add in this form change the
        /// caller's list.
        /// </summary>
        public ArrayList SearchCriteriaConditionInfos
        {
            set { searchCriteriaConditionInfos = value; }
            get { return searchCriteriaConditionInfos; }
        }

        public int SysQueryID
        {
            set { sysQueryID = value; }
            get { return sysQueryID; }
        }

        /// <summary>
        /// The arrays must be built here first, because every handler below indexes them.
        /// </summary>
        private void frmSearch_Load(object sender, System.EventArgs e)
        {
            fields = new PrileNix.Common.Form.DUCSysQueryPicker[5] { dscField1, dscField2, dscField3, dscField4, dscField5 };
            operators = new System.Windows.Forms.ComboBox[5] { cmbOperator1, cmbOperator2, cmbOperator3, cmbOperator4, cmbOperator5 };
            values = new System.Windows.Forms.ComboBox[5] { cmbValue1, cmbValue2, cmbValue3, cmbValue4, cmbValue5 };

            for (int i = 1; i <= 5; i++)
            {
                cmbNum.Items.Add(i.ToString());
            }
            // Setting the index fires cmbNum_SelectedIndexChanged, which already sets numSearch to
            // 1 and resizes the form.
            cmbNum.SelectedIndex = 0;
            DetermineHight(1);
            FillCombo();

            if (searchCriteriaConditionInfos == null)
                searchCriteriaConditionInfos = new ArrayList();

            // Restoring needs at most five entries, since cmbNum has items only for indexes 0 to
            // 4.
            if (searchCriteriaConditionInfos.Count > 0)
            {
                cmbNum.SelectedIndex = searchCriteriaConditionInfos.Count - 1;
                numSearch = searchCriteriaConditionInfos.Count;
                DetermineHight(numSearch);

                PrileNix.Common.Model.SearchCriteriaConditionInfo scci;
                PrileNix.Common.Model.SysQueryFieldInfo sqfi;

                for (int i = 0; i < searchCriteriaConditionInfos.Count; i++)
                {
                    scci = (PrileNix.Common.Model.SearchCriteriaConditionInfo)searchCriteriaConditionInfos[i];
                    sqfi = g.GetSysQueryFieldInfo(scci.SysQueryFieldID);
                    fields[i].SelectedItem = sqfi;
                    // Called directly so the operator list is filled for the restored field before
                    // its saved index is selected below.
                    dscField_Changed(fields[i]);
                    // Selecting the operator fires cmbOperator_SelectedIndexChanged, which clears
                    // the value, so the saved value text must be set after this line.
                    operators[i].SelectedIndex = scci.OP;
                    values[i].Text = scci.Val;
                }
            }
        }

        /// <summary>
        /// The button's DialogResult is OK, so every path that sets DialogResult to None keeps the
        /// dialog open instead of closing it.
        /// </summary>
        private void btnOK_Click(object sender, System.EventArgs e)
        {
            // The first row must have both a field and an operator before anything is built.
            if (dscField1.SelectedItem == null || cmbOperator1.SelectedIndex == -1)
            {
                DialogResult = DialogResult.None;
                return;
            }

            string s;
            if (rdoAND.Checked == true)
                s = " AND ";
            else
                s = " OR ";

            // Each row appends "(term)" plus the separator, e.g. "(T.Age>30) AND (T.Name LIKE
            // N'%ab%') AND ".
            string clause = "";
            searchCriteriaConditionInfos.Clear();
            for (int i = 0; i < numSearch; i++)
            {
                if (fields[i].SelectedItem == null || operators[i].SelectedIndex == -1)
                {
                    DialogResult = DialogResult.None;
                    return;
                }

                // The table name prefixes the field only when it is non-empty: "T" and "Age" give
                // "T.Age", while "" and "Age" give "Age".
                string fieldName = fields[i].SelectedItem.TableName +
                    (fields[i].SelectedItem.TableName != string.Empty ? "." : "") +
                    fields[i].SelectedItem.FieldName;
                System.Data.DbType fieldType = fields[i].SelectedItem.DataType;
                // The operator item's Tag holds the SQL operator text set in dscField_Changed;
                // LIKE variants include surrounding spaces, so they are trimmed before comparing.
                string op = ((ListTwin)operators[i].SelectedItem).Tag.ToString();
                string val = values[i].Text;

                if (fieldType == System.Data.DbType.Boolean)
                {
                    // A value equal to the first of the two choices offered in cmbValue_DropDown
                    // becomes 1; any other text becomes 0.
                    clause = clause + "(" + fieldName + op + (val == "باشد" ? "1" : "0") + ")" + s;
                }
                else if (fieldType == System.Data.DbType.String ||
                    fieldType == System.Data.DbType.DateTime ||
                    fieldType == System.Data.DbType.Date)
                {
                    // Single quotes are doubled so the value stays inside the N'...' literal, e.g.
                    // O'Neil becomes N'O''Neil'.
                    string safeVal = val.Replace("'", "''");
                    if (op.Trim() == "LIKE" || op.Trim() == "NOT LIKE")
                        clause = clause + "(" + fieldName + op + "N'%" + safeVal + "%')" + s;
                    else
                        clause = clause + "(" + fieldName + op + "N'" + safeVal + "')" + s;
                }
                else
                {
                    // Any other type needs a numeric value, which is inserted unquoted; otherwise
                    // the row number is reported and the dialog stays open.
                    if (Routines.IsNumeric(val) == true)
                    {
                        clause = clause + "(" + fieldName + op + val + ")" + s;
                    }
                    else
                    {
                        Routines.ShowMessageBoxFa("عبارت شماره " + (i + 1).ToString() + " باید عدد باشد ",
                            "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error, this);
                        DialogResult = DialogResult.None;
                        return;
                    }
                }

                PrileNix.Common.Model.SearchCriteriaConditionInfo scci = new PrileNix.Common.Model.SearchCriteriaConditionInfo();
                scci.SysQueryID = sysQueryID;
                scci.SysQueryFieldID = fields[i].SelectedItem.ID;
                // The operator is stored as its list index, so restoring it depends on
                // dscField_Changed adding operators in the same order.
                scci.OP = operators[i].SelectedIndex;
                scci.Val = values[i].Text;
                searchCriteriaConditionInfos.Add(scci);
            }
            // Removes the last four characters: " OR " goes entirely, while " AND " leaves its
            // leading space, e.g. "(a=1) AND " becomes "(a=1) ".
            searchCriteria = clause.Remove(clause.Length - 4, 4);
            if (searchCriteria.Length != 0)
                searchCriteria = "(" + searchCriteria + ")";
            Close();
        }

        /// <summary>
        /// Shows the first num row groups and sizes the form to them; each row adds 48 pixels, e.g.
        /// num 3 gives grpAround 258 and the form 429 high.
        /// </summary>
        private void DetermineHight(int num)
        {
            grpSerach1.Visible = false;
            grpSerach2.Visible = false;
            grpSerach3.Visible = false;
            grpSerach4.Visible = false;
            grpSerach5.Visible = false;
            if (num >= 1) grpSerach1.Visible = true;
            if (num >= 2) grpSerach2.Visible = true;
            if (num >= 3) grpSerach3.Visible = true;
            if (num >= 4) grpSerach4.Visible = true;
            if (num >= 5) grpSerach5.Visible = true;
            grpAround.Height = 114 + (num * 48);
            this.Height = 285 + (num * 48);
        }

        private void cmbNum_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            // cmbNum items are the texts "1" to "5", so the text converts directly to the row
            // count.
            numSearch = Convert.ToInt32(cmbNum.Text);
            DetermineHight(numSearch);
        }

        private void FillCombo()
        {
            dscField1.QueryID = sysQueryID;
            dscField2.QueryID = sysQueryID;
            dscField3.QueryID = sysQueryID;
            dscField4.QueryID = sysQueryID;
            dscField5.QueryID = sysQueryID;
        }

        /// <summary>
        /// Rebuilds the operator list of the picker's row for the picked field's data type. A type
        /// not listed below leaves the list empty, so OK cannot accept that row.
        /// </summary>
        private void dscField_Changed(object sender)
        {
            DUCSysQueryPicker dsc = (DUCSysQueryPicker)sender;
            if (dsc.SelectedItem == null)
                return;

            // The picker's Tag, "1" to "5", selects the matching operator combo.
            int x = Convert.ToInt32(dsc.Tag);
            System.Windows.Forms.ComboBox cmbOperator = null;
            if (x == 1)
                cmbOperator = cmbOperator1;
            if (x == 2)
                cmbOperator = cmbOperator2;
            if (x == 3)
                cmbOperator = cmbOperator3;
            if (x == 4)
                cmbOperator = cmbOperator4;
            if (x == 5)
                cmbOperator = cmbOperator5;

            System.Data.DbType type = dsc.SelectedItem.DataType;
            cmbOperator.Items.Clear();

            if (type == System.Data.DbType.Int32 ||
                type == System.Data.DbType.Decimal ||
                type == System.Data.DbType.Double ||
                type == System.Data.DbType.Single ||
                type == System.Data.DbType.Currency)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("کوچکتر از", "<"));
                cmbOperator.Items.Add(new ListTwin("بزرگتر از", ">"));
                cmbOperator.Items.Add(new ListTwin("نامساوی با", "<>"));
            }
            if (type == System.Data.DbType.String)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("مشابه با", " LIKE "));
                cmbOperator.Items.Add(new ListTwin("نامشابه با", " NOT LIKE "));
            }
            if (type == System.Data.DbType.Date ||
                type == System.Data.DbType.DateTime)
            {
                cmbOperator.Items.Add(new ListTwin("برابر با", "="));
                cmbOperator.Items.Add(new ListTwin("مشابه با", " LIKE "));
                cmbOperator.Items.Add(new ListTwin("قبل از", "<"));
                cmbOperator.Items.Add(new ListTwin("بعد از", ">"));
            }
            if (type == System.Data.DbType.Boolean)
            {
                cmbOperator.Items.Add(new ListTwin(" ... ", "="));
            }
        }

        /// <summary>
        /// Fills the row's value list with the distinct values of its field. For String, Date and
        /// DateTime it filters only when the operator is LIKE, e.g. field Name, table T and text ab
        /// give SELECT DISTINCT Name FROM T WHERE (Name LIKE '%ab%'). Other types filter only when
        /// the text passes Routines.IsNumeric.
        /// </summary>
        private void cmbValue_DropDown(object sender, System.EventArgs e)
        {
            int i = 0;
            try
            {
                i = Convert.ToInt32(((System.Windows.Forms.ComboBox)sender).Tag) - 1;
                string fieldName = fields[i].SelectedItem.FieldName;
                string tableName = fields[i].SelectedItem.TableName;
                System.Data.DbType fieldType = fields[i].SelectedItem.DataType;
                string op = ((ListTwin)operators[i].SelectedItem).Tag.ToString();
                string val = values[i].Text;

                string where = "";
                if (fieldType == System.Data.DbType.Boolean)
                {
                    // Boolean fields get two fixed choices; btnOK_Click maps the first to 1.
                    values[i].Items.AddRange(new object[] { "باشد", "نباشد" });
                }
                else
                {
                    if (fieldType == System.Data.DbType.String ||
                        fieldType == System.Data.DbType.DateTime ||
                        fieldType == System.Data.DbType.Date)
                    {
                        if (op.Trim() == "LIKE")
                            where = "(" + fieldName + op + "'%" + val.Replace("'", "''") + "%')";
                        else
                            where = "";
                    }
                    else
                    {
                        if (Routines.IsNumeric(val) == true)
                            where = "(" + fieldName + op + val + ")";
                        else
                            where = "";
                    }

                    string query = "SELECT DISTINCT " + fieldName + " FROM " + tableName;
                    query += (where != string.Empty ? " WHERE " + where : "");
                    System.Data.DataTable dt = d.GetQueryFast(query);

                    values[i].DataSource = dt;
                    // The DataTable column is named after the field, so the field name serves as
                    // the display member.
                    values[i].DisplayMember = fieldName;
                }
            }
            catch
            {
                // Any failure, such as a row with no field or operator chosen yet, leaves the
                // value list without a data source.
                values[i].DataSource = null;
            }
        }

        private void cmbValue_KeyDown(object sender, System.Windows.Forms.KeyEventArgs e)
        {
            // Ctrl+Enter opens the value list, like clicking its arrow.
            if (e.KeyCode == Keys.Return && e.Control == true)
                ((System.Windows.Forms.ComboBox)sender).DroppedDown = true;
        }

        /// <summary>
        /// A new operator may no longer fit the chosen value, so the row's value selection is
        /// cleared.
        /// </summary>
        private void cmbOperator_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            int i = Convert.ToInt32(((System.Windows.Forms.ComboBox)sender).Tag) - 1;
            values[i].SelectedIndex = -1;
        }

        /// <summary>
        /// Resets to a single empty row. Setting cmbNum's index also fires its handler to resize
        /// the form, and clearing the shared list empties the caller's list too.
        /// </summary>
        private void btnNewSearch_Click(object sender, System.EventArgs e)
        {
            cmbNum.SelectedIndex = 0;
            numSearch = 1;
            searchCriteriaConditionInfos.Clear();
            for (int i = 0; i < 5; i++)
            {
                fields[i].SetEmpty();
                // Deselecting the operator also fires cmbOperator_SelectedIndexChanged for that
                // row, and the following line then empties the value text.
                operators[i].SelectedIndex = -1;
                values[i].Text = string.Empty;
            }
        }
    }
}
