/*
 * Sealed, type-library-hidden implementation of __comPurchaseReturn1 that holds a public integer
 * cookie, set to zero by its internal constructor.
 */
namespace comPurchaseReturn
{
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comPurchaseReturn1_SinkHelper : __comPurchaseReturn1
    {
        public int m_dwCookie;
        
        internal __comPurchaseReturn1_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
