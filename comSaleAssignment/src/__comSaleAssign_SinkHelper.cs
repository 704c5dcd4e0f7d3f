/*
 * Receives the COM object's relationship notifications for managed code. COM calls
 * CreateNewRelationship or ShowRelationships on this sink, and each forwards its two IDs to the
 * matching delegate field. When that field is null, the call does nothing.
 */
namespace comSaleAssignment
{
    using System.Runtime.InteropServices;
    
    
    /// <summary>
    /// ClassInterfaceType.None exposes only __comSaleAssign to COM, so dispatch calls land on the
    /// two methods below.
    /// </summary>
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comSaleAssign_SinkHelper : __comSaleAssign
    {
        
        public __comSaleAssign_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        
        public __comSaleAssign_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        
        public int m_dwCookie;
        
        public void CreateNewRelationship(int a, int b)
        {
            // The null check keeps an unset handler from throwing NullReferenceException inside a
            // COM callback.
            if ((this.m_CreateNewRelationshipDelegate != null))
            {
                this.m_CreateNewRelationshipDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        public void ShowRelationships(int a, int b)
        {
            if ((this.m_ShowRelationshipsDelegate != null))
            {
                this.m_ShowRelationshipsDelegate(a, b);
            }
            else
            {
                return;
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; the cookie starts at 0 and
        /// both handlers start unset.
        /// </summary>
        internal __comSaleAssign_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_CreateNewRelationshipDelegate = null;
            this.m_ShowRelationshipsDelegate = null;
        }
    }
}
