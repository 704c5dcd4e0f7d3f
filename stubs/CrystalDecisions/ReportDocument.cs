// Stand-in for CrystalDecisions.CrystalReports.Engine (Crystal Reports for .NET): the report document and the parts
// of it TaldaTec reaches (tables, sections with subreports, formula fields), working on a plain XML template
// in place of the binary .rpt file. The template (any file name, e.g. the .rpt name the caller gives):
//
//   <report>
//     <table name="tblAccountDocument" />                       tables the log-on is applied to; the query runs
//                                                               on the connection of the first one
//     <query>Select ... From tblAccountDocument ...</query>     the report's own SQL (T-SQL, run through SqlClient)
//     <formula name="Title">'Account document'</formula>        formula fields with their default text
//     <section>                                                 sections, holding subreports; a subreport is a
//       <subreport name="Totals"> table, query, formula, section as in report </subreport>
//     </section>
//   </report>
//
// RecordSelectionFormula, when not empty, is the SQL the report runs in place of its own query. A formula's text
// is a Crystal-style literal: a string in '...' or "..." (the quote doubled inside), a number, or empty; its value
// is the string without quotes, else the text itself.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Printing;
using System.Globalization;
using System.Linq;
using System.Xml;
using CrystalDecisions.Shared;

namespace CrystalDecisions.CrystalReports.Engine
{
    public class ReportDocument
    {
        string query = "";
        DataTable data;
        readonly Dictionary<string, ReportDocument> subreports = new Dictionary<string, ReportDocument>();

        public Database Database { get; } = new Database();
        public ReportDefinition ReportDefinition { get; } = new ReportDefinition();
        public DataDefinition DataDefinition { get; } = new DataDefinition();
        public string RecordSelectionFormula { get; set; } = "";

        public void Load(string filename)
        {
            var xml = new XmlDocument();
            xml.Load(filename);
            Read(xml.DocumentElement);
        }

        void Read(XmlElement report)
        {
            query = report["query"]?.InnerText ?? "";
            RecordSelectionFormula = "";
            data = null;
            subreports.Clear();
            Database.Tables = new ReadOnlyCollection<Table>(report.SelectNodes("table").Cast<XmlElement>()
                .Select(t => new Table()).ToList());
            DataDefinition.FormulaFields = new ReadOnlyCollection<FormulaFieldDefinition>(report.SelectNodes("formula").Cast<XmlElement>()
                .Select(f => new FormulaFieldDefinition { Name = f.GetAttribute("name"), Text = f.InnerText }).ToList());
            var sections = new List<Section>();
            foreach (XmlElement s in report.SelectNodes("section"))
            {
                var objects = new List<ReportObject>();
                foreach (XmlElement r in s.SelectNodes("subreport"))
                {
                    var sub = new ReportDocument();
                    sub.Read(r);
                    subreports[r.GetAttribute("name")] = sub;
                    objects.Add(new SubreportObject(this) { SubreportName = r.GetAttribute("name") });
                }
                sections.Add(new Section { ReportObjects = new ReadOnlyCollection<ReportObject>(objects) });
            }
            ReportDefinition.Sections = new ReadOnlyCollection<Section>(sections);
        }

        internal ReportDocument OpenSubreport(string subreportName) => subreports[subreportName];

        /// <summary>The rows of the selection (or of the report's own query), read once until Refresh.</summary>
        internal DataTable Data
        {
            get
            {
                if (data != null)
                    return data;
                var rows = new DataTable();
                string sql = string.IsNullOrEmpty(RecordSelectionFormula) ? query : RecordSelectionFormula;
                if (sql != "")
                {
                    ConnectionInfo logOn = Database.Tables.Select(t => t.LogOn).FirstOrDefault();
                    if (logOn == null)
                        throw new InvalidOperationException("Log on failed: no log-on information was applied to the report's tables.");
                    using (var cn = new SqlConnection(logOn.ConnectionString))
                        new SqlDataAdapter(sql, cn).Fill(rows);
                }
                return data = rows;
            }
        }

        public void Refresh()
        {
            data = null;
        }

