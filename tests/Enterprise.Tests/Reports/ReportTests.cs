/*
 * Opens the XDesigner report designer, either directly or through Startup, on a temporary copy of
 * the .rdlc files. Each test acts as the host: Host answers the designer's RequestData and
 * RequestSubReportData events with DataHubDL rows for the requested query. The tests then check
 * the preview grids, the file on disk and the Modified flag. Every test calls
 * SqlServerStandIn.Ensure before it touches the designer. Each test closes the designer and
 * deletes its copied folder in finally, so a failed assertion leaves no window or files behind.
 */
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Enterprise.Tests.SqlServer;
using Jalsario.RDLDesign;
using PrileNix.Common.Data;
using PrileNix.Common.Model;
using Xunit;

namespace Enterprise.Tests.Reports
{
    // The report designer (172 XDesigner) as 153's DUCBrowser opens it through Jalsario.RDLDesign.Startup, against the
    // SQL Server stand-in, db/40-print.sql and db/70-reports.sql. The test plays the host: it answers the designer's
    // data requests with 060's rows of the query, as the browser's controller does. The report files are copied to a
    // folder of their own, since a preview saves the report before it shows it.
    public class ReportTests
    {
        /// <summary>
        /// Copies every .rdlc so that reports the main one refers to sit beside it, and returns the
        /// main report's path in the copy.
        /// </summary>
        static string Copy()
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(ReportTests).Assembly.Location));
            while (dir != null && !Directory.Exists(Path.Combine(dir.FullName, "tests/Enterprise.Tests/Reports"))) dir = dir.Parent;
            // A random folder name gives each test its own copy, so one test's preview, which
            // saves the file, cannot change what another test reads.
            string to = Path.Combine(Path.GetTempPath(), "reports-" + Path.GetRandomFileName());
            Directory.CreateDirectory(to);
            foreach (string f in Directory.GetFiles(Path.Combine(dir.FullName, "tests/Enterprise.Tests/Reports"), "*.rdlc"))
                File.Copy(f, Path.Combine(to, Path.GetFileName(f)));
            return Path.Combine(to, "AccountDocuments.rdlc");
        }

        static DataTable Rows(int sysQueryID, List<SysQueryFieldInfoEx> fields, params string[] criteria)
        {
            // The query ID chooses which system query's rows DataHubDL returns; criteria narrow
            // them as WHERE conditions.
            var dl = new DataHubDL<SysQueryFieldInfo>();
            dl.SetSysQueryID(sysQueryID);
            return dl.GetInstancesDT(fields, criteria);
        }

        /// <summary>Attaches the host's handlers; subReportRequests counts the sub-report data requests.</summary>
        static void Host(XDesigner designer, List<int> subReportRequests)
        {
            // The topN argument is ignored, so every row of the query is returned.
            designer.RequestData += (sysQueryID, topN, fields) => Rows(sysQueryID, fields);
            designer.RequestSubReportData += (sysQueryID1, sysQueryID2, selectedIDMain, topN, fields) =>
            {
                subReportRequests.Add(selectedIDMain);
                // The detail rows are filtered by the main row's ID; main row 1 gives the
                // criterion "tblAccountDocumentDetail.DocumentID=1".
                return Rows(sysQueryID2, fields, "tblAccountDocumentDetail.DocumentID=" + selectedIDMain);
            };
        }

        static DataGridView Grid(Control form, string name)
        {
            // Pending messages are processed first so the grids that a render fills exist before
            // the lookup; Single throws if the name is absent or repeated.
            Application.DoEvents();
            return (DataGridView)form.Controls.Find(name, true).Single();
        }

        static string[] Column(DataGridView grid, string column)
        {
            // Each cell's Value is turned into text, so the assertions compare strings such as "1"
            // rather than typed values.
            return grid.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[column].Value.ToString()).ToArray();
        }

        [Fact]
        public void QuickRunShowsTheQueryRowsInThePreview()
        {
            SqlServerStandIn.Ensure();
            string report = Copy(), text = File.ReadAllText(report);
            var startup = new Startup();
            // The query ID has to be set before QuickRun, because it is the ID passed back in the
            // designer's data requests.
            startup.SysQueryID = 700;
            Host(startup.XDesigner, new List<int>());
            startup.QuickRun(report);
            try
            {
                DataGridView rows = Grid(startup.XDesigner, "grdDsetN1");
                Assert.Equal(new[] { "1", "2" }, Column(rows, "شماره"));
                Assert.Equal(new[] { "سند افتتاحیه", "فروش نقدی" }, Column(rows, "شرح"));
                // Four detail rows in one grid: two for each of the two documents, gathered from
                // one sub-report request per main row.
                Assert.Equal(new[] { "صندوق", "سرمایه", "صندوق", "فروش" }, Column(Grid(startup.XDesigner, "grdSubreport1"), "شرح ردیف"));
                // The preview saves the report before it shows it; the file must still hold
                // exactly its original text.
                Assert.Equal(text, File.ReadAllText(report));
            }
            finally
            {
                startup.XDesigner.Close();
                Directory.Delete(Path.GetDirectoryName(report), true);
            }
        }

        [Fact]
        public void DesignerOpensTheDefinitionAndSavesItBackUnchanged()
        {
            SqlServerStandIn.Ensure();
            string report = Copy(), text = File.ReadAllText(report);
            var designer = new XDesigner();
            designer.Show();
            try
            {
                designer.OpenReport(report);
                // Opening must not alter the definition: SourceRDL equals the file's text and
                // nothing counts as modified.
                Assert.Equal(text, designer.SourceRDL);
                Assert.False(designer.Modified);

                // The text view takes the designer's text; saving writes the designer's definition to the file.
                var panels = (ToolStrip)designer.Controls.Find("tsPanels", true).Single();
                var toolbox = (ToolStrip)designer.Controls.Find("tsGeneralToolbox", true).Single();
                // Emptying the file first means that only the save below can put the original text
                // back.
                File.WriteAllText(report, "");
                panels.Items["tsbEdit"].PerformClick();
                toolbox.Items["tsbSave"].PerformClick();
                // The save wrote the designer's definition, which matches the original, so
                // Modified stays false.
                Assert.Equal(text, File.ReadAllText(report));
                Assert.False(designer.Modified);
            }
            finally
            {
                designer.Close();
                Directory.Delete(Path.GetDirectoryName(report), true);
            }
        }

        [Fact]
        public void TextTypedInTheEditorStaysWhenTheEditViewIsClickedAgain()
        {
            SqlServerStandIn.Ensure();
            string report = Copy();
            var designer = new XDesigner();
            designer.Show();
            try
            {
                designer.OpenReport(report);
                var panels = (ToolStrip)designer.Controls.Find("tsPanels", true).Single();
                // The editor is a private field, so reflection is the only way to reach its text.
                var editor = (RichTextBox)typeof(XDesigner).GetField("rtbEditor", System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance).GetValue(designer);
                panels.Items["tsbEdit"].PerformClick();
                editor.Text += "<!-- edited -->";
                string typed = editor.Text;

                // A second click on the edit view must keep the typed text and not reload the
                // designer's definition over it.
                panels.Items["tsbEdit"].PerformClick();
                Assert.Equal(typed, editor.Text);
                Assert.True(designer.Modified);
            }
            finally
            {
                designer.Close();
                Directory.Delete(Path.GetDirectoryName(report), true);
            }
        }

        [Fact]
        public void EveryPreviewRequestsEachSubReportOncePerRow()
        {
            SqlServerStandIn.Ensure();
            string report = Copy();
            var requests = new List<int>();
            var designer = new XDesigner();
            designer.SysQueryID = 700;
            Host(designer, requests);
            designer.OpenReport(report);
            designer.Show();
            try
            {
                // Two renders in a row: each must ask again for the sub-report data rather than
                // reuse the previous answers.
                designer.RenderReportViewer();
                designer.RenderReportViewer();
                // The sequence 1, 2, 1, 2 means one request per main row in each render.
                Assert.Equal(new[] { 1, 2, 1, 2 }, requests);
                // Four rows, not eight, so the second render replaces the first render's
                // sub-report rows.
                Assert.Equal(4, Grid(designer, "grdSubreport1").Rows.Count);
            }
            finally
            {
                designer.Close();
                Directory.Delete(Path.GetDirectoryName(report), true);
            }
        }
    }
}
