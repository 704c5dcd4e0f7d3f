/*
 * Defines a hidden helper class that implements __comAccBenefitRpt and carries only a public
 * integer cookie, which the internal constructor sets to zero.
 */
namespace comAccountBenefitRpt
{
    using System.Runtime.InteropServices;
    
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccBenefitRpt_SinkHelper : __comAccBenefitRpt
    {
        public int m_dwCookie;

        internal __comAccBenefitRpt_SinkHelper()
        {
            this.m_dwCookie = 0;
        }
    }
}
