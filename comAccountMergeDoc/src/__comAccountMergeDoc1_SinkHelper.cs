/*
 * A hidden, sealed class implementing __comAccountMergeDoc1 that carries a public integer cookie,
 * which the constructor sets to zero.
 */
namespace comAccountMergeDoc {
    using System.Runtime.InteropServices;

    [TypeLibType(TypeLibTypeFlags.FHidden)]
    [ClassInterface(ClassInterfaceType.None)]
    public sealed class __comAccountMergeDoc1_SinkHelper : __comAccountMergeDoc1 {
        public int m_dwCookie;

        internal __comAccountMergeDoc1_SinkHelper() {
            this.m_dwCookie = 0;
        }
    }
}
