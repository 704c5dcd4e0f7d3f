// Stand-in for CrystalDecisions.Windows.Forms (Crystal Reports for .NET): the viewer control, showing the formula
// values of its report (list lvwFormulas: name, value) above the report's rows (grid grdRows).
using System.Drawing;
using System.Windows.Forms;
using CrystalDecisions.CrystalReports.Engine;

namespace CrystalDecisions.Windows.Forms
{
    public class CrystalReportViewer : UserControl
    {
        readonly ListView lvwFormulas = new ListView { Name = "lvwFormulas", Dock = DockStyle.Top, Height = 90, View = View.Details, FullRowSelect = true };
        readonly DataGridView grdRows = new DataGridView { Name = "grdRows", Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false };
        object reportSource;

        public CrystalReportViewer()
        {
            lvwFormulas.Columns.Add("Formula", 150);
            lvwFormulas.Columns.Add("Value", 400);
            Controls.Add(grdRows);
            Controls.Add(lvwFormulas);
        }

        public int ActiveViewIndex { get; set; }
        /// <summary>
        /// These are only kept as set: unlike the Crystal viewer, no selection formula here filters
        /// the rows shown, and there is no group tree to show or hide.
        /// </summary>
        public string SelectionFormula { get; set; }
        public string ViewTimeSelectionFormula { get; set; }
        public bool ShowGroupTreeButton { get; set; }
        public bool DisplayGroupTree { get; set; }

        public object ReportSource
        {
            get { return reportSource; }
            set
            {
                reportSource = value;
                ShowReport();
            }
        }

        public void Zoom(int ZoomLevel)
        {
            lvwFormulas.Font = grdRows.Font = new Font(Font.FontFamily, Font.Size * ZoomLevel / 100f);
        }

        /// <summary>Reads the report's rows again and shows them.</summary>
        public void RefreshReport()
        {
            (reportSource as ReportDocument)?.Refresh();
            ShowReport();
        }

        public void PrintReport()
        {
            ((ReportDocument)reportSource).PrintToPrinter(1, false, 0, 0);
        }

        void ShowReport()
        {
            lvwFormulas.Items.Clear();
            grdRows.DataSource = null;
            if (!(reportSource is ReportDocument report))
                return;
            foreach (FormulaFieldDefinition formula in report.DataDefinition.FormulaFields)
                lvwFormulas.Items.Add(new ListViewItem(new[] { formula.Name, formula.Value }));
            grdRows.DataSource = report.Data;
        }
    }
}
