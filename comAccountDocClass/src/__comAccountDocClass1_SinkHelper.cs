/*
 * Receives the COM object's relationship events and forwards each one to a managed delegate; an
 * unset delegate makes that event a no-op.
 */
namespace comAccountDocClass
{
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comAccountDocClass1_SinkHelper : __comAccountDocClass1
    {
        /// <summary>
        /// Public so the registering code can attach or swap handlers; null drops the event.
        /// </summary>
        public __comAccountDocClass1_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __comAccountDocClass1_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        /// <summary>
        /// Zeroed by the constructor; no method of this class reads or changes it.
        /// </summary>
        public int m_dwCookie;

        internal __comAccountDocClass1_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }

        /// <summary>
        /// Arguments arrive in interface order: a is FormTypeID, b is FormID.
        /// </summary>
        public void CreateNewRelationship(int a, int b)
        {
            if (this.m_CreateNewRelationshipDelegate != null)
            {
                this.m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }

        public void ShowRelationships(int a, int b)
        {
            if (this.m_ShowRelationshipsDelegate != null)
            {
                this.m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }
    }
}
