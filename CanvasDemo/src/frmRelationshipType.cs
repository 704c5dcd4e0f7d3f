/*
 * Dialog for entering a relationship type: its name, description, base and related entity types,
 * participation quantities and line drawing options. Clear must run after strAccessConn and
 * ModelTypeID are set. It resets the inputs and fills the visible entity type combos and their
 * hidden twins in the same order. A selected index in a visible combo therefore maps to the entity
 * type ID at that index in its hidden partner. A 30 ms timer keeps OK and the entity type combos
 * in step with the current input, and leaving the name box rejects a name already used in the
 * model.
 */
using System;
using System.Linq;
using System.Data;
using System.Drawing;
using Jalsario.Library;
using System.Security.Principal;
using Microsoft.Win32;
using System.Data.SqlClient;
using System.Windows.Forms;

using com.Utility;
using System.ComponentModel;
namespace CanvasDemo
{
    public class frmRelationshipType : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Connection string for both database reads in this form; Clear and the name check open a
        /// new SqlConnection from it each time.
        /// </summary>
        public string strAccessConn = default(string);
        /// <summary>
        /// Limits both the entity type list and the duplicate name check to one model; it is
        /// concatenated straight into the SQL text.
        /// </summary>
        public int ModelTypeID = 0;
        /// <summary>
        /// Zero while creating a new type. A positive value locks both entity type combos through
        /// the timer and excludes this record from the duplicate name check.
        /// </summary>
        public int RelationshipTypeID = 0;

        private System.Windows.Forms.Button btnCancel;
        private System.Windows.Forms.Button btnOK;
        public System.Windows.Forms.ComboBox cmbBaseEntityType;
        public System.Windows.Forms.Label lblBaseEntityType;
        public System.Windows.Forms.Label lblDesc;
        public System.Windows.Forms.Label lblName;
        public System.Windows.Forms.TextBox txtDesc;
        public System.Windows.Forms.TextBox txtName;
        public System.Windows.Forms.ComboBox cmbRelatedEntityType;
        public System.Windows.Forms.Label lblRelatedEntityType;
        public System.Windows.Forms.CheckBox chkCanBeConditional;
        private System.Windows.Forms.Timer timer1;
        /// <summary>
        /// This combo and cmbBaseEntityTypeHide stay invisible and hold only the integer IDs, one
        /// per name in the matching visible combo.
        /// </summary>
        public System.Windows.Forms.ComboBox cmbRelatedEntityTypeHide;
        public System.Windows.Forms.ComboBox cmbBaseEntityTypeHide;
        public System.Windows.Forms.NumericUpDown nudLineWidth;
        public System.Windows.Forms.Button btnBorderColor;
        public System.Windows.Forms.CheckBox chkHasFixedBorderColor;
        public System.Windows.Forms.Label lblLineWidth;
        public System.Windows.Forms.CheckBox chkHasInitiator;
        public System.Windows.Forms.CheckBox chkHasTerminator;
        public System.Windows.Forms.CheckBox chkHasDashLineBorder;
        public System.Windows.Forms.CheckBox chkHasTwoLinesBorder;
        public System.Windows.Forms.Label lblBorderColor;
        private Jalsario.Controls.HLine hLine1;
        public System.Windows.Forms.NumericUpDown nudBaseMaximumQty;
        public System.Windows.Forms.Label lblBaseMaximumQty;
        public System.Windows.Forms.NumericUpDown nudBaseMinimumQty;
        public System.Windows.Forms.Label lblBaseMinimumQty;
        public System.Windows.Forms.NumericUpDown nudRelatedMaximumQty;
        public System.Windows.Forms.Label lblRelatedMaximumQty;
        public System.Windows.Forms.NumericUpDown nudRelatedMinimumQty;
        public System.Windows.Forms.Label lblRelatedMinimumQty;

        private System.ComponentModel.IContainer components = null;

        public frmRelationshipType()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Polls rather than reacting to events, so the state can lag input by up to one 30 ms
        /// interval. For example, a name of "  " trims to empty and leaves OK disabled even with
        /// both entity types chosen.
        /// </summary>
        private void timer1_Tick(System.Object sender, System.EventArgs e)
        {
            if (txtName.Text.Trim() != "" && cmbBaseEntityType.SelectedIndex >= 0 && cmbRelatedEntityType.SelectedIndex >= 0)
                btnOK.Enabled = true;
            else
                btnOK.Enabled = false;

            if (RelationshipTypeID > 0)
            {
                cmbBaseEntityType.Enabled = false;
                cmbRelatedEntityType.Enabled = false;
            }
            else
            {
                cmbBaseEntityType.Enabled = true;
                cmbRelatedEntityType.Enabled = true;
            }
        }

