using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

using CrystalDecisions.Shared;
using CrystalDecisions.Windows.Forms;

using Microsoft.VisualBasic.CompilerServices;

namespace TaldaTec
{
	/// <summary>
	/// Viewer window used by comCrystalRptX2008, both modally and for printing without being shown.
	/// </summary>
	[global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
	public  class FormPrintX : Form
	{

		[DebuggerNonUserCode()]
		public FormPrintX() : base()
		{
			FormClosing += FormPrintX_FormClosing;
			Load += FormPrintX_Load;
			// This call is required by the designer.
			InitializeComponent();
		}

		//Form overrides dispose to clean up the component list.
		[DebuggerNonUserCode()]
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
		private IContainer components;

		[AccessedThroughProperty("CRViewer")]
		private CrystalReportViewer _CRViewer;
		
		//NOTE: The following procedure is required by the Windows Form Designer
		//It can be modified using the Windows Form Designer.  
		//Do not modify it using the code editor.
		[DebuggerStepThrough()]
		private void InitializeComponent()
		{
			CRViewer = new CrystalReportViewer();
			SuspendLayout();
			//
			//CRViewer
			//
			CRViewer.ActiveViewIndex = -1;
			CRViewer.BorderStyle = BorderStyle.FixedSingle;
			CRViewer.Dock = DockStyle.Fill;
			CRViewer.Location = new Point(0, 0);
			CRViewer.Name = "CRViewer";
			
			CRViewer.SelectionFormula = "";
			CRViewer.Size = new Size(483, 338);
			CRViewer.TabIndex = 0;
			CRViewer.ViewTimeSelectionFormula = "";
			//
			//FormPrintX
			//
			ClientSize = new Size(483, 338);
			Controls.Add(CRViewer);
			Name = "FormPrintX";
			StartPosition = FormStartPosition.CenterScreen;
			ResumeLayout(false);
		}

		internal virtual CrystalReportViewer CRViewer
		{
			[DebuggerNonUserCode()]
			get
			{
				return _CRViewer;
			}
			[MethodImpl(MethodImplOptions.Synchronized)]
			[DebuggerNonUserCode()]
			set
			{
				_CRViewer = value;
			}
		}
		
		private void FormPrintX_Load(object sender, EventArgs e)
		{
			var CRV = CRViewer;
			CRV.Left = 0;
			CRV.Top = 0;
			CRV.Dock = DockStyle.Fill;
			CRV.ShowGroupTreeButton = false;
			CRV.DisplayGroupTree = false;
			// Zoom 100 starts the report at full scale; the group tree is hidden so the report
			// gets the whole width.
			CRV.Zoom(100);

			CRV = null;

			CRViewer.RefreshReport();

			// StartPosition set after loading has no effect on placement; the explicit Left and
			// Top of 0 below pin the form to the top-left corner.
			StartPosition = FormStartPosition.CenterScreen;
			Left = 0;
			Top = 0;
			// With Top and Left at 0 the subtraction is zero, so the form fills the primary
			// screen's working area.
			Height = Screen.PrimaryScreen.WorkingArea.Height - (2 * (int)Top);
			Width = Screen.PrimaryScreen.WorkingArea.Width - (2 * (int)Left);
		}
		
		private void FormPrintX_FormClosing(object sender, FormClosingEventArgs e)
		{
			// Cancelling the close keeps the form and viewer alive, only hiding them, so
			// ShowDialog returns while the caller still clears ReportSource.
			e.Cancel = true;
			Hide();
		}
	}
}
