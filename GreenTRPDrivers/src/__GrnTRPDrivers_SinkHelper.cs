/*
 * Event sink class that implements __GrnTRPDrivers and holds a public integer cookie.
 */
using System.Runtime.InteropServices;
using System.Runtime.CompilerServices;

namespace GreenTRPDrivers
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __GrnTRPDrivers_SinkHelper : __GrnTRPDrivers
    {
        /// <summary>
        /// The cookie is zero until assigned; the constructor sets it explicitly.
        /// </summary>
        public int m_dwCookie;
        internal __GrnTRPDrivers_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
