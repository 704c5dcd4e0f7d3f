/*
 * Receives the control's COM event callbacks and hands each one, with its two ids wrapped in an
 * event-arguments object, to the owning wrapper to raise as a .NET event.
 */
namespace AxcomAccountDoc
{
    using System.Windows.Forms;
    using Microsoft.Win32;
    using System.Runtime.InteropServices;
    using System.Drawing.Design;
    using AxHost = System.Windows.Forms.AxHost;
    
    
    /// <summary>
    /// With no class interface generated, COM reaches this object only through the event interface
    /// it implements.
    /// </summary>
    [ClassInterface(ClassInterfaceType.None)]
    public class AxcomAccountDoc1EventMulticaster : comAccountDoc.__comAccountDoc1
    {
        
        private AxcomAccountDoc1 parent;
        
        public AxcomAccountDoc1EventMulticaster(AxcomAccountDoc1 parent)
        {
            this.parent = parent;
        }
        
        public virtual void CreateNewRelationship(int formTypeID, int formID)
        {
            // Both ids pass unchanged; the parent, not this object, becomes the event sender.
            __comAccountDoc1_CreateNewRelationshipEvent e =  new __comAccountDoc1_CreateNewRelationshipEvent(formTypeID, formID);
            parent.RaiseOnCreateNewRelationship(parent, e);
        }
        
        public virtual void ShowRelationships(int formTypeID, int formID)
        {
            __comAccountDoc1_ShowRelationshipsEvent e =  new __comAccountDoc1_ShowRelationshipsEvent(formTypeID, formID);
            parent.RaiseOnShowRelationships(parent, e);
        }
    }
}
