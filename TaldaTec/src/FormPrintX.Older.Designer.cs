using Microsoft.VisualBasic.CompilerServices;
using System.Drawing;
using System.Windows.Forms;
namespace TaldaTec
{
	[Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	partial class FormPrintX : System.Windows.Forms.Form
	{
		//Form overrides dispose to clean up the component list.
		[System.Diagnostics.DebuggerNonUserCode()]
		protected override void Dispose(bool disposing)
		{
			if (disposing && components != null) {
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	
		private System.ComponentModel.IContainer components;
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormPrintX));
			this.CRViewer = new CrystalDecisions.Windows.Forms.CrystalReportViewer();
			this.CRReport = new CrystalDecisions.CrystalReports.Engine.ReportDocument();
			this.SuspendLayout();
			//
			//CRViewer
			//
			this.CRViewer.ActiveViewIndex = -1;
			this.CRViewer.Cursor = System.Windows.Forms.Cursors.Default;
			this.CRViewer.Dock = DockStyle.Fill;
			this.CRViewer.DisplayGroupTree = false;
			this.CRViewer.DisplayStatusBar = false;
			this.CRViewer.DrillDownSubreportName = "";
			this.CRViewer.GroupTreeImagesFolderUrl = "";
			this.CRViewer.Location = new Point(0, 0);
			this.CRViewer.Name = "CRViewer";
			this.CRViewer.ReportSource = null;
			this.CRViewer.SelectionFormula = "";
			this.CRViewer.Size = new Size(907, 546);
			this.CRViewer.TabIndex = 0;
			this.CRViewer.ViewTimeSelectionFormula = "";
			//
			//FormPrintX
			//
			this.AutoScaleBaseSize = new Size(5, 13);
			this.BackColor = Color.Black;
			this.ClientSize = new Size(907, 546);
			this.Controls.Add(this.CRViewer);
			this.Font = new Font("Tahoma", 8.25f, FontStyle.Regular, GraphicsUnit.Point, Conversions.ToByte(178));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Sizable;
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "FormPrintX";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = " ";
			this.ResumeLayout(false);
	
		}
		internal CrystalDecisions.CrystalReports.Engine.ReportDocument CRReport;
		internal CrystalDecisions.Windows.Forms.CrystalReportViewer CRViewer;
	
	
	}
}
