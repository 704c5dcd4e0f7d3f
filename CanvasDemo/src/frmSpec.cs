/*
 * Builds a specification dialog with a name box, a multiline description box and ten property
 * rows, closed by OK and Cancel buttons. Within each row the text box, date picker, time picker,
 * hour picker and selector overlap in one area. The form itself never hides or shows any of them,
 * and its event handlers do nothing. The editors are public or internal so that code in other
 * classes can choose among them and read their values.
 */
using System;
using System.Windows.Forms;
using DevComponents.DotNetBar;
using System.Drawing;
using System.Data.OleDb;
using Jalsario.Library;
using com.Utility;
using PrileNix.MxCommon;
using PrileNix.LxCommon;

namespace CanvasDemo
{
    public class frmSpec : Office2007Form
    {
        /// <summary>
        /// InitializeComponent creates every control, so each control field stays null until this
        /// call has run.
        /// </summary>
        public frmSpec()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Closing with OK comes from btnOK's DialogResult property, not from this handler. Under
        /// ShowDialog a click ends the dialog and returns DialogResult.OK.
        /// </summary>
        private void btnOK_Click(object sender, EventArgs e)
        {
        }

        private void txtDesc_TextChanged(object sender, EventArgs e)
        {
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// The labels sit at x=522, six pixels to the right of the editors' shared right edge at
        /// 516.
        /// </summary>
        private Label lblName;
        private Label lblDesc;
        public TextBox txtName;
        public TextBox txtDesc;
        public Button btnOK;
        public Button btnCancel;
        private Jalsario.Controls.HLine hLineFixed;
        public Label lblProperty1;
        public Label lblProperty2;
        public Label lblProperty3;
        public Label lblProperty4;
        public Label lblProperty5;
        public Label lblProperty6;
        /// <summary>
        /// Each text box spans x=12 to 516 (12+504), the full width of its row, so the narrower
        /// editors drawn over it share that right edge.
        /// </summary>
        public TextBox txtProperty1;
        public TextBox txtProperty2;
        public TextBox txtProperty3;
        public TextBox txtProperty4;
        public TextBox txtProperty5;
        public TextBox txtProperty6;
        /// <summary>
        /// The date pickers start at x=366 and are 150 wide, ending at 516. Rows 7 to 10 reuse the
        /// text box's y value, so each picker fully covers the right end of its text box.
        /// </summary>
        public Jalsario.Controls.DUCDatePicker ddpProperty1;
        public Jalsario.Controls.DUCDatePicker ddpProperty2;
        public Jalsario.Controls.DUCDatePicker ddpProperty3;
        public Jalsario.Controls.DUCDatePicker ddpProperty4;
        public Jalsario.Controls.DUCDatePicker ddpProperty5;
        public Jalsario.Controls.DUCDatePicker ddpProperty6;
        /// <summary>
        /// These are internal, so only code in this assembly can reach the time pickers.
        /// </summary>
        internal Jalsario.Controls.DUCTimePicker dtpProperty1;
        internal Jalsario.Controls.DUCTimePicker dtpProperty2;
        internal Jalsario.Controls.DUCTimePicker dtpProperty3;
        internal Jalsario.Controls.DUCTimePicker dtpProperty4;
        internal Jalsario.Controls.DUCTimePicker dtpProperty5;
        internal Jalsario.Controls.DUCTimePicker dtpProperty6;
        /// <summary>
        /// The hour pickers span x=444 to 516 (444+72), the narrowest of the overlapping editors in
        /// each row.
        /// </summary>
        internal Jalsario.Controls.DUCHourPicker dhpProperty1;
        internal Jalsario.Controls.DUCHourPicker dhpProperty2;
        internal Jalsario.Controls.DUCHourPicker dhpProperty3;
        internal Jalsario.Controls.DUCHourPicker dhpProperty4;
        internal Jalsario.Controls.DUCHourPicker dhpProperty5;
        internal Jalsario.Controls.DUCHourPicker dhpProperty6;
        internal Jalsario.Controls.DUCHourPicker dhpProperty7;
        internal Jalsario.Controls.DUCTimePicker dtpProperty7;
        public Jalsario.Controls.DUCDatePicker ddpProperty7;
        public TextBox txtProperty7;
        public Label lblProperty7;
        internal Jalsario.Controls.DUCHourPicker dhpProperty8;
        internal Jalsario.Controls.DUCTimePicker dtpProperty8;
        public Jalsario.Controls.DUCDatePicker ddpProperty8;
        public TextBox txtProperty8;
        public Label lblProperty8;
        internal Jalsario.Controls.DUCHourPicker dhpProperty9;
        internal Jalsario.Controls.DUCTimePicker dtpProperty9;
        public Jalsario.Controls.DUCDatePicker ddpProperty9;
        public TextBox txtProperty9;
        public Label lblProperty9;
        internal Jalsario.Controls.DUCHourPicker dhpProperty10;
        internal Jalsario.Controls.DUCTimePicker dtpProperty10;
        public Jalsario.Controls.DUCDatePicker ddpProperty10;
        public TextBox txtProperty10;
        public Label lblProperty10;
        /// <summary>
        /// This line sits at y=390, between the last property row at about y=360 and the buttons at
        /// y=412.
        /// </summary>
        public Jalsario.Controls.HLine hLineNonFixed;
        /// <summary>
        /// These ActiveX selectors span x=294 to 516 (294+222), the widest editor after the text
        /// box. Their saved OcxState is loaded from the form's resources between BeginInit and
        /// EndInit.
        /// </summary>
        public AxAtashControls.AxAtashSelector dopProperty1;
        public AxAtashControls.AxAtashSelector dopProperty2;
        public AxAtashControls.AxAtashSelector dopProperty3;
        public AxAtashControls.AxAtashSelector dopProperty4;
        public AxAtashControls.AxAtashSelector dopProperty5;
        public AxAtashControls.AxAtashSelector dopProperty6;
        public AxAtashControls.AxAtashSelector dopProperty7;
        public AxAtashControls.AxAtashSelector dopProperty8;
        public AxAtashControls.AxAtashSelector dopProperty9;
        public AxAtashControls.AxAtashSelector dopProperty10;
        /// <summary>
        /// This stays null unless designer code adds components to it, which is why Dispose checks
        /// it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private void hLineFixed_Load(object sender, EventArgs e)
        {
        }

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // When disposing is false the call comes from the finalizer, so other managed objects
            // must not be touched.
            if ((disposing) && (components != null))
            {
                components.Dispose();
            }
            // This runs in both cases, letting the base form release its handle and child
            // controls.
            base.Dispose(disposing);
        }

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmSpec));
            this.lblName = new System.Windows.Forms.Label();
            this.lblDesc = new System.Windows.Forms.Label();
            this.txtName = new System.Windows.Forms.TextBox();
            this.txtDesc = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.hLineFixed = new Jalsario.Controls.HLine();
            this.lblProperty1 = new System.Windows.Forms.Label();
            this.lblProperty2 = new System.Windows.Forms.Label();
            this.lblProperty3 = new System.Windows.Forms.Label();
            this.lblProperty4 = new System.Windows.Forms.Label();
            this.lblProperty5 = new System.Windows.Forms.Label();
            this.lblProperty6 = new System.Windows.Forms.Label();
            this.txtProperty1 = new System.Windows.Forms.TextBox();
            this.txtProperty2 = new System.Windows.Forms.TextBox();
            this.txtProperty3 = new System.Windows.Forms.TextBox();
            this.txtProperty4 = new System.Windows.Forms.TextBox();
            this.txtProperty5 = new System.Windows.Forms.TextBox();
            this.txtProperty6 = new System.Windows.Forms.TextBox();
            this.ddpProperty1 = new Jalsario.Controls.DUCDatePicker();
            this.ddpProperty2 = new Jalsario.Controls.DUCDatePicker();
            this.ddpProperty3 = new Jalsario.Controls.DUCDatePicker();
            this.ddpProperty4 = new Jalsario.Controls.DUCDatePicker();
            this.ddpProperty5 = new Jalsario.Controls.DUCDatePicker();
            this.ddpProperty6 = new Jalsario.Controls.DUCDatePicker();
            this.dtpProperty1 = new Jalsario.Controls.DUCTimePicker();
            this.dtpProperty2 = new Jalsario.Controls.DUCTimePicker();
            this.dtpProperty3 = new Jalsario.Controls.DUCTimePicker();
            this.dtpProperty4 = new Jalsario.Controls.DUCTimePicker();
            this.dtpProperty5 = new Jalsario.Controls.DUCTimePicker();
            this.dtpProperty6 = new Jalsario.Controls.DUCTimePicker();
            this.dhpProperty1 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty2 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty3 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty4 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty5 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty6 = new Jalsario.Controls.DUCHourPicker();
            this.dhpProperty7 = new Jalsario.Controls.DUCHourPicker();
            this.dtpProperty7 = new Jalsario.Controls.DUCTimePicker();
            this.ddpProperty7 = new Jalsario.Controls.DUCDatePicker();
            this.txtProperty7 = new System.Windows.Forms.TextBox();
            this.lblProperty7 = new System.Windows.Forms.Label();
            this.dhpProperty8 = new Jalsario.Controls.DUCHourPicker();
            this.dtpProperty8 = new Jalsario.Controls.DUCTimePicker();
            this.ddpProperty8 = new Jalsario.Controls.DUCDatePicker();
            this.txtProperty8 = new System.Windows.Forms.TextBox();
            this.lblProperty8 = new System.Windows.Forms.Label();
            this.dhpProperty9 = new Jalsario.Controls.DUCHourPicker();
            this.dtpProperty9 = new Jalsario.Controls.DUCTimePicker();
            this.ddpProperty9 = new Jalsario.Controls.DUCDatePicker();
            this.txtProperty9 = new System.Windows.Forms.TextBox();
            this.lblProperty9 = new System.Windows.Forms.Label();
            this.dhpProperty10 = new Jalsario.Controls.DUCHourPicker();
            this.dtpProperty10 = new Jalsario.Controls.DUCTimePicker();
            this.ddpProperty10 = new Jalsario.Controls.DUCDatePicker();
            this.txtProperty10 = new System.Windows.Forms.TextBox();
            this.lblProperty10 = new System.Windows.Forms.Label();
            this.hLineNonFixed = new Jalsario.Controls.HLine();
            this.dopProperty1 = new AxAtashControls.AxAtashSelector();
            this.dopProperty2 = new AxAtashControls.AxAtashSelector();
            this.dopProperty3 = new AxAtashControls.AxAtashSelector();
            this.dopProperty4 = new AxAtashControls.AxAtashSelector();
            this.dopProperty5 = new AxAtashControls.AxAtashSelector();
            this.dopProperty6 = new AxAtashControls.AxAtashSelector();
            this.dopProperty7 = new AxAtashControls.AxAtashSelector();
            this.dopProperty8 = new AxAtashControls.AxAtashSelector();
            this.dopProperty9 = new AxAtashControls.AxAtashSelector();
            this.dopProperty10 = new AxAtashControls.AxAtashSelector();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty6)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty7)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty8)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty9)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty10)).BeginInit();
            this.SuspendLayout();
            // 
            // lblName
            // 
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblName.Location = new System.Drawing.Point(522, 9);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(24, 13);
            this.lblName.TabIndex = 0;
            this.lblName.Text = "نام:";
            // 
            // lblDesc
            // 
            this.lblDesc.AutoSize = true;
            this.lblDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblDesc.Location = new System.Drawing.Point(522, 32);
            this.lblDesc.Name = "lblDesc";
            this.lblDesc.Size = new System.Drawing.Size(34, 13);
            this.lblDesc.TabIndex = 1;
            this.lblDesc.Text = "شرح:";
            // 
            // txtName
            // 
            this.txtName.BackColor = System.Drawing.Color.White;
            this.txtName.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtName.Location = new System.Drawing.Point(12, 6);
            this.txtName.Name = "txtName";
            this.txtName.Size = new System.Drawing.Size(504, 20);
            this.txtName.TabIndex = 0;
            this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
            // 
            // txtDesc
            // 
            this.txtDesc.BackColor = System.Drawing.Color.White;
            this.txtDesc.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtDesc.Location = new System.Drawing.Point(12, 32);
            this.txtDesc.Multiline = true;
            this.txtDesc.Name = "txtDesc";
            this.txtDesc.Size = new System.Drawing.Size(504, 48);
            this.txtDesc.TabIndex = 1;
            this.txtDesc.TextChanged += new System.EventHandler(this.txtDesc_TextChanged);
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnOK.Location = new System.Drawing.Point(93, 412);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "تایید";
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Font = new System.Drawing.Font("Tahoma", 8F);
            this.btnCancel.Location = new System.Drawing.Point(12, 412);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.UseVisualStyleBackColor = true;
            // 
            // hLineFixed
            // 
            this.hLineFixed.Font = new System.Drawing.Font("Tahoma", 8F);
            this.hLineFixed.Location = new System.Drawing.Point(12, 86);
            this.hLineFixed.MaximumSize = new System.Drawing.Size(2000, 3);
            this.hLineFixed.Name = "hLineFixed";
            this.hLineFixed.Size = new System.Drawing.Size(504, 3);
            this.hLineFixed.TabIndex = 4;
            this.hLineFixed.Load += new System.EventHandler(this.hLineFixed_Load);
            // 
            // lblProperty1
            // 
            this.lblProperty1.AutoSize = true;
            this.lblProperty1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty1.Location = new System.Drawing.Point(522, 97);
            this.lblProperty1.Name = "lblProperty1";
            this.lblProperty1.Size = new System.Drawing.Size(53, 13);
            this.lblProperty1.TabIndex = 5;
            this.lblProperty1.Text = "خاصیت 1:";
            // 
            // lblProperty2
            // 
            this.lblProperty2.AutoSize = true;
            this.lblProperty2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty2.Location = new System.Drawing.Point(522, 126);
            this.lblProperty2.Name = "lblProperty2";
            this.lblProperty2.Size = new System.Drawing.Size(53, 13);
            this.lblProperty2.TabIndex = 6;
            this.lblProperty2.Text = "خاصیت 2:";
            // 
            // lblProperty3
            // 
            this.lblProperty3.AutoSize = true;
            this.lblProperty3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty3.Location = new System.Drawing.Point(522, 155);
            this.lblProperty3.Name = "lblProperty3";
            this.lblProperty3.Size = new System.Drawing.Size(53, 13);
            this.lblProperty3.TabIndex = 7;
            this.lblProperty3.Text = "خاصیت 3:";
            // 
            // lblProperty4
            // 
            this.lblProperty4.AutoSize = true;
            this.lblProperty4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty4.Location = new System.Drawing.Point(522, 184);
            this.lblProperty4.Name = "lblProperty4";
            this.lblProperty4.Size = new System.Drawing.Size(53, 13);
            this.lblProperty4.TabIndex = 8;
            this.lblProperty4.Text = "خاصیت 4:";
            // 
            // lblProperty5
            // 
            this.lblProperty5.AutoSize = true;
            this.lblProperty5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty5.Location = new System.Drawing.Point(522, 213);
            this.lblProperty5.Name = "lblProperty5";
            this.lblProperty5.Size = new System.Drawing.Size(53, 13);
            this.lblProperty5.TabIndex = 9;
            this.lblProperty5.Text = "خاصیت 5:";
            // 
            // lblProperty6
            // 
            this.lblProperty6.AutoSize = true;
            this.lblProperty6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty6.Location = new System.Drawing.Point(522, 242);
            this.lblProperty6.Name = "lblProperty6";
            this.lblProperty6.Size = new System.Drawing.Size(53, 13);
            this.lblProperty6.TabIndex = 10;
            this.lblProperty6.Text = "خاصیت 6:";
            // 
            // txtProperty1
            // 
            this.txtProperty1.BackColor = System.Drawing.Color.White;
            this.txtProperty1.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty1.Location = new System.Drawing.Point(12, 94);
            this.txtProperty1.Name = "txtProperty1";
            this.txtProperty1.Size = new System.Drawing.Size(504, 20);
            this.txtProperty1.TabIndex = 11;
            // 
            // txtProperty2
            // 
            this.txtProperty2.BackColor = System.Drawing.Color.White;
            this.txtProperty2.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty2.Location = new System.Drawing.Point(12, 123);
            this.txtProperty2.Name = "txtProperty2";
            this.txtProperty2.Size = new System.Drawing.Size(504, 20);
            this.txtProperty2.TabIndex = 12;
            // 
            // txtProperty3
            // 
            this.txtProperty3.BackColor = System.Drawing.Color.White;
            this.txtProperty3.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty3.Location = new System.Drawing.Point(12, 152);
            this.txtProperty3.Name = "txtProperty3";
            this.txtProperty3.Size = new System.Drawing.Size(504, 20);
            this.txtProperty3.TabIndex = 13;
            // 
            // txtProperty4
            // 
            this.txtProperty4.BackColor = System.Drawing.Color.White;
            this.txtProperty4.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty4.Location = new System.Drawing.Point(12, 181);
            this.txtProperty4.Name = "txtProperty4";
            this.txtProperty4.Size = new System.Drawing.Size(504, 20);
            this.txtProperty4.TabIndex = 14;
            // 
            // txtProperty5
            // 
            this.txtProperty5.BackColor = System.Drawing.Color.White;
            this.txtProperty5.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty5.Location = new System.Drawing.Point(12, 210);
            this.txtProperty5.Name = "txtProperty5";
            this.txtProperty5.Size = new System.Drawing.Size(504, 20);
            this.txtProperty5.TabIndex = 15;
            // 
            // txtProperty6
            // 
            this.txtProperty6.BackColor = System.Drawing.Color.White;
            this.txtProperty6.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty6.Location = new System.Drawing.Point(12, 239);
            this.txtProperty6.Name = "txtProperty6";
            this.txtProperty6.Size = new System.Drawing.Size(504, 20);
            this.txtProperty6.TabIndex = 16;
            // 
            // ddpProperty1
            // 
            this.ddpProperty1.Location = new System.Drawing.Point(366, 95);
            this.ddpProperty1.Name = "ddpProperty1";
            this.ddpProperty1.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty1.TabIndex = 17;
            // 
            // ddpProperty2
            // 
            this.ddpProperty2.Location = new System.Drawing.Point(366, 123);
            this.ddpProperty2.Name = "ddpProperty2";
            this.ddpProperty2.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty2.TabIndex = 18;
            // 
            // ddpProperty3
            // 
            this.ddpProperty3.Location = new System.Drawing.Point(366, 152);
            this.ddpProperty3.Name = "ddpProperty3";
            this.ddpProperty3.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty3.TabIndex = 19;
            // 
            // ddpProperty4
            // 
            this.ddpProperty4.Location = new System.Drawing.Point(366, 181);
            this.ddpProperty4.Name = "ddpProperty4";
            this.ddpProperty4.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty4.TabIndex = 20;
            // 
            // ddpProperty5
            // 
            this.ddpProperty5.Location = new System.Drawing.Point(366, 210);
            this.ddpProperty5.Name = "ddpProperty5";
            this.ddpProperty5.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty5.TabIndex = 21;
            // 
            // ddpProperty6
            // 
            this.ddpProperty6.Location = new System.Drawing.Point(366, 239);
            this.ddpProperty6.Name = "ddpProperty6";
            this.ddpProperty6.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty6.TabIndex = 22;
            // 
            // dtpProperty1
            // 
            this.dtpProperty1.BackColor = System.Drawing.Color.White;
            this.dtpProperty1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty1.Hour = 0;
            this.dtpProperty1.Location = new System.Drawing.Point(366, 94);
            this.dtpProperty1.Minute = 0;
            this.dtpProperty1.Name = "dtpProperty1";
            this.dtpProperty1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty1.Size = new System.Drawing.Size(150, 20);
            this.dtpProperty1.TabIndex = 41;
            this.dtpProperty1.Value = 0;
            // 
            // dtpProperty2
            // 
            this.dtpProperty2.BackColor = System.Drawing.Color.White;
            this.dtpProperty2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty2.Hour = 0;
            this.dtpProperty2.Location = new System.Drawing.Point(366, 122);
            this.dtpProperty2.Minute = 0;
            this.dtpProperty2.Name = "dtpProperty2";
            this.dtpProperty2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty2.Size = new System.Drawing.Size(150, 21);
            this.dtpProperty2.TabIndex = 42;
            this.dtpProperty2.Value = 0;
            // 
            // dtpProperty3
            // 
            this.dtpProperty3.BackColor = System.Drawing.Color.White;
            this.dtpProperty3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty3.Hour = 0;
            this.dtpProperty3.Location = new System.Drawing.Point(366, 151);
            this.dtpProperty3.Minute = 0;
            this.dtpProperty3.Name = "dtpProperty3";
            this.dtpProperty3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty3.Size = new System.Drawing.Size(150, 21);
            this.dtpProperty3.TabIndex = 43;
            this.dtpProperty3.Value = 0;
            // 
            // dtpProperty4
            // 
            this.dtpProperty4.BackColor = System.Drawing.Color.White;
            this.dtpProperty4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty4.Hour = 0;
            this.dtpProperty4.Location = new System.Drawing.Point(366, 180);
            this.dtpProperty4.Minute = 0;
            this.dtpProperty4.Name = "dtpProperty4";
            this.dtpProperty4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty4.Size = new System.Drawing.Size(150, 21);
            this.dtpProperty4.TabIndex = 44;
            this.dtpProperty4.Value = 0;
            // 
            // dtpProperty5
            // 
            this.dtpProperty5.BackColor = System.Drawing.Color.White;
            this.dtpProperty5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty5.Hour = 0;
            this.dtpProperty5.Location = new System.Drawing.Point(366, 209);
            this.dtpProperty5.Minute = 0;
            this.dtpProperty5.Name = "dtpProperty5";
            this.dtpProperty5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty5.Size = new System.Drawing.Size(150, 21);
            this.dtpProperty5.TabIndex = 45;
            this.dtpProperty5.Value = 0;
            // 
            // dtpProperty6
            // 
            this.dtpProperty6.BackColor = System.Drawing.Color.White;
            this.dtpProperty6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty6.Hour = 0;
            this.dtpProperty6.Location = new System.Drawing.Point(366, 238);
            this.dtpProperty6.Minute = 0;
            this.dtpProperty6.Name = "dtpProperty6";
            this.dtpProperty6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty6.Size = new System.Drawing.Size(150, 21);
            this.dtpProperty6.TabIndex = 46;
            this.dtpProperty6.Value = 0;
            // 
            // dhpProperty1
            // 
            this.dhpProperty1.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty1.Hour = 0;
            this.dhpProperty1.Location = new System.Drawing.Point(444, 95);
            this.dhpProperty1.Minute = 0;
            this.dhpProperty1.Name = "dhpProperty1";
            this.dhpProperty1.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty1.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty1.TabIndex = 47;
            this.dhpProperty1.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty1.Value = 0;
            this.dhpProperty1.ValueString = "00:00";
            // 
            // dhpProperty2
            // 
            this.dhpProperty2.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty2.Hour = 0;
            this.dhpProperty2.Location = new System.Drawing.Point(444, 123);
            this.dhpProperty2.Minute = 0;
            this.dhpProperty2.Name = "dhpProperty2";
            this.dhpProperty2.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty2.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty2.TabIndex = 48;
            this.dhpProperty2.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty2.Value = 0;
            this.dhpProperty2.ValueString = "00:00";
            // 
            // dhpProperty3
            // 
            this.dhpProperty3.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty3.Hour = 0;
            this.dhpProperty3.Location = new System.Drawing.Point(444, 151);
            this.dhpProperty3.Minute = 0;
            this.dhpProperty3.Name = "dhpProperty3";
            this.dhpProperty3.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty3.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty3.TabIndex = 49;
            this.dhpProperty3.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty3.Value = 0;
            this.dhpProperty3.ValueString = "00:00";
            // 
            // dhpProperty4
            // 
            this.dhpProperty4.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty4.Hour = 0;
            this.dhpProperty4.Location = new System.Drawing.Point(444, 180);
            this.dhpProperty4.Minute = 0;
            this.dhpProperty4.Name = "dhpProperty4";
            this.dhpProperty4.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty4.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty4.TabIndex = 50;
            this.dhpProperty4.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty4.Value = 0;
            this.dhpProperty4.ValueString = "00:00";
            // 
            // dhpProperty5
            // 
            this.dhpProperty5.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty5.Hour = 0;
            this.dhpProperty5.Location = new System.Drawing.Point(444, 210);
            this.dhpProperty5.Minute = 0;
            this.dhpProperty5.Name = "dhpProperty5";
            this.dhpProperty5.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty5.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty5.TabIndex = 51;
            this.dhpProperty5.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty5.Value = 0;
            this.dhpProperty5.ValueString = "00:00";
            // 
            // dhpProperty6
            // 
            this.dhpProperty6.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty6.Hour = 0;
            this.dhpProperty6.Location = new System.Drawing.Point(444, 238);
            this.dhpProperty6.Minute = 0;
            this.dhpProperty6.Name = "dhpProperty6";
            this.dhpProperty6.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty6.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty6.TabIndex = 52;
            this.dhpProperty6.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty6.Value = 0;
            this.dhpProperty6.ValueString = "00:00";
            // 
            // dhpProperty7
            // 
            this.dhpProperty7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty7.Hour = 0;
            this.dhpProperty7.Location = new System.Drawing.Point(444, 270);
            this.dhpProperty7.Minute = 0;
            this.dhpProperty7.Name = "dhpProperty7";
            this.dhpProperty7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty7.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty7.TabIndex = 57;
            this.dhpProperty7.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty7.Value = 0;
            this.dhpProperty7.ValueString = "00:00";
            // 
            // dtpProperty7
            // 
            this.dtpProperty7.BackColor = System.Drawing.Color.White;
            this.dtpProperty7.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty7.Hour = 0;
            this.dtpProperty7.Location = new System.Drawing.Point(366, 269);
            this.dtpProperty7.Minute = 0;
            this.dtpProperty7.Name = "dtpProperty7";
            this.dtpProperty7.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty7.Size = new System.Drawing.Size(150, 20);
            this.dtpProperty7.TabIndex = 56;
            this.dtpProperty7.Value = 0;
            // 
            // ddpProperty7
            // 
            this.ddpProperty7.Location = new System.Drawing.Point(366, 269);
            this.ddpProperty7.Name = "ddpProperty7";
            this.ddpProperty7.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty7.TabIndex = 55;
            // 
            // txtProperty7
            // 
            this.txtProperty7.BackColor = System.Drawing.Color.White;
            this.txtProperty7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty7.Location = new System.Drawing.Point(12, 269);
            this.txtProperty7.Name = "txtProperty7";
            this.txtProperty7.Size = new System.Drawing.Size(504, 20);
            this.txtProperty7.TabIndex = 54;
            // 
            // lblProperty7
            // 
            this.lblProperty7.AutoSize = true;
            this.lblProperty7.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty7.Location = new System.Drawing.Point(522, 273);
            this.lblProperty7.Name = "lblProperty7";
            this.lblProperty7.Size = new System.Drawing.Size(53, 13);
            this.lblProperty7.TabIndex = 53;
            this.lblProperty7.Text = "خاصیت 7:";
            // 
            // dhpProperty8
            // 
            this.dhpProperty8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty8.Hour = 0;
            this.dhpProperty8.Location = new System.Drawing.Point(444, 300);
            this.dhpProperty8.Minute = 0;
            this.dhpProperty8.Name = "dhpProperty8";
            this.dhpProperty8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty8.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty8.TabIndex = 62;
            this.dhpProperty8.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty8.Value = 0;
            this.dhpProperty8.ValueString = "00:00";
            // 
            // dtpProperty8
            // 
            this.dtpProperty8.BackColor = System.Drawing.Color.White;
            this.dtpProperty8.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty8.Hour = 0;
            this.dtpProperty8.Location = new System.Drawing.Point(366, 299);
            this.dtpProperty8.Minute = 0;
            this.dtpProperty8.Name = "dtpProperty8";
            this.dtpProperty8.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty8.Size = new System.Drawing.Size(150, 20);
            this.dtpProperty8.TabIndex = 61;
            this.dtpProperty8.Value = 0;
            // 
            // ddpProperty8
            // 
            this.ddpProperty8.Location = new System.Drawing.Point(366, 299);
            this.ddpProperty8.Name = "ddpProperty8";
            this.ddpProperty8.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty8.TabIndex = 60;
            // 
            // txtProperty8
            // 
            this.txtProperty8.BackColor = System.Drawing.Color.White;
            this.txtProperty8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty8.Location = new System.Drawing.Point(12, 299);
            this.txtProperty8.Name = "txtProperty8";
            this.txtProperty8.Size = new System.Drawing.Size(504, 20);
            this.txtProperty8.TabIndex = 59;
            // 
            // lblProperty8
            // 
            this.lblProperty8.AutoSize = true;
            this.lblProperty8.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty8.Location = new System.Drawing.Point(522, 303);
            this.lblProperty8.Name = "lblProperty8";
            this.lblProperty8.Size = new System.Drawing.Size(53, 13);
            this.lblProperty8.TabIndex = 58;
            this.lblProperty8.Text = "خاصیت 8:";
            // 
            // dhpProperty9
            // 
            this.dhpProperty9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty9.Hour = 0;
            this.dhpProperty9.Location = new System.Drawing.Point(444, 330);
            this.dhpProperty9.Minute = 0;
            this.dhpProperty9.Name = "dhpProperty9";
            this.dhpProperty9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty9.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty9.TabIndex = 67;
            this.dhpProperty9.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty9.Value = 0;
            this.dhpProperty9.ValueString = "00:00";
            // 
            // dtpProperty9
            // 
            this.dtpProperty9.BackColor = System.Drawing.Color.White;
            this.dtpProperty9.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty9.Hour = 0;
            this.dtpProperty9.Location = new System.Drawing.Point(366, 329);
            this.dtpProperty9.Minute = 0;
            this.dtpProperty9.Name = "dtpProperty9";
            this.dtpProperty9.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty9.Size = new System.Drawing.Size(150, 20);
            this.dtpProperty9.TabIndex = 66;
            this.dtpProperty9.Value = 0;
            // 
            // ddpProperty9
            // 
            this.ddpProperty9.Location = new System.Drawing.Point(366, 329);
            this.ddpProperty9.Name = "ddpProperty9";
            this.ddpProperty9.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty9.TabIndex = 65;
            // 
            // txtProperty9
            // 
            this.txtProperty9.BackColor = System.Drawing.Color.White;
            this.txtProperty9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty9.Location = new System.Drawing.Point(12, 329);
            this.txtProperty9.Name = "txtProperty9";
            this.txtProperty9.Size = new System.Drawing.Size(504, 20);
            this.txtProperty9.TabIndex = 64;
            // 
            // lblProperty9
            // 
            this.lblProperty9.AutoSize = true;
            this.lblProperty9.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty9.Location = new System.Drawing.Point(522, 333);
            this.lblProperty9.Name = "lblProperty9";
            this.lblProperty9.Size = new System.Drawing.Size(53, 13);
            this.lblProperty9.TabIndex = 63;
            this.lblProperty9.Text = "خاصیت 9:";
            // 
            // dhpProperty10
            // 
            this.dhpProperty10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dhpProperty10.Hour = 0;
            this.dhpProperty10.Location = new System.Drawing.Point(444, 361);
            this.dhpProperty10.Minute = 0;
            this.dhpProperty10.Name = "dhpProperty10";
            this.dhpProperty10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dhpProperty10.Size = new System.Drawing.Size(72, 19);
            this.dhpProperty10.TabIndex = 72;
            this.dhpProperty10.Time = new System.DateTime(2008, 5, 8, 0, 0, 0, 0);
            this.dhpProperty10.Value = 0;
            this.dhpProperty10.ValueString = "00:00";
            // 
            // dtpProperty10
            // 
            this.dtpProperty10.BackColor = System.Drawing.Color.White;
            this.dtpProperty10.Font = new System.Drawing.Font("Tahoma", 8.25F);
            this.dtpProperty10.Hour = 0;
            this.dtpProperty10.Location = new System.Drawing.Point(366, 360);
            this.dtpProperty10.Minute = 0;
            this.dtpProperty10.Name = "dtpProperty10";
            this.dtpProperty10.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.dtpProperty10.Size = new System.Drawing.Size(150, 20);
            this.dtpProperty10.TabIndex = 71;
            this.dtpProperty10.Value = 0;
            // 
            // ddpProperty10
            // 
            this.ddpProperty10.Location = new System.Drawing.Point(366, 360);
            this.ddpProperty10.Name = "ddpProperty10";
            this.ddpProperty10.Size = new System.Drawing.Size(150, 20);
            this.ddpProperty10.TabIndex = 70;
            // 
            // txtProperty10
            // 
            this.txtProperty10.BackColor = System.Drawing.Color.White;
            this.txtProperty10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.txtProperty10.Location = new System.Drawing.Point(12, 360);
            this.txtProperty10.Name = "txtProperty10";
            this.txtProperty10.Size = new System.Drawing.Size(504, 20);
            this.txtProperty10.TabIndex = 69;
            // 
            // lblProperty10
            // 
            this.lblProperty10.AutoSize = true;
            this.lblProperty10.Font = new System.Drawing.Font("Tahoma", 8F);
            this.lblProperty10.Location = new System.Drawing.Point(522, 365);
            this.lblProperty10.Name = "lblProperty10";
            this.lblProperty10.Size = new System.Drawing.Size(59, 13);
            this.lblProperty10.TabIndex = 68;
            this.lblProperty10.Text = "خاصیت 10:";
            // 
            // hLineNonFixed
            // 
            this.hLineNonFixed.Font = new System.Drawing.Font("Tahoma", 8F);
            this.hLineNonFixed.Location = new System.Drawing.Point(12, 390);
            this.hLineNonFixed.MaximumSize = new System.Drawing.Size(2000, 3);
            this.hLineNonFixed.Name = "hLineNonFixed";
            this.hLineNonFixed.Size = new System.Drawing.Size(504, 3);
            this.hLineNonFixed.TabIndex = 73;
            // 
            // dopProperty1
            // 
            this.dopProperty1.Enabled = true;
            this.dopProperty1.Location = new System.Drawing.Point(294, 93);
            this.dopProperty1.Name = "dopProperty1";
            this.dopProperty1.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty1.OcxState")));
            this.dopProperty1.Size = new System.Drawing.Size(222, 21);
            this.dopProperty1.TabIndex = 84;
            // 
            // dopProperty2
            // 
            this.dopProperty2.Enabled = true;
            this.dopProperty2.Location = new System.Drawing.Point(294, 122);
            this.dopProperty2.Name = "dopProperty2";
            this.dopProperty2.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty2.OcxState")));
            this.dopProperty2.Size = new System.Drawing.Size(222, 21);
            this.dopProperty2.TabIndex = 85;
            // 
            // dopProperty3
            // 
            this.dopProperty3.Enabled = true;
            this.dopProperty3.Location = new System.Drawing.Point(294, 151);
            this.dopProperty3.Name = "dopProperty3";
            this.dopProperty3.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty3.OcxState")));
            this.dopProperty3.Size = new System.Drawing.Size(222, 21);
            this.dopProperty3.TabIndex = 86;
            // 
            // dopProperty4
            // 
            this.dopProperty4.Enabled = true;
            this.dopProperty4.Location = new System.Drawing.Point(294, 180);
            this.dopProperty4.Name = "dopProperty4";
            this.dopProperty4.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty4.OcxState")));
            this.dopProperty4.Size = new System.Drawing.Size(222, 21);
            this.dopProperty4.TabIndex = 87;
            // 
            // dopProperty5
            // 
            this.dopProperty5.Enabled = true;
            this.dopProperty5.Location = new System.Drawing.Point(294, 209);
            this.dopProperty5.Name = "dopProperty5";
            this.dopProperty5.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty5.OcxState")));
            this.dopProperty5.Size = new System.Drawing.Size(222, 21);
            this.dopProperty5.TabIndex = 88;
            // 
            // dopProperty6
            // 
            this.dopProperty6.Enabled = true;
            this.dopProperty6.Location = new System.Drawing.Point(294, 238);
            this.dopProperty6.Name = "dopProperty6";
            this.dopProperty6.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty6.OcxState")));
            this.dopProperty6.Size = new System.Drawing.Size(222, 21);
            this.dopProperty6.TabIndex = 89;
            // 
            // dopProperty7
            // 
            this.dopProperty7.Enabled = true;
            this.dopProperty7.Location = new System.Drawing.Point(294, 268);
            this.dopProperty7.Name = "dopProperty7";
            this.dopProperty7.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty7.OcxState")));
            this.dopProperty7.Size = new System.Drawing.Size(222, 21);
            this.dopProperty7.TabIndex = 90;
            // 
            // dopProperty8
            // 
            this.dopProperty8.Enabled = true;
            this.dopProperty8.Location = new System.Drawing.Point(294, 298);
            this.dopProperty8.Name = "dopProperty8";
            this.dopProperty8.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty8.OcxState")));
            this.dopProperty8.Size = new System.Drawing.Size(222, 21);
            this.dopProperty8.TabIndex = 91;
            // 
            // dopProperty9
            // 
            this.dopProperty9.Enabled = true;
            this.dopProperty9.Location = new System.Drawing.Point(294, 329);
            this.dopProperty9.Name = "dopProperty9";
            this.dopProperty9.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty9.OcxState")));
            this.dopProperty9.Size = new System.Drawing.Size(222, 21);
            this.dopProperty9.TabIndex = 92;
            // 
            // dopProperty10
            // 
            this.dopProperty10.Enabled = true;
            this.dopProperty10.Location = new System.Drawing.Point(294, 359);
            this.dopProperty10.Name = "dopProperty10";
            this.dopProperty10.OcxState = ((System.Windows.Forms.AxHost.State)(resources.GetObject("dopProperty10.OcxState")));
            this.dopProperty10.Size = new System.Drawing.Size(222, 21);
            this.dopProperty10.TabIndex = 93;
            // 
            // frmSpec
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(217)))), ((int)(((byte)(247)))));
            this.ClientSize = new System.Drawing.Size(580, 451);
            this.Controls.Add(this.dopProperty10);
            this.Controls.Add(this.dopProperty9);
            this.Controls.Add(this.dopProperty8);
            this.Controls.Add(this.dopProperty7);
            this.Controls.Add(this.dopProperty6);
            this.Controls.Add(this.dopProperty5);
            this.Controls.Add(this.dopProperty4);
            this.Controls.Add(this.dopProperty3);
            this.Controls.Add(this.dopProperty2);
            this.Controls.Add(this.dopProperty1);
            this.Controls.Add(this.hLineNonFixed);
            this.Controls.Add(this.dhpProperty10);
            this.Controls.Add(this.dtpProperty10);
            this.Controls.Add(this.ddpProperty10);
            this.Controls.Add(this.txtProperty10);
            this.Controls.Add(this.lblProperty10);
            this.Controls.Add(this.dhpProperty9);
            this.Controls.Add(this.dtpProperty9);
            this.Controls.Add(this.ddpProperty9);
            this.Controls.Add(this.txtProperty9);
            this.Controls.Add(this.lblProperty9);
            this.Controls.Add(this.dhpProperty8);
            this.Controls.Add(this.dtpProperty8);
            this.Controls.Add(this.ddpProperty8);
            this.Controls.Add(this.txtProperty8);
            this.Controls.Add(this.lblProperty8);
            this.Controls.Add(this.dhpProperty7);
            this.Controls.Add(this.dtpProperty7);
            this.Controls.Add(this.ddpProperty7);
            this.Controls.Add(this.txtProperty7);
            this.Controls.Add(this.lblProperty7);
            this.Controls.Add(this.dhpProperty6);
            this.Controls.Add(this.dhpProperty5);
            this.Controls.Add(this.dhpProperty4);
            this.Controls.Add(this.dhpProperty3);
            this.Controls.Add(this.dhpProperty2);
            this.Controls.Add(this.dhpProperty1);
            this.Controls.Add(this.dtpProperty6);
            this.Controls.Add(this.dtpProperty5);
            this.Controls.Add(this.dtpProperty4);
            this.Controls.Add(this.dtpProperty3);
            this.Controls.Add(this.dtpProperty2);
            this.Controls.Add(this.dtpProperty1);
            this.Controls.Add(this.ddpProperty6);
            this.Controls.Add(this.ddpProperty5);
            this.Controls.Add(this.ddpProperty4);
            this.Controls.Add(this.ddpProperty3);
            this.Controls.Add(this.ddpProperty2);
            this.Controls.Add(this.ddpProperty1);
            this.Controls.Add(this.txtProperty6);
            this.Controls.Add(this.txtProperty5);
            this.Controls.Add(this.txtProperty4);
            this.Controls.Add(this.txtProperty3);
            this.Controls.Add(this.txtProperty2);
            this.Controls.Add(this.txtProperty1);
            this.Controls.Add(this.lblProperty6);
            this.Controls.Add(this.lblProperty5);
            this.Controls.Add(this.lblProperty4);
            this.Controls.Add(this.lblProperty3);
            this.Controls.Add(this.lblProperty2);
            this.Controls.Add(this.lblProperty1);
            this.Controls.Add(this.hLineFixed);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtDesc);
            this.Controls.Add(this.txtName);
            this.Controls.Add(this.lblDesc);
            this.Controls.Add(this.lblName);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmSpec";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.Text = "مشخصات کاربردی";
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty6)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty7)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty8)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty9)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dopProperty10)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}