        /// <summary>
        /// All four combos are emptied before reloading, so repeated calls do not duplicate items.
        /// The casts below expect a non-null string Name in column 1 and an int ID in column 0.
        /// </summary>
        public void Clear()
        {
            txtName.Text = "";
            txtDesc.Text = "";

            chkCanBeConditional.Checked = false;

            btnBorderColor.BackColor = Color.Gray;
            nudLineWidth.Value = 1;

            nudBaseMaximumQty.Value = 0;
            nudBaseMinimumQty.Value = 0;
            nudRelatedMaximumQty.Value = 0;
            nudRelatedMinimumQty.Value = 0;

            chkHasDashLineBorder.Checked = false;
            chkHasFixedBorderColor.Checked = false;
            chkHasInitiator.Checked = false;
            chkHasTerminator.Checked = false;
            chkHasTwoLinesBorder.Checked = false;

            cmbBaseEntityType.Items.Clear();
            cmbRelatedEntityType.Items.Clear();
            cmbBaseEntityTypeHide.Items.Clear();
            cmbRelatedEntityTypeHide.Items.Clear();

            {
                SqlConnection SQLConn = null;
                SQLConn = new SqlConnection(strAccessConn);
                var sqlCmd1 = new SqlCommand();
                sqlCmd1.Connection = SQLConn;
                string strsql1;
                DataSet EntityTypeDS = new DataSet();

                // Ordering by Sequence and adding each row to all four combos in one pass keeps
                // indices aligned. For example, row (7, "Person") first gives "Person" at index 0
                // of each visible combo and 7 at index 0 of each hidden one.
                strsql1 = "Select ID,Name as Name from tblAtashModelEntityType Where ModelTypeID = " + ModelTypeID + " Order By Sequence";
                sqlCmd1.CommandText = strsql1;
                SqlDataAdapter sqlAdp1 = new SqlDataAdapter(sqlCmd1);
                SQLConn.Open();
                sqlAdp1.Fill(EntityTypeDS, "EntityTypes");
                SQLConn.Close();

                DataRowCollection Rows1 = EntityTypeDS.Tables["EntityTypes"].Rows;
                foreach (DataRow Row1 in Rows1)
                {
                    cmbBaseEntityType.Items.Add((string)Row1[1]);
                    cmbBaseEntityTypeHide.Items.Add((int)Row1[0]);
                    cmbRelatedEntityType.Items.Add((string)Row1[1]);
                    cmbRelatedEntityTypeHide.Items.Add((int)Row1[0]);
                }
            }
        }

        /// <summary>
        /// Name as it was when the box gained focus; the duplicate check restores it.
        /// </summary>
        string PrevName = default(string);
        private void txtName_Leave(System.Object sender, System.EventArgs e)
        {
            {
                SqlConnection SQLConn = null;
                SQLConn = new SqlConnection(strAccessConn);
                var sqlCmd1 = new SqlCommand();
                sqlCmd1.Connection = SQLConn;
                string strsql1;
                DataSet RTDS = new DataSet();

                // Name goes in as a parameter, and the IDs are concatenated. Excluding the current
                // ID lets an edited type keep its own name. For example, record 5 renamed to its
                // existing name matches nothing. Only types whose base entity type belongs to this
                // model are compared.
                strsql1 = "Select Name From tblAtashModelRelationshipType Where Name = @Name and ID <> " 
                    + RelationshipTypeID + " and BaseEntityTypeID in (Select ID from tblAtashModelEntityType Where ModelTypeID = " +ModelTypeID+")";
                sqlCmd1.CommandText = strsql1;
                sqlCmd1.Parameters.AddWithValue("@Name", txtName.Text);
                SqlDataAdapter sqlAdp1 = new SqlDataAdapter(sqlCmd1);
                SQLConn.Open();
                sqlAdp1.Fill(RTDS,"SameNames");
                SQLConn.Close();

                DataRowCollection Rows1 = RTDS.Tables["SameNames"].Rows;
                // The loop only tests whether any row came back; break stops after the first, so
                // the message shows once.
                foreach (DataRow Row1 in Rows1)
                {
                    Routines.ShowMessageBoxFa("نام نوع ارتباط تکراری است.", "نام تکراری", MessageBoxButtons.OK, MessageBoxIcon.Error);

                    txtName.Text = PrevName;
                    // Sends focus back to the name box so the restored name can be edited again.
                    ActiveControl = txtName;

                    break;
                }
            }
        }

