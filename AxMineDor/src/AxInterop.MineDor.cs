namespace AxMineDor
{

    /// <summary>
    /// Multicasts events from the MineDor control.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxsidMineDorEventMulticaster : MineDor.__pelrorixMineDor
    {

        /// <summary>
        /// Host control that owns this event sink; assigned only in the constructor, never
        /// reassigned.
        /// </summary>
        private AxsidMineDor parent;

        /// <summary>
        /// Constructor
        /// </summary>
        public AxsidMineDorEventMulticaster(AxsidMineDor parent)
        {
            this.parent = parent;
        }
    }
}
