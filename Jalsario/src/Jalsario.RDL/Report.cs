using System.Xml;

namespace Jalsario.RDL
{
    /// <summary>A loaded report definition, as RdlViewer.Report names it.</summary>
    public class Report
    {
        public readonly XmlDocument Definition = new XmlDocument();

        public Report(string rdl)
        {
            Definition.LoadXml(rdl);
        }
    }
}
