namespace AxcomAccountMergeDoc {
    using comAccountMergeDoc;
    using System.Windows.Forms;
    using System.Runtime.InteropServices;
    using AxHost = System.Windows.Forms.AxHost;

    /// <summary>
    /// ClassInterfaceType.None makes COM see only the implemented __comAccountMergeDoc1 interface,
    /// with no class interface generated.
    /// </summary>
    [ClassInterfaceAttribute(ClassInterfaceType.None)]
    public class AxcomAccountMergeDoc1EventMulticaster : __comAccountMergeDoc1 {
        
        /// <summary>
        /// Holds the control passed to the constructor; it is set only there.
        /// </summary>
        private AxcomAccountMergeDoc1 parent;

        public AxcomAccountMergeDoc1EventMulticaster(AxcomAccountMergeDoc1 parent) {
            this.parent = parent;
        }
    }
}