        private void txtName_Enter(System.Object sender, System.EventArgs e)
        {
            PrevName = txtName.Text;
        }


        private void cmbBaseEntityType_Leave(System.Object sender, System.EventArgs e)
        {
        }

        int PrevBaseEntityType = default(int);
        private void cmbBaseEntityType_Enter(System.Object sender, System.EventArgs e)
        {
            PrevBaseEntityType = cmbBaseEntityType.SelectedIndex;
        }

        int PrevRelatedEntityType = default(int);
        private void cmbRelatedEntityType_Enter(System.Object sender, System.EventArgs e)
        {
            PrevRelatedEntityType = cmbRelatedEntityType.SelectedIndex;
        }

        private void cmbRelatedEntityType_Leave(System.Object sender, System.EventArgs e)
        {
        }


        private void cmbRelatedEntityType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }


        private void cmbBaseEntityType_SelectedIndexChanged(System.Object sender, System.EventArgs e)
        {
        }

        /// <summary>
        /// A cancelled dialog leaves the current color alone; the chosen color is kept only as the
        /// button's BackColor, which Clear resets to Gray.
        /// </summary>
        private void btnBorderColor_Click(System.Object sender, System.EventArgs e)
        {
            ColorDialog ColorDlg = new ColorDialog();
            if (ColorDlg.ShowDialog() != DialogResult.OK)
                return;

            Color selColor = ColorDlg.Color;
            btnBorderColor.BackColor = selColor;
        }

        private void frmRelationshipType_Paint(System.Object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        private void nudMaximumQty_ValueChanged(System.Object sender, System.EventArgs e)
        {

        }

        /// <summary>
        /// Disposing components also disposes timer1, which was created with that container, so the
        /// polling stops with the form.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both buttons carry a DialogResult, so either one closes a modal dialog with that result.
        /// timer1 starts enabled here, so polling begins at construction. Line width ranges 1 to
        /// 10. The maximum quantity boxes allow 0 to 1000, and the minimum boxes keep the
        /// NumericUpDown default of 0 to 100.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmRelationshipType));
            this.btnCancel = new System.Windows.Forms.Button();
            this.btnOK = new System.Windows.Forms.Button();
            this.cmbBaseEntityType = new System.Windows.Forms.ComboBox();
            this.lblBaseEntityType = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.txtName = new System.Windows.Forms.TextBox();
            this.cmbRelatedEntityType = new System.Windows.Forms.ComboBox();
            this.lblRelatedEntityType = new System.Windows.Forms.Label();
            this.chkCanBeConditional = new System.Windows.Forms.CheckBox();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.cmbRelatedEntityTypeHide = new System.Windows.Forms.ComboBox();
            this.cmbBaseEntityTypeHide = new System.Windows.Forms.ComboBox();
            this.nudLineWidth = new System.Windows.Forms.NumericUpDown();
            this.btnBorderColor = new System.Windows.Forms.Button();
            this.chkHasFixedBorderColor = new System.Windows.Forms.CheckBox();
            this.lblLineWidth = new System.Windows.Forms.Label();
            this.chkHasInitiator = new System.Windows.Forms.CheckBox();
            this.chkHasTerminator = new System.Windows.Forms.CheckBox();
            this.chkHasDashLineBorder = new System.Windows.Forms.CheckBox();
            this.chkHasTwoLinesBorder = new System.Windows.Forms.CheckBox();
            this.lblBorderColor = new System.Windows.Forms.Label();
            this.hLine1 = new Jalsario.Controls.HLine();
            this.nudBaseMaximumQty = new System.Windows.Forms.NumericUpDown();
            this.lblBaseMaximumQty = new System.Windows.Forms.Label();
            this.nudBaseMinimumQty = new System.Windows.Forms.NumericUpDown();
            this.lblBaseMinimumQty = new System.Windows.Forms.Label();
            this.nudRelatedMaximumQty = new System.Windows.Forms.NumericUpDown();
            this.lblRelatedMaximumQty = new System.Windows.Forms.Label();
            this.nudRelatedMinimumQty = new System.Windows.Forms.NumericUpDown();
            this.lblRelatedMinimumQty = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseMaximumQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseMinimumQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelatedMaximumQty)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelatedMinimumQty)).BeginInit();
            this.SuspendLayout();
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.Location = new System.Drawing.Point(12, 347);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(72, 30);
            this.btnCancel.TabIndex = 79;
            this.btnCancel.Text = "انصراف";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOK.Location = new System.Drawing.Point(90, 347);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(72, 30);
            this.btnOK.TabIndex = 78;
            this.btnOK.Text = "تایید";
            // 
            // cmbBaseEntityType
            // 
            this.cmbBaseEntityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbBaseEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbBaseEntityType.FormattingEnabled = true;
            this.cmbBaseEntityType.Location = new System.Drawing.Point(304, 106);
            this.cmbBaseEntityType.Name = "cmbBaseEntityType";
            this.cmbBaseEntityType.Size = new System.Drawing.Size(146, 21);
            this.cmbBaseEntityType.TabIndex = 75;
            this.cmbBaseEntityType.SelectedIndexChanged += new System.EventHandler(this.cmbBaseEntityType_SelectedIndexChanged);
            this.cmbBaseEntityType.Leave += new System.EventHandler(this.cmbBaseEntityType_Leave);
            this.cmbBaseEntityType.Enter += new System.EventHandler(this.cmbBaseEntityType_Enter);
            // 
            // lblBaseEntityType
            // 
            this.lblBaseEntityType.AutoSize = true;
            this.lblBaseEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBaseEntityType.Location = new System.Drawing.Point(452, 109);
            this.lblBaseEntityType.Name = "lblBaseEntityType";
            this.lblBaseEntityType.Size = new System.Drawing.Size(88, 13);
            this.lblBaseEntityType.TabIndex = 82;
            this.lblBaseEntityType.Text = "نوع موجودیت پایه:";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDesc.Location = new System.Drawing.Point(452, 40);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(34, 13);
            this.lblDesc.TabIndex = 81;
            this.lblDesc.Text = "شرح:";
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblName.Location = new System.Drawing.Point(452, 15);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.TabIndex = 80;
            this.lblName.Text = "نام:";
            // 
            // txtDesc
            // 
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDesc.Location = new System.Drawing.Point(12, 37);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(438, 37);
            this.txtDesc.TabIndex = 74;
            // 
            // txtName
            // 
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtName.Location = new System.Drawing.Point(12, 12);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(438, 20);
            this.txtName.TabIndex = 72;
            this.txtName.Leave += new System.EventHandler(this.txtName_Leave);
            this.txtName.Enter += new System.EventHandler(this.txtName_Enter);
            // 
            // cmbRelatedEntityType
            // 
            this.cmbRelatedEntityType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRelatedEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbRelatedEntityType.FormattingEnabled = true;
            this.cmbRelatedEntityType.Location = new System.Drawing.Point(304, 164);
            this.cmbRelatedEntityType.Name = "cmbRelatedEntityType";
            this.cmbRelatedEntityType.Size = new System.Drawing.Size(146, 21);
            this.cmbRelatedEntityType.TabIndex = 83;
            this.cmbRelatedEntityType.SelectedIndexChanged += new System.EventHandler(this.cmbRelatedEntityType_SelectedIndexChanged);
            this.cmbRelatedEntityType.Leave += new System.EventHandler(this.cmbRelatedEntityType_Leave);
            this.cmbRelatedEntityType.Enter += new System.EventHandler(this.cmbRelatedEntityType_Enter);
            // 
            // lblRelatedEntityType
            // 
            this.lblRelatedEntityType.AutoSize = true;
            this.lblRelatedEntityType.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblRelatedEntityType.Location = new System.Drawing.Point(452, 167);
            this.lblRelatedEntityType.Name = "lblRelatedEntityType";
            this.lblRelatedEntityType.Size = new System.Drawing.Size(99, 13);
            this.lblRelatedEntityType.TabIndex = 84;
            this.lblRelatedEntityType.Text = "نوع موجودیت مرتبط:";
            // 
            // chkCanBeConditional
            // 
            this.chkCanBeConditional.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkCanBeConditional.Location = new System.Drawing.Point(339, 80);
            this.chkCanBeConditional.Name = "chkCanBeConditional";
            this.chkCanBeConditional.Size = new System.Drawing.Size(112, 17);
            this.chkCanBeConditional.TabIndex = 85;
            this.chkCanBeConditional.Text = "امکان مشروط بودن";
            this.chkCanBeConditional.UseVisualStyleBackColor = true;
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 30;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // cmbRelatedEntityTypeHide
            // 
            this.cmbRelatedEntityTypeHide.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbRelatedEntityTypeHide.FormattingEnabled = true;
            this.cmbRelatedEntityTypeHide.Location = new System.Drawing.Point(110, 347);
            this.cmbRelatedEntityTypeHide.Name = "cmbRelatedEntityTypeHide";
            this.cmbRelatedEntityTypeHide.Size = new System.Drawing.Size(146, 21);
            this.cmbRelatedEntityTypeHide.TabIndex = 87;
            this.cmbRelatedEntityTypeHide.Visible = false;
            // 
            // cmbBaseEntityTypeHide
            // 
            this.cmbBaseEntityTypeHide.Font = new System.Drawing.Font("Tahoma", 8F);
            this.cmbBaseEntityTypeHide.FormattingEnabled = true;
            this.cmbBaseEntityTypeHide.Location = new System.Drawing.Point(402, 347);
            this.cmbBaseEntityTypeHide.Name = "cmbBaseEntityTypeHide";
            this.cmbBaseEntityTypeHide.Size = new System.Drawing.Size(146, 21);
            this.cmbBaseEntityTypeHide.TabIndex = 86;
            this.cmbBaseEntityTypeHide.Visible = false;
            // 
            // nudLineWidth
            // 
            this.nudLineWidth.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudLineWidth.Location = new System.Drawing.Point(374, 280);
            this.nudLineWidth.Maximum = new decimal(new int[] { 10, 0, 0, 0 });
            this.nudLineWidth.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudLineWidth.Name = "nudLineWidth";
            this.nudLineWidth.Size = new System.Drawing.Size(76, 20);
            this.nudLineWidth.TabIndex = 92;
            this.nudLineWidth.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // btnBorderColor
            // 
            this.btnBorderColor.FlatAppearance.BorderColor = System.Drawing.Color.Gray;
            this.btnBorderColor.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBorderColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnBorderColor.Location = new System.Drawing.Point(18, 307);
            this.btnBorderColor.Name = "btnBorderColor";
            this.btnBorderColor.Size = new System.Drawing.Size(140, 21);
            this.btnBorderColor.TabIndex = 94;
            this.btnBorderColor.UseVisualStyleBackColor = true;
            this.btnBorderColor.Click += new System.EventHandler(this.btnBorderColor_Click);
            // 
            // chkHasFixedBorderColor
            // 
            this.chkHasFixedBorderColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasFixedBorderColor.Location = new System.Drawing.Point(329, 310);
            this.chkHasFixedBorderColor.Name = "chkHasFixedBorderColor";
            this.chkHasFixedBorderColor.Size = new System.Drawing.Size(122, 17);
            this.chkHasFixedBorderColor.TabIndex = 93;
            this.chkHasFixedBorderColor.Text = "دارای رنگ مرزی ثابت";
            this.chkHasFixedBorderColor.UseVisualStyleBackColor = true;
            // 
            // lblLineWidth
            // 
            this.lblLineWidth.AutoSize = true;
            this.lblLineWidth.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblLineWidth.Location = new System.Drawing.Point(452, 282);
            this.lblLineWidth.Name = "lblLineWidth";
            this.lblLineWidth.Size = new System.Drawing.Size(54, 13);
            this.lblLineWidth.TabIndex = 95;
            this.lblLineWidth.Text = "عرض خط:";
            // 
            // chkHasInitiator
            // 
            this.chkHasInitiator.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasInitiator.Location = new System.Drawing.Point(49, 257);
            this.chkHasInitiator.Name = "chkHasInitiator";
            this.chkHasInitiator.Size = new System.Drawing.Size(109, 17);
            this.chkHasInitiator.TabIndex = 91;
            this.chkHasInitiator.Text = "دارای نماد ابتدایی";
            this.chkHasInitiator.UseVisualStyleBackColor = true;
            // 
            // chkHasTerminator
            // 
            this.chkHasTerminator.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasTerminator.Location = new System.Drawing.Point(340, 257);
            this.chkHasTerminator.Name = "chkHasTerminator";
            this.chkHasTerminator.Size = new System.Drawing.Size(111, 17);
            this.chkHasTerminator.TabIndex = 90;
            this.chkHasTerminator.Text = "دارای نماد انتهایی";
            this.chkHasTerminator.UseVisualStyleBackColor = true;
            // 
            // chkHasDashLineBorder
            // 
            this.chkHasDashLineBorder.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasDashLineBorder.Location = new System.Drawing.Point(50, 234);
            this.chkHasDashLineBorder.Name = "chkHasDashLineBorder";
            this.chkHasDashLineBorder.Size = new System.Drawing.Size(108, 17);
            this.chkHasDashLineBorder.TabIndex = 89;
            this.chkHasDashLineBorder.Text = "دارای مرز خط چین";
            this.chkHasDashLineBorder.UseVisualStyleBackColor = true;
            // 
            // chkHasTwoLinesBorder
            // 
            this.chkHasTwoLinesBorder.Font = new System.Drawing.Font("Tahoma", 8F);
            this.chkHasTwoLinesBorder.Location = new System.Drawing.Point(343, 234);
            this.chkHasTwoLinesBorder.Name = "chkHasTwoLinesBorder";
            this.chkHasTwoLinesBorder.Size = new System.Drawing.Size(108, 17);
            this.chkHasTwoLinesBorder.TabIndex = 88;
            this.chkHasTwoLinesBorder.Text = "دارای مرز دوخطی";
            this.chkHasTwoLinesBorder.UseVisualStyleBackColor = true;
            // 
            // lblBorderColor
            // 
            this.lblBorderColor.AutoSize = true;
            this.lblBorderColor.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBorderColor.Location = new System.Drawing.Point(160, 310);
            this.lblBorderColor.Name = "lblBorderColor";
            this.lblBorderColor.Size = new System.Drawing.Size(57, 13);
            this.lblBorderColor.TabIndex = 96;
            this.lblBorderColor.Text = "رنگ مرزی:";
            // 
            // hLine1
            // 
            this.hLine1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.hLine1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.hLine1.Location = new System.Drawing.Point(12, 218);
            this.hLine1.MaximumSize = new System.Drawing.Size(2000, 3);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(437, 3);
            this.hLine1.TabIndex = 97;
            // 
            // nudBaseMaximumQty
            // 
            this.nudBaseMaximumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudBaseMaximumQty.Location = new System.Drawing.Point(12, 132);
            this.nudBaseMaximumQty.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudBaseMaximumQty.Name = "nudBaseMaximumQty";
            this.nudBaseMaximumQty.Size = new System.Drawing.Size(76, 20);
            this.nudBaseMaximumQty.TabIndex = 100;
            this.nudBaseMaximumQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nudBaseMaximumQty.ValueChanged += new System.EventHandler(this.nudMaximumQty_ValueChanged);
            // 
            // lblBaseMaximumQty
            // 
            this.lblBaseMaximumQty.AutoSize = true;
            this.lblBaseMaximumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBaseMaximumQty.Location = new System.Drawing.Point(90, 134);
            this.lblBaseMaximumQty.Name = "lblBaseMaximumQty";
            this.lblBaseMaximumQty.Size = new System.Drawing.Size(101, 13);
            this.lblBaseMaximumQty.TabIndex = 101;
            this.lblBaseMaximumQty.Text = "حداکثر تعداد شرکت:";
            // 
            // nudBaseMinimumQty
            // 
            this.nudBaseMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudBaseMinimumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudBaseMinimumQty.Location = new System.Drawing.Point(374, 130);
            this.nudBaseMinimumQty.Name = "nudBaseMinimumQty";
            this.nudBaseMinimumQty.Size = new System.Drawing.Size(76, 20);
            this.nudBaseMinimumQty.TabIndex = 98;
            this.nudBaseMinimumQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblBaseMinimumQty
            // 
            this.lblBaseMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblBaseMinimumQty.AutoSize = true;
            this.lblBaseMinimumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblBaseMinimumQty.Location = new System.Drawing.Point(452, 132);
            this.lblBaseMinimumQty.Name = "lblBaseMinimumQty";
            this.lblBaseMinimumQty.Size = new System.Drawing.Size(100, 13);
            this.lblBaseMinimumQty.TabIndex = 99;
            this.lblBaseMinimumQty.Text = "حداقل تعداد شرکت:";
            // 
            // nudRelatedMaximumQty
            // 
            this.nudRelatedMaximumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudRelatedMaximumQty.Location = new System.Drawing.Point(12, 191);
            this.nudRelatedMaximumQty.Maximum = new decimal(new int[] { 1000, 0, 0, 0 });
            this.nudRelatedMaximumQty.Name = "nudRelatedMaximumQty";
            this.nudRelatedMaximumQty.Size = new System.Drawing.Size(76, 20);
            this.nudRelatedMaximumQty.TabIndex = 104;
            this.nudRelatedMaximumQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblRelatedMaximumQty
            // 
            this.lblRelatedMaximumQty.AutoSize = true;
            this.lblRelatedMaximumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblRelatedMaximumQty.Location = new System.Drawing.Point(90, 193);
            this.lblRelatedMaximumQty.Name = "lblRelatedMaximumQty";
            this.lblRelatedMaximumQty.Size = new System.Drawing.Size(101, 13);
            this.lblRelatedMaximumQty.TabIndex = 105;
            this.lblRelatedMaximumQty.Text = "حداکثر تعداد شرکت:";
            // 
            // nudRelatedMinimumQty
            // 
            this.nudRelatedMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.nudRelatedMinimumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.nudRelatedMinimumQty.Location = new System.Drawing.Point(374, 189);
            this.nudRelatedMinimumQty.Name = "nudRelatedMinimumQty";
            this.nudRelatedMinimumQty.Size = new System.Drawing.Size(76, 20);
            this.nudRelatedMinimumQty.TabIndex = 102;
            this.nudRelatedMinimumQty.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // lblRelatedMinimumQty
            // 
            this.lblRelatedMinimumQty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.lblRelatedMinimumQty.AutoSize = true;
            this.lblRelatedMinimumQty.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblRelatedMinimumQty.Location = new System.Drawing.Point(452, 191);
            this.lblRelatedMinimumQty.Name = "lblRelatedMinimumQty";
            this.lblRelatedMinimumQty.Size = new System.Drawing.Size(100, 13);
            this.lblRelatedMinimumQty.TabIndex = 103;
            this.lblRelatedMinimumQty.Text = "حداقل تعداد شرکت:";
            // 
            // frmRelationshipType
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(560, 386);
            this.Controls.Add(this.nudRelatedMaximumQty);
            this.Controls.Add(this.lblRelatedMaximumQty);
            this.Controls.Add(this.nudRelatedMinimumQty);
            this.Controls.Add(this.lblRelatedMinimumQty);
            this.Controls.Add(this.nudBaseMaximumQty);
            this.Controls.Add(this.lblBaseMaximumQty);
            this.Controls.Add(this.nudBaseMinimumQty);
            this.Controls.Add(this.lblBaseMinimumQty);
            this.Controls.Add(this.hLine1);
            this.Controls.Add(this.lblBorderColor);
            this.Controls.Add(this.nudLineWidth);
            this.Controls.Add(this.btnBorderColor);
            this.Controls.Add(this.chkHasFixedBorderColor);
            this.Controls.Add(this.lblLineWidth);
            this.Controls.Add(this.chkHasInitiator);
            this.Controls.Add(this.chkHasTerminator);
            this.Controls.Add(this.chkHasDashLineBorder);
            this.Controls.Add(this.chkHasTwoLinesBorder);
            this.Controls.Add(this.cmbRelatedEntityTypeHide);
            this.Controls.Add(this.cmbBaseEntityTypeHide);
            this.Controls.Add(this.chkCanBeConditional);
            this.Controls.Add(this.cmbRelatedEntityType);
            this.Controls.Add(this.lblRelatedEntityType);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.cmbBaseEntityType);
            this.Controls.Add(this.lblBaseEntityType);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblName);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRelationshipType";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "انواع ارتباط";
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.frmRelationshipType_Paint);
            ((System.ComponentModel.ISupportInitialize)(this.nudLineWidth)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseMaximumQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudBaseMinimumQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelatedMaximumQty)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudRelatedMinimumQty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
