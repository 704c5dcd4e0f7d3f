/*
 * Declares a hidden COM sink class for the __comDistBill interface, which carries one public
 * integer cookie that starts at zero.
 */
namespace comDistributeBill {
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comDistBill_SinkHelper : __comDistBill {
        public int m_dwCookie;

        internal __comDistBill_SinkHelper() {
            m_dwCookie = 0;
        }
    }
}
