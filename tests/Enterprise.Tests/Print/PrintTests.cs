/*
 * Runs AtashPrintClass printing against the SqlServerStandIn database and checks what it shows.
 * Connected builds a reset print object for a template and the OLE DB connection string. Run makes
 * the print calls on the test thread while a WinForms timer closes the modal windows those calls
 * open. Message box texts come back as a list, and a FormPrintX preview is handed to a callback
 * before it closes. Template finds template files by climbing up from the test assembly's folder.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Enterprise.Tests.SqlServer;
using TaldaTec;
using Xunit;

namespace Enterprise.Tests.Print
{
    // Printing as 173's and 057's PrintByDotNet run it (TaldaTec.AtashPrintClass on the Crystal Reports stand-in),
    // against the SQL Server stand-in and db/40-print.sql.
    public class PrintTests
    {
        /// <summary>
        /// Climbs from the assembly's folder through each parent until one holds
        /// tests/Enterprise.Tests/Print/name, so the test finds its templates wherever the build
        /// output sits.
        /// </summary>
        static string Template(string name)
        {
            var dir = new DirectoryInfo(Path.GetDirectoryName(typeof(PrintTests).Assembly.Location));
            while (dir != null && !File.Exists(Path.Combine(dir.FullName, "tests/Enterprise.Tests/Print", name))) dir = dir.Parent;
            return Path.Combine(dir.FullName, "tests/Enterprise.Tests/Print", name);
        }

        /// <summary>Runs show; a timer on the test's thread hands an open preview to viewer and closes it, and
        /// closes any message box, returning "title: text" of each (Mono's message box keeps its text in msgbox_text).</summary>
        static List<string> Run(Action show, Action<Form> viewer = null)
        {
            var messages = new List<string>();
            Exception failure = null;
            // A WinForms timer ticks through the UI thread's message loop, so it keeps firing
            // inside the modal loops that show() enters.
            var timer = new Timer { Interval = 100 };
            timer.Tick += (s, e) =>
            {
                // The snapshot is needed because Close removes forms from Application.OpenForms
                // while the loop runs.
                foreach (Form form in Application.OpenForms.Cast<Form>().Where(f => f.Visible).ToList())
                {
                    // Message boxes are recognised by their private msgbox_text field rather than
                    // by type.
                    FieldInfo text = form.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
                    if (text != null)
                        messages.Add(form.Text + ": " + text.GetValue(form));
                    else if (form is FormPrintX)
                        try { viewer?.Invoke(form); } catch (Exception ex) { failure = ex; }
                    else
                        continue;
                    // Closing each handled form ends its modal loop, which lets show() return;
                    // visible forms that are neither message boxes nor previews are left open.
                    form.Close();
                }
            };
            timer.Start();
            show();
            timer.Dispose();
            // An exception from viewer is caught inside the tick, where it would otherwise surface
            // in the message loop, and is rethrown here on the test's own call path.
            if (failure != null) throw failure;
            return messages;
        }

        static AtashPrintClass Connected(string template)
        {
            var crp = new AtashPrintClass();
            // Reset comes before the file name and connection are set, so nothing from an earlier
            // report carries over.
            crp.Reset();
            crp.ReportFileName = template;
            // Reading OleConnectionString also runs SqlServerStandIn.Ensure, so the database is up
            // before the report connects.
            crp.Connect = SqlServerStandIn.OleConnectionString;
            return crp;
        }

        [Fact]
        public void PreviewOfTheDocumentShowsTheQuerysRowsAndTheFormulasValues()
        {
            string[] rows = null, formulas = null;
            var messages = Run(() =>
            {
                AtashPrintClass crp = Connected(Template("AccountDocument.rpt"));
                // Each "name=value" piece goes in by its index; GetUpperBound(0) is Length - 1, so
                // i runs 0 and 1 here.
                string[] str = "Title='سند حسابداری'&UserName='admin'".Split('&');
                for (int i = 0; i <= str.GetUpperBound(0); ++i)
                    crp.Formulas(i, str[i]);
                crp.SQLQuery = "Select d.Code, x.RowNo, x.Description, x.Debit, x.Credit From tblAccountDocument d Inner Join tblAccountDocumentDetail x On x.DocumentID = d.ID Where d.ID = 1 Order By x.RowNo";
                crp.Action = 1;
            }, preview =>
            {
                // The :0 format drops decimals, so a debit of 2500000 and a credit of 0 give
                // "…|2500000|0".
                rows = ((DataGridView)preview.Controls.Find("grdRows", true)[0]).Rows.Cast<DataGridViewRow>()
                    .Select(r => $"{r.Cells["Description"].Value}|{r.Cells["Debit"].Value:0}|{r.Cells["Credit"].Value:0}").ToArray();
                formulas = ((ListView)preview.Controls.Find("lvwFormulas", true)[0]).Items.Cast<ListViewItem>()
                    .Select(item => item.Text + "=" + item.SubItems[1].Text).ToArray();
            });

            Assert.Empty(messages);
            Assert.Equal(new[] { "Title=سند حسابداری", "UserName=admin" }, formulas);
            Assert.Equal(new[] { "صندوق|2500000|0", "سرمایه|0|2500000" }, rows);
        }

        [Fact]
        public void AMissingTemplateIsReportedAsAPrintError()
        {
            string missing = Path.Combine(Path.GetTempPath(), "NoSuchTemplate.rpt");

            // Connected alone raises the error, because setting ReportFileName to an absent file
            // shows the message box.
            var messages = Run(() => Connected(missing));

            Assert.Single(messages);
            Assert.StartsWith("اشکال در چاپ: ", messages[0]);
            Assert.Contains("NoSuchTemplate.rpt", messages[0]);
        }

        [Fact]
        public void AFormulaTheReportRejectsGivesFalseAndAnUnknownNameTrue()
        {
            AtashPrintClass crp = null;
            // Connecting runs inside Run so that a message box could not block; the empty list
            // shows there was none.
            Assert.Empty(Run(() => crp = Connected(Template("AccountDocument.rpt"))));

            // The unterminated quote is refused by the report, so Formulas returns false; a name
            // the report lacks still returns true.
            Assert.False(crp.Formulas(0, "Title='سند"));
            Assert.True(crp.Formulas(1, "Remark='x'"));
        }
    }
}
