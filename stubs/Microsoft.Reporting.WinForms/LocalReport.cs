// Stand-in for Microsoft.Reporting.WinForms (the Report Viewer control): the local report, its data sources and the
// sub-report processing event, with the members Jalsario's XDesigner uses.
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;

namespace Microsoft.Reporting.WinForms
{
    public class LocalReport
    {
        public string ReportPath { get; set; }

        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();

        public event SubreportProcessingEventHandler SubreportProcessing;

        internal void OnSubreportProcessing(SubreportProcessingEventArgs e)
        {
            if (SubreportProcessing != null) SubreportProcessing(this, e);
        }
    }

    public class ReportDataSource
    {
        public ReportDataSource(string name, DataTable dataSourceValue)
        {
            Name = name;
            Value = dataSourceValue;
        }

        public string Name { get; set; }
        public object Value { get; set; }
    }

    public delegate void SubreportProcessingEventHandler(object sender, SubreportProcessingEventArgs e);

    public class SubreportProcessingEventArgs : System.EventArgs
    {
        internal SubreportProcessingEventArgs(string reportPath, IList<ReportParameterInfo> parameters)
        {
            ReportPath = reportPath;
            Parameters = parameters;
        }

        /// <summary>The sub-report's name, as the Subreport item's ReportName gives it.</summary>
        public string ReportPath { get; }
        public IList<ReportParameterInfo> Parameters { get; }
        public Collection<ReportDataSource> DataSources { get; } = new Collection<ReportDataSource>();
    }

    public class ReportParameterInfo
    {
        internal ReportParameterInfo(string name, string value)
        {
            Name = name;
            // Each parameter here holds exactly one value, while the Report Viewer's
            // ReportParameterInfo can hold several for a multi-value parameter.
            Values = new[] { value };
        }

        public string Name { get; }
        public IList<string> Values { get; }
    }
}
