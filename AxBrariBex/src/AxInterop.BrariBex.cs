namespace AxBrariBex
{
    using ActiveX = System.Windows.Forms.AxHost;

    /// <summary>
    ///The EventMulticaster implementation forwards ActiveX Events to .NET clients.
    ///</summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxBelrovioFormGenEventMulticaster : BrariBex.__AtashFormGen
    {
        /// <summary>
        ///The parent ActiveX AxBelrovioFormGen.
        ///</summary>
        private AxBelrovioFormGen parent;

        public AxBelrovioFormGenEventMulticaster(AxBelrovioFormGen parent)
        {
            // Kept so that events arriving through the __BelrovioFormGen interface can be passed
            // on to the hosting AxBelrovioFormGen.
            this.parent = parent;
        }
    }
}
