/*
 * Declares a hidden event sink class that implements __GrnPCHReturnSrch and carries one public
 * integer field.
 */
namespace comPurchaseReturnFind
{
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __GrnPCHReturnSrch_SinkHelper : __GrnPCHReturnSrch
    {
        public int m_dwCookie;
        internal __GrnPCHReturnSrch_SinkHelper()
        {
            // The field stays zero until other code assigns it.
            this.m_dwCookie = 0;
        }
    }
}
