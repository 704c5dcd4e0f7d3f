namespace Jalsario.RDLDesign
{
    /// <summary>
    /// Opens the report designer for a host (153 DUCBrowser): the host sets SysQueryID, attaches to XDesigner's
    /// data requests, then calls Run for a new report or QuickRun to preview a saved one.
    /// </summary>
    public class Startup
    {
        readonly XDesigner xDesigner = new XDesigner();

        public XDesigner XDesigner
        {
            get { return xDesigner; }
        }

        public int SysQueryID
        {
            get { return xDesigner.SysQueryID; }
            set { xDesigner.SysQueryID = value; }
        }

        /// <summary>Shows the designer with a new report of the query.</summary>
        public void Run()
        {
            xDesigner.CreateNewReport();
            xDesigner.Show();
        }

        /// <summary>Shows the report file in preview only, the toolbars hidden.</summary>
        public void QuickRun(string path)
        {
            xDesigner.OpenReport(path);
            xDesigner.QuickMode = true;
            xDesigner.RenderReportViewer();
            xDesigner.Show();
        }
    }
}
