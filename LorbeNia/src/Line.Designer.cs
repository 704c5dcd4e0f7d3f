using System.Drawing;
using System.Windows.Forms;

#pragma warning disable 1591

namespace LorbeNia
{
    [Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Line : UserControl
    {
        private System.ComponentModel.IContainer components;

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
            SuspendLayout();
            // 
            // Line
            // 
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            Name = "Line";
            Size = new Size(507, 22);
            ResumeLayout(false);
        }
    }
}
