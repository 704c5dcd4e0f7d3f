using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar;

#pragma warning disable 1591

namespace LorbeNia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Image : UserControl
    {
        private System.ComponentModel.IContainer components;
        [AccessedThroughProperty("BalloonTip1")]
        private BalloonTip _BalloonTip1;

        //UserControl overrides dispose to clean up the component list.
        protected override void Dispose(bool disposing)
        {
            if (disposing && components is object)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            BalloonTip1 = new BalloonTip();
            SuspendLayout();
            // 
            // Image
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "Image";
            ResumeLayout(false);
        }

        internal virtual BalloonTip BalloonTip1
        {
            [System.Diagnostics.DebuggerNonUserCode()]
            get
            {
                return _BalloonTip1;
            }

            [System.Diagnostics.DebuggerNonUserCode()]
            [MethodImpl(MethodImplOptions.Synchronized)]
            set
            {
                _BalloonTip1 = value;
            }
        }
    }
}
