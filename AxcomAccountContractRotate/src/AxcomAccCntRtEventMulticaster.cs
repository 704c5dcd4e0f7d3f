/*
 * Defines a class that implements the __comAccCntRt interface and only stores the AxcomAccCntRt
 * handed to its constructor.
 */
using System.Runtime.InteropServices;
using System.Diagnostics.CodeAnalysis;

namespace AxcomAccountContractRotate
{
    /// <summary>
    /// With no generated class interface, COM callers reach this object only through the interfaces
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccCntRtEventMulticaster : comAccountContractRotate.__comAccCntRt
    {
        private AxcomAccCntRt parent;

        public AxcomAccCntRtEventMulticaster( AxcomAccCntRt parent )
        {
            this.parent = parent;
        }
    } // end class AxcomAccCntRtEventMulticaster
}
