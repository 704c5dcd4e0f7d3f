using System.Diagnostics;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ProcessExecuter
{
    [DesignerGenerated()]
    public partial class frmFlowWork : Form
    {
        [DebuggerNonUserCode()]
        public frmFlowWork()
        {
            InitializeComponent();
        }

        //Form overrides dispose to clean up the component list.
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && this.components != null)
                {
                    this.components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [DebuggerStepThrough()]
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmFlowWork));
            this.adtFlowDate = new AxAtashControls.AxAtashDate();
            this.atmFlowTime = new AxAtashControls.AxAtashTime();
            ((System.ComponentModel.ISupportInitialize)this.adtFlowDate).BeginInit();
            ((System.ComponentModel.ISupportInitialize)this.atmFlowTime).BeginInit();
            this.SuspendLayout();

            //adtFlowDate

            this.adtFlowDate.Enabled = true;
            this.adtFlowDate.Location = new System.Drawing.Point(123, 77);
            this.adtFlowDate.Name = "adtFlowDate";
            this.adtFlowDate.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("adtFlowDate.OcxState");
            this.adtFlowDate.Size = new System.Drawing.Size(97, 22);
            this.adtFlowDate.TabIndex = 0;
            //atmFlowTime

            this.atmFlowTime.Enabled = true;
            this.atmFlowTime.Location = new System.Drawing.Point(121, 177);
            this.atmFlowTime.Name = "atmFlowTime";
            this.atmFlowTime.OcxState = (System.Windows.Forms.AxHost.State)resources.GetObject("atmFlowTime.OcxState");
            this.atmFlowTime.Size = new System.Drawing.Size(74, 23);
            this.atmFlowTime.TabIndex = 1;
            //frmFlowWork

            this.AutoScaleDimensions = new System.Drawing.SizeF(6.0f, 13.0f);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(292, 266);
            this.Controls.Add(this.atmFlowTime);
            this.Controls.Add(this.adtFlowDate);
            this.Name = "frmFlowWork";
            this.Text = "frmFlowWork";
            ((System.ComponentModel.ISupportInitialize)this.adtFlowDate).EndInit();
            ((System.ComponentModel.ISupportInitialize)this.atmFlowTime).EndInit();
            this.ResumeLayout(false);
        }

        [AccessedThroughProperty("adtFlowDate")]
        private AxAtashControls.AxAtashDate _adtFlowDate;

        internal virtual AxAtashControls.AxAtashDate adtFlowDate
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._adtFlowDate;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._adtFlowDate = value;
            }
        }

        [AccessedThroughProperty("atmFlowTime")]
        private AxAtashControls.AxAtashTime _atmFlowTime;

        internal virtual AxAtashControls.AxAtashTime atmFlowTime
        {
            [DebuggerNonUserCode()]
            get
            {
                return this._atmFlowTime;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                this._atmFlowTime = value;
            }
        }
    }
}
