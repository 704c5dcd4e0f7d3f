/*
 * Declares a hidden sealed class that implements __comBoxPublicRec and holds one int field, which
 * its internal constructor sets to zero.
 */
namespace comBoxPublicReceive
{
    [global::System.Runtime.InteropServices.ClassInterfaceAttribute(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibTypeAttribute(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comBoxPublicRec_SinkHelper : __comBoxPublicRec
    {
        /// <summary>
        /// Public and writable, so code outside this class can change it after construction.
        /// </summary>
        public int m_dwCookie;
        internal __comBoxPublicRec_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
