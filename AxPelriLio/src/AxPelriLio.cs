namespace AxPelriLio
{
    using System.Windows.Forms;
    using System.Drawing.Design;
    using AxHost = System.Windows.Forms.AxHost;
    
    
    /// <summary>
    /// Event multicaster class for <see cref="AxsidPOrder"/>.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxsidPOrderEventMulticaster : PelriLio.__pelrorixPOrder
    {
        /// <summary>
        /// Parent control.
        /// </summary>
        private AxsidPOrder parent;
        
        /// <summary>
        /// Parent control.
        /// </summary>
        public AxsidPOrderEventMulticaster(AxsidPOrder parent)
        {
            // Keeps the wrapping control so component events can be relayed to it; the reference
            // is stored as given, without a null check.
            this.parent = parent;
        }
    }
}
