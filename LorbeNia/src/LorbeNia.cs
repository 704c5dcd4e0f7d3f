/*
 * A host sets the public fields and then calls ClearShow, which copies all six onto a new frmMain
 * and calls that form's own ClearShow.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using DevComponents.DotNetBar.Controls;
using DevComponents.DotNetBar;

namespace LorbeNia
{
    public class LorbeNia
    {
        public long FormTypeID;
        public long FormID;
        public long WorkID;
        public string ConnectionString;
        public string OLEConnectionString;
        public long ProcessInstanceID;

        public bool ClearShow()
        {
            // Nothing assigns this local afterwards, so the method returns false whatever
            // frmMain.ClearShow does.
            bool ClearShow = default(bool);
            var FrmWorkFlowDiagram = new frmMain();
            FrmWorkFlowDiagram.ConnectionString = ConnectionString;
            FrmWorkFlowDiagram.OLEConnectionString = OLEConnectionString;
            FrmWorkFlowDiagram.FormTypeID = FormTypeID;
            FrmWorkFlowDiagram.FormID = FormID;
            FrmWorkFlowDiagram.WorkID = WorkID;
            FrmWorkFlowDiagram.ProcessInstanceID = ProcessInstanceID;
            // Runs only after every field has been copied, so the form already holds all six
            // values when it starts.
            FrmWorkFlowDiagram.ClearShow();
            return ClearShow;
        }
    }
}
