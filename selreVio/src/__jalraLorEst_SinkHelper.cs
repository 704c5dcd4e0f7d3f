/*
 * Implements the event interface and forwards each incoming call to the delegate stored for that
 * event. The delegate and cookie fields are public, so other code assigns the handlers.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace selreVio
{
    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __jalraLorEst_SinkHelper : __jalraLorEst
    {
        public void CreateNewRelationship(int a, int b)
        {
            // With no handler assigned, the event is dropped instead of throwing a null reference
            // exception.
            if (this.m_CreateNewRelationshipDelegate != null)
            {
                this.m_CreateNewRelationshipDelegate.Invoke(a, b);
            }
        }

        public void ShowRelationships(int a, int b)
        {
            if (this.m_ShowRelationshipsDelegate != null)
            {
                this.m_ShowRelationshipsDelegate.Invoke(a, b);
            }
        }

        /// <summary>
        /// Only code in this assembly can construct a helper, and it starts with no handlers and a
        /// zero cookie.
        /// </summary>
        internal __jalraLorEst_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }

        public __jalraLorEst_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;

        public __jalraLorEst_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;

        public int m_dwCookie;
    }
}
