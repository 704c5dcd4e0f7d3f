namespace AxcomFinalizeAcccountDoc
{
    /// <summary>
    /// Event sink of AxcomFinalAccDoc; the control declares no events, so it has no methods.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomFinalAccDocEventMulticaster : comFinalizeAcccountDoc.__comFinalAccDoc
    {
        private AxcomFinalAccDoc parent;

        public AxcomFinalAccDocEventMulticaster(AxcomFinalAccDoc parent)
        {
            this.parent = parent;
        }
    }
}
