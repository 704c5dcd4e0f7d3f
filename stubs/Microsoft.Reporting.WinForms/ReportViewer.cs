// Stand-in for Microsoft.Reporting.WinForms.ReportViewer (the Report Viewer control, local mode). It lays out no
// report: RefreshReport reads the definition at LocalReport.ReportPath and shows the rows of each data source in a
// grid named "grd" + the data source's name, one below the other. Each Subreport item of the definition is then
// processed through LocalReport.SubreportProcessing, once per row of the first data source when one of its
// parameters reads a field (=Fields!Name.Value), else once; the rows the handler adds are shown in a grid named
// "grd" + the subreport item's name. The toolbar's Refresh button raises ReportRefresh and, unless cancelled,
// refreshes.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.IO;
using System.Windows.Forms;
using System.Xml;

namespace Microsoft.Reporting.WinForms
{
    public class ReportViewer : UserControl
    {
        readonly Panel pnlReport = new Panel { Name = "pnlReport", Dock = DockStyle.Fill, AutoScroll = true };

        public ReportViewer()
        {
            ToolStrip tsViewer = new ToolStrip { Name = "tsViewer" };
            ToolStripButton tsbRefresh = new ToolStripButton("Refresh") { Name = "tsbRefresh" };
            tsbRefresh.Click += delegate
            {
                CancelEventArgs e = new CancelEventArgs();
                if (ReportRefresh != null) ReportRefresh(this, e);
                if (!e.Cancel) RefreshReport();
            };
            tsViewer.Items.Add(tsbRefresh);
            Controls.Add(pnlReport);
            Controls.Add(tsViewer);
        }

        public event CancelEventHandler ReportRefresh;

        public LocalReport LocalReport { get; private set; } = new LocalReport();

        public bool ShowProgress { get; set; } = true;

        /// <summary>Empties the view.</summary>
        public void Clear()
        {
            while (pnlReport.Controls.Count > 0) pnlReport.Controls[0].Dispose();
        }

        /// <summary>Empties the view and starts a new LocalReport: no path, data sources or handlers.</summary>
        public void Reset()
        {
            Clear();
            LocalReport = new LocalReport();
        }

        public void RefreshReport()
        {
            Clear();
            XmlDocument rdl = new XmlDocument();
            rdl.LoadXml(File.ReadAllText(LocalReport.ReportPath));
            foreach (ReportDataSource ds in LocalReport.DataSources) Show(ds.Name, ds.Value as DataTable);

            DataTable main = LocalReport.DataSources.Count > 0 ? LocalReport.DataSources[0].Value as DataTable : null;
            foreach (XmlElement sub in rdl.GetElementsByTagName("Subreport"))
            {
                XmlNodeList parameters = sub.GetElementsByTagName("Parameter");
                bool perRow = main != null && sub.InnerXml.Contains("Fields!");
                DataTable rows = null;
                for (int r = 0; r < (perRow ? main.Rows.Count : 1); r++)
                {
                    List<ReportParameterInfo> values = new List<ReportParameterInfo>();
                    foreach (XmlElement p in parameters)
                        values.Add(new ReportParameterInfo(p.GetAttribute("Name"), Evaluate(rdl, Text(p, "Value"), perRow ? main.Rows[r] : null)));
                    SubreportProcessingEventArgs e = new SubreportProcessingEventArgs(Text(sub, "ReportName"), values);
                    LocalReport.OnSubreportProcessing(e);
                    foreach (ReportDataSource ds in e.DataSources)
                    {
                        if (rows == null) rows = ((DataTable)ds.Value).Clone();
                        foreach (DataRow row in ((DataTable)ds.Value).Rows) rows.ImportRow(row);
                    }
                }
                Show(sub.GetAttribute("Name"), rows);
            }
        }

        void Show(string name, DataTable rows)
        {
            DataGridView grd = new DataGridView { Name = "grd" + name, Dock = DockStyle.Top, Height = 200, ReadOnly = true, AllowUserToAddRows = false };
            pnlReport.Controls.Add(grd);
            grd.BringToFront();
            grd.DataSource = rows;
        }

        static string Text(XmlElement e, string child)
        {
            XmlNodeList l = e.GetElementsByTagName(child);
            return l.Count > 0 ? l[0].InnerText : "";
        }

        /// <summary>
        /// =Fields!X.Value gives the row's column named by field X's DataField; =Parameters!X.Value the default value of
        /// report parameter X; any other text is taken as it stands, without a leading '='.
        /// </summary>
        static string Evaluate(XmlDocument rdl, string expr, DataRow row)
        {
            string[] part = expr.TrimStart('=').Split('!', '.');
            if (part.Length == 3 && part[0] == "Fields" && row != null)
                foreach (XmlElement f in rdl.GetElementsByTagName("Field"))
                    if (f.GetAttribute("Name") == part[1]) return Convert.ToString(row[Text(f, "DataField")]);
            if (part.Length == 3 && part[0] == "Parameters")
                foreach (XmlElement p in rdl.GetElementsByTagName("ReportParameter"))
                    if (p.GetAttribute("Name") == part[1]) return Text(p, "Value");
            return expr.TrimStart('=');
        }
    }
}
