/*
 * A time entry control with separate hour and minute text boxes inside a bordered panel. Each box
 * rejects key presses other than digits and control characters, and any text change in either box
 * raises Changed. Hour and Minute convert the box text to integers through Routines helpers. Value
 * combines the two into a total number of minutes and splits such a total back into the boxes.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalsario.Utility;

namespace Jalsario.Controls
{
    public class DUCTimePicker : System.Windows.Forms.UserControl
    {
        public delegate void ChangedDelegate();
        public event ChangedDelegate Changed;
        private System.Windows.Forms.TextBox txtMin;
        private System.Windows.Forms.Label lblMin;
        private System.Windows.Forms.Label lblHour;
        private System.Windows.Forms.TextBox txtHour;
        private System.Windows.Forms.Panel pnlAround;

        private System.ComponentModel.Container components = null;

        public DUCTimePicker()
        {
            // Required for Windows Form Designer support
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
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

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DUCTimePicker));
            this.txtMin = new System.Windows.Forms.TextBox();
            this.txtHour = new System.Windows.Forms.TextBox();
            this.lblMin = new System.Windows.Forms.Label();
            this.lblHour = new System.Windows.Forms.Label();
            this.pnlAround = new System.Windows.Forms.Panel();
            this.pnlAround.SuspendLayout();
            this.SuspendLayout();
            // 
            // txtMin
            // 
            this.txtMin.AccessibleDescription = null;
            this.txtMin.AccessibleName = null;
            resources.ApplyResources(this.txtMin, "txtMin");
            this.txtMin.BackColor = System.Drawing.Color.White;
            this.txtMin.BackgroundImage = null;
            this.txtMin.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtMin.Font = null;
            this.txtMin.Name = "txtMin";
            this.txtMin.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtMin_KeyPress);
            this.txtMin.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // txtHour
            // 
            this.txtHour.AccessibleDescription = null;
            this.txtHour.AccessibleName = null;
            resources.ApplyResources(this.txtHour, "txtHour");
            this.txtHour.BackColor = System.Drawing.Color.White;
            this.txtHour.BackgroundImage = null;
            this.txtHour.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.txtHour.Font = null;
            this.txtHour.Name = "txtHour";
            this.txtHour.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtHour_KeyPress);
            this.txtHour.TextChanged += new System.EventHandler(this.txt_TextChanged);
            // 
            // lblMin
            // 
            this.lblMin.AccessibleDescription = null;
            this.lblMin.AccessibleName = null;
            resources.ApplyResources(this.lblMin, "lblMin");
            this.lblMin.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.lblMin.Font = null;
            this.lblMin.Name = "lblMin";
            // 
            // lblHour
            // 
            this.lblHour.AccessibleDescription = null;
            this.lblHour.AccessibleName = null;
            resources.ApplyResources(this.lblHour, "lblHour");
            this.lblHour.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(224)), ((System.Byte)(224)), ((System.Byte)(224)));
            this.lblHour.Font = null;
            this.lblHour.Name = "lblHour";
            // 
            // pnlAround
            // 
            this.pnlAround.AccessibleDescription = null;
            this.pnlAround.AccessibleName = null;
            resources.ApplyResources(this.pnlAround, "pnlAround");
            this.pnlAround.BackgroundImage = null;
            this.pnlAround.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.pnlAround.Controls.Add(this.txtHour);
            this.pnlAround.Controls.Add(this.lblMin);
            this.pnlAround.Controls.Add(this.txtMin);
            this.pnlAround.Controls.Add(this.lblHour);
            this.pnlAround.Font = null;
            this.pnlAround.Name = "pnlAround";
            // 
            // DUCTimePicker
            // 
            this.AccessibleDescription = null;
            this.AccessibleName = null;
            resources.ApplyResources(this, "$this");
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = null;
            this.Controls.Add(this.pnlAround);
            this.Name = "DUCTimePicker";
            this.RightToLeftChanged += new System.EventHandler(this.DUCTimePicker_RightToLeftChanged);
            this.pnlAround.ResumeLayout(false);
            this.pnlAround.PerformLayout();
            this.ResumeLayout(false);
        }
        private void DUCTimePicker_RightToLeftChanged(object sender, System.EventArgs e)
        {
            // Forces the control back to left-to-right. The event raised by this assignment finds
            // the value already No, so nothing changes a second time.
            this.RightToLeft = System.Windows.Forms.RightToLeft.No;
        }

        private void txtMin_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            // char.IsNumber also accepts non-Latin digits, such as Arabic-Indic ones, and control
            // characters let backspace through.
            bool IsNumber = char.IsNumber(e.KeyChar);
            bool IsControl = char.IsControl(e.KeyChar);
            if (!IsNumber && !IsControl)
                e.Handled = true;
        }

        private void txtHour_KeyPress(object sender, System.Windows.Forms.KeyPressEventArgs e)
        {
            bool IsNumber = char.IsNumber(e.KeyChar);
            bool IsControl = char.IsControl(e.KeyChar);
            if (!IsNumber && !IsControl)
                e.Handled = true;
        }

        private void txt_TextChanged(object sender, System.EventArgs e)
        {
            // Fires on every text change in either box, once for each character typed.
            if (Changed != null) Changed();
        }
        
        #region Properties
        public int Hour
        {
            get
            {
                int i = 0;
                Routines.GetStringNumericValue(txtHour.Text, out i, 0);
                return i;
            }
            set
            {
                Routines.SetStringNumericValue(this.txtHour, value);
            }
        }
        public int Minute
        {
            get
            {
                int i = 0;
                Routines.GetStringNumericValue(txtMin.Text, out i, 0);
                return i;
            }
            set
            {
                Routines.SetStringNumericValue(this.txtMin, value);
            }
        }
        
        public int Value
        {
            get
            {
                // Total minutes; for example, Hour 2 and Minute 30 give 150.
                return Minute + Hour*60;
            }
            set
            {
                // Integer division splits the total: 150 gives h = 2 and m = 30. Division
                // truncates toward zero, so -90 gives h = -1 and m = -30. Minute is written before
                // Hour.
                int h = value / 60;
                int m = value - h * 60;
                this.Minute = m;
                this.Hour = h;
            }
        }
        #endregion Properties
    }
}
