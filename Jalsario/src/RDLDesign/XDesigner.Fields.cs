using System.Xml;
using Jalsario.RdlDesign;
using Jalsario.RDLDesign.Design;
using PrileNix.Common.Model;

namespace Jalsario.RDLDesign
{
    public partial class XDesigner
    {
        /// <summary>
        /// Writes XGlobal.Fields as the first DataSet's Fields, in the form DoExploreFields reads back:
        /// Field Name = FID (a field without one gets "F" + its ID), attribute SQID = ID, DataField = CustomAlias.
        /// </summary>
        private void DoPrepareFields()
        {
            DesignXmlDraw rdlDraw = this.dcDesigner.DrawCtl;
            XmlNode nodeDSets = rdlDraw.GetNamedChildNode(rdlDraw.GetReportNode(), "DataSets");
            XmlNode nodeDset = rdlDraw.GetNamedChildNode(nodeDSets, "DataSet");
            rdlDraw.RemoveElement(nodeDset, "Fields");
            XmlNode nodeFields = rdlDraw.CreateElement(nodeDset, "Fields", null);
            foreach (SysQueryFieldInfoEx fi in XGlobal.Fields)
            {
                if (fi.FID == string.Empty) fi.FID = "F" + fi.ID;
                XmlNode nodeField = rdlDraw.CreateElement(nodeFields, "Field", null);
                rdlDraw.SetElementAttribute(nodeField, "Name", fi.FID);
                rdlDraw.SetElementAttribute(nodeField, "SQID", fi.ID.ToString());
                rdlDraw.SetElement(nodeField, "DataField", fi.CustomAlias);
            }
        }
    }
}
