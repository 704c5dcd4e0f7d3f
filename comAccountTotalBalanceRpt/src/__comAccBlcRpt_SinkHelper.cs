/*
 * Hidden COM sink class implementing __comAccBlcRpt, holding one integer cookie.
 */
using System.Runtime.InteropServices;

namespace comAccountTotalBalanceRpt
{
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccBlcRpt_SinkHelper : __comAccBlcRpt
    {
        public int m_dwCookie;

        /// <summary>
        /// Internal constructor; cookie starts at zero.
        /// </summary>
        internal __comAccBlcRpt_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