        /// <summary>Prints the formula values and the rows as lines of text on the default printer; pages 0 to 0 is all of them.</summary>
        public void PrintToPrinter(int nCopies, bool collated, int startPageN, int endPageN)
        {
            var lines = DataDefinition.FormulaFields.Select(f => f.Name + ": " + f.Value).ToList();
            lines.Add(string.Join("    ", Data.Columns.Cast<DataColumn>().Select(c => c.ColumnName)));
            lines.AddRange(Data.Rows.Cast<DataRow>().Select(r => string.Join("    ", r.ItemArray)));
            int next = 0, page = 0;
            using (var font = new Font("Tahoma", 9f))
            using (var document = new PrintDocument())
            {
                document.PrinterSettings.Copies = (short)nCopies;
                document.PrinterSettings.Collate = collated;
                document.PrintPage += (s, e) =>
                {
                    float height = font.GetHeight(e.Graphics);
                    int perPage = Math.Max(1, (int)(e.MarginBounds.Height / height));
                    for (page++; page < startPageN; page++)
                        next += perPage;
                    for (int i = 0; i < perPage && next < lines.Count; i++, next++)
                        e.Graphics.DrawString(lines[next], font, Brushes.Black, e.MarginBounds.Left, e.MarginBounds.Top + i * height);
                    e.HasMorePages = next < lines.Count && (endPageN == 0 || page < endPageN);
                };
                document.Print();
            }
        }
    }

    public class Database
    {
        public ReadOnlyCollection<Table> Tables { get; internal set; } = new ReadOnlyCollection<Table>(new Table[0]);
    }

    public class Table
    {
        internal ConnectionInfo LogOn { get; private set; }

        public void ApplyLogOnInfo(TableLogOnInfo logonInfo)
        {
            ConnectionInfo c = logonInfo.ConnectionInfo;
            LogOn = new ConnectionInfo { ServerName = c.ServerName, DatabaseName = c.DatabaseName, UserID = c.UserID, Password = c.Password };
        }
    }

    public class ReportDefinition
    {
        public ReadOnlyCollection<Section> Sections { get; internal set; } = new ReadOnlyCollection<Section>(new Section[0]);
    }

    public class Section
    {
        public ReadOnlyCollection<ReportObject> ReportObjects { get; internal set; }
    }

    public abstract class ReportObject
    {
        public abstract ReportObjectKind Kind { get; }
    }

    public class SubreportObject : ReportObject
    {
        readonly ReportDocument owner;

        internal SubreportObject(ReportDocument owner)
        {
            this.owner = owner;
        }

        public override ReportObjectKind Kind => ReportObjectKind.SubreportObject;
        public string SubreportName { get; internal set; }

        public ReportDocument OpenSubreport(string subreportName) => owner.OpenSubreport(subreportName);
    }

    public class DataDefinition
    {
        public ReadOnlyCollection<FormulaFieldDefinition> FormulaFields { get; internal set; } =
            new ReadOnlyCollection<FormulaFieldDefinition>(new FormulaFieldDefinition[0]);
    }

    public class FormulaFieldDefinition
    {
        public string Name { get; internal set; }
        public string Text { get; set; }

        /// <summary>True when the text is a literal the report can take; else false, with the reason in errorText.</summary>
        public bool Check(ref string errorText)
        {
            string t = (Text ?? "").Trim();
            bool number = decimal.TryParse(t, NumberStyles.Number, CultureInfo.InvariantCulture, out _);
            bool quoted = t.Length >= 2 && (t[0] == '\'' || t[0] == '"') && t[t.Length - 1] == t[0] &&
                          t.Substring(1, t.Length - 2).Replace(new string(t[0], 2), "").IndexOf(t[0]) < 0;
            errorText = t == "" || number || quoted ? "" : "A string or a number is expected here: " + t;
            return errorText == "";
        }

        internal string Value
        {
            get
            {
                string t = (Text ?? "").Trim();
                if (t.Length >= 2 && (t[0] == '\'' || t[0] == '"') && t[t.Length - 1] == t[0])
                    return t.Substring(1, t.Length - 2).Replace(new string(t[0], 2), t[0].ToString());
                return t;
            }
        }
    }
}
