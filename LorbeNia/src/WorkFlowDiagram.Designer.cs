namespace LorbeNia
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class WorkFlowDiagram : global::System.Windows.Forms.UserControl
    {

        //WorkFlowDiagram overrides dispose to clean up the component list.
        [global::System.Diagnostics.DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                {
                    components.Dispose();
                }
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        //Required by the Windows Form Designer
        private global::System.ComponentModel.IContainer components;

        //NOTE: The following procedure is required by the Windows Form Designer
        //It can be modified using the Windows Form Designer.  
        //Do not modify it using the code editor.
        [global::System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            this.SuspendLayout();
            //WorkFlowDiagram
            this.AutoScaleDimensions = new global::System.Drawing.SizeF(6f, 13f);
            this.AutoScaleMode = global::System.Windows.Forms.AutoScaleMode.Font;
            this.Name = "WorkFlowDiagram";
            this.Size = new global::System.Drawing.Size(162, 154);
            this.ResumeLayout(false);
        }
    }
}
