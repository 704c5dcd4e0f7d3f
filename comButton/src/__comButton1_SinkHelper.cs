/*
 * Receives calls on the __comButton1 dispatch interface and forwards each one to the matching
 * delegate field. When that field is null, the call does nothing.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace comButton
{
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comButton1_SinkHelper : __comButton1
    {
        /// <summary>
        /// Click calls this delegate only when it is non-null; a null value makes Click a no-op.
        /// </summary>
        public comButton.__comButton1_ClickEventHandler m_ClickDelegate;
        public comButton.__comButton1_MouseMoveEventHandler m_MouseMoveDelegate;
        /// <summary>
        /// Set to zero at construction; no shown code reads or changes it.
        /// </summary>
        public int m_dwCookie;

        public void Click()
        {
            if (this.m_ClickDelegate != null)
            {
                this.m_ClickDelegate();
                return;
            }
            return;
        }

        /// <summary>
        /// The arguments pass to the delegate by reference, so any value it assigns flows back to
        /// the COM caller.
        /// </summary>
        public void MouseMove(ref short button, ref short shift, ref float x, ref float y)
        {
            if (this.m_MouseMoveDelegate != null)
            {
                this.m_MouseMoveDelegate(ref button, ref shift, ref x, ref y);
                return;
            }
            return;
        }

        /// <summary>
        /// Internal, so only code in this assembly creates instances. Delegates must be assigned
        /// after construction for calls to do anything.
        /// </summary>
        internal __comButton1_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ClickDelegate = null;
            this.m_MouseMoveDelegate = null;
        }
    }
}
