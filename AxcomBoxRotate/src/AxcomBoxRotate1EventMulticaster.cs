/*
 * Receives the COM PrintByDotNet callback and re-raises it on the owning AxcomBoxRotate1, then
 * copies handler-changed values back into the caller's ref parameters.
 */
#pragma warning disable 1591

using System.Runtime.InteropServices;

namespace AxcomBoxRotate {
    /// <summary>
    /// COM sees this object only through the implemented event interface, not a generated class
    /// interface.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomBoxRotate1EventMulticaster : comBoxRotate.__comBoxRotate1 {

        private AxcomBoxRotate1 parent;

        public AxcomBoxRotate1EventMulticaster(AxcomBoxRotate1 parent) {
            this.parent = parent;
        }

        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview) {
            __comBoxRotate1_PrintByDotNetEvent e = new __comBoxRotate1_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            parent.RaiseOnPrintByDotNet(parent, e);
            // The copy-back must run after the event is raised, or handler edits never reach the
            // COM caller.
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }
    }
}
#pragma warning restore 1591
