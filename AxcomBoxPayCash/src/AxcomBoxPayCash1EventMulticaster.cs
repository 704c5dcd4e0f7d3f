/*
 * Receives the control's COM event calls and forwards them to the wrapper: the arguments are
 * packed into an event object, passed to the parent's RaiseOnPrintByDotNet, then copied back.
 */
namespace AxcomBoxPayCash {
    using System.Runtime.InteropServices;
    using System.Windows.Forms;
    
    
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomBoxPayCash1EventMulticaster : comBoxPayCash.__comBoxPayCash1 {
        
        /// <summary>
        /// The wrapper that raises each forwarded event; it is set once by the constructor.
        /// </summary>
        private AxcomBoxPayCash1 parent;
        
        public AxcomBoxPayCash1EventMulticaster(AxcomBoxPayCash1 parent) {
            this.parent = parent;
        }
        
        public virtual void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview) {
            __comBoxPayCash1_PrintByDotNetEvent e = new __comBoxPayCash1_PrintByDotNetEvent(outTemplateFileName, outOLEConnectionString, outFormulas, outSQLQuery, doPreview);
            this.parent.RaiseOnPrintByDotNet(this.parent, e);
            // Copying back returns any values changed on the event object to the COM caller
            // through the ref parameters.
            outTemplateFileName = e.outTemplateFileName;
            outOLEConnectionString = e.outOLEConnectionString;
            outFormulas = e.outFormulas;
            outSQLQuery = e.outSQLQuery;
            doPreview = e.doPreview;
        }
    }
}
