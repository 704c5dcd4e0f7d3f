namespace AxcomRole {
    /// <summary>
    /// ClassInterfaceType.None gives COM no generated class interface, so it sees only the
    /// implemented __comRol1 interface.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public class AxcomRol1EventMulticaster : comRole.__comRol1 {
        /// <summary>
        /// Holds the AxcomRol1 given to the constructor; it is not reassigned afterwards.
        /// </summary>
        private AxcomRol1 parent;
        public AxcomRol1EventMulticaster(AxcomRol1 parent) {
            this.parent = parent;
        }
    }
}
