/*
 * Receives calls made through the __comInvExit interface and passes each one on to a delegate held
 * in a public field, so managed code can handle the click, key, mouse, relationship, SMS and print
 * calls. Each method checks only its own field. When a delegate is set, the method invokes it with
 * the same arguments. When the field is null, the call does nothing. The internal constructor sets
 * every delegate field to null and the int field to zero.
 */
namespace comInventoryExit
{
    /// <summary>
    /// ClassInterfaceType.None means COM sees only the implemented interface, not a generated class
    /// interface, and FHidden marks the type as hidden in type library browsers.
    /// </summary>
    [System.Runtime.InteropServices.ClassInterfaceAttribute(System.Runtime.InteropServices.ClassInterfaceType.None)]
    [System.Runtime.InteropServices.TypeLibTypeAttribute(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comInvExit_SinkHelper : __comInvExit
    {
        /// <summary>
        /// There is one field per interface method. Assigning a delegate replaces any earlier
        /// handler, while a delegate built with Delegate.Combine runs each handler in turn with the
        /// same arguments.
        /// </summary>
        public __comInvExit_ClickEventHandler m_ClickDelegate;
        public __comInvExit_DblClickEventHandler m_DblClickDelegate;
        public __comInvExit_KeyDownEventHandler m_KeyDownDelegate;
        public __comInvExit_KeyPressEventHandler m_KeyPressDelegate;
        public __comInvExit_KeyUpEventHandler m_KeyUpDelegate;
        public __comInvExit_MouseDownEventHandler m_MouseDownDelegate;
        public __comInvExit_MouseMoveEventHandler m_MouseMoveDelegate;
        public __comInvExit_MouseUpEventHandler m_MouseUpDelegate;
        public __comInvExit_CreateNewRelationshipEventHandler m_CreateNewRelationshipDelegate;
        public __comInvExit_ShowRelationshipsEventHandler m_ShowRelationshipsDelegate;
        public __comInvExit_SendSMSEventHandler m_SendSMSDelegate;
        public __comInvExit_PrintByDotNetEventHandler m_PrintByDotNetDelegate;
        
        /// <summary>
        /// The constructor sets this to zero, and no method in this class reads or changes it.
        /// </summary>
        public int m_dwCookie;
        
        public void Click()
        {
            if ((m_ClickDelegate != null))
            {
                this.m_ClickDelegate();
                return;
            }
        }
        
        public void DblClick()
        {
            if ((m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// The arguments pass by ref, so any value a handler assigns reaches the caller's variable
        /// once the call returns. For example, a handler that sets a to 0 leaves the caller's a at
        /// 0.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if ((m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref a, ref b);
                return;
            }
        }
        
        public void KeyPress(ref short a)
        {
            if ((m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref a);
                return;
            }
        }
        
        public void KeyUp(ref short a, ref short b)
        {
            if ((m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref a, ref b);
                return;
            }
        }
        
        public void MouseDown(ref short a, ref short b, ref float c, ref float d)
        {
            if ((m_MouseDownDelegate != null))
            {
                this.m_MouseDownDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        public void MouseMove(ref short a, ref short b, ref float c, ref float d)
        {
            if ((m_MouseMoveDelegate != null))
            {
                this.m_MouseMoveDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        public void MouseUp(ref short a, ref short b, ref float c, ref float d)
        {
            if ((m_MouseUpDelegate != null))
            {
                this.m_MouseUpDelegate(ref a, ref b, ref c, ref d);
                return;
            }
        }
        
        public void CreateNewRelationship(int a, int b)
        {
            if ((m_CreateNewRelationshipDelegate != null))
            {
                this.m_CreateNewRelationshipDelegate(a, b);
                return;
            }
        }
        
        public void ShowRelationships(int a, int b)
        {
            if ((m_ShowRelationshipsDelegate != null))
            {
                this.m_ShowRelationshipsDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// The strings go by value, so a handler cannot pass changed text back to the caller.
        /// </summary>
        public void SendSMS(string a, string b)
        {
            if ((m_SendSMSDelegate != null))
            {
                this.m_SendSMSDelegate(a, b);
                return;
            }
        }
        
        /// <summary>
        /// All five parameters are ref, so a handler can replace any of the strings or set e, and
        /// the caller sees those values after return. When no delegate is set, all five come back
        /// unchanged.
        /// </summary>
        public void PrintByDotNet(
                            ref string a, 
                            ref string b, 
                            ref string c, 
                            ref string d, 
                            ref bool e)
        {
            if ((m_PrintByDotNetDelegate != null))
            {
                this.m_PrintByDotNetDelegate(ref a, ref b, ref c, ref d, ref e);
                return;
            }
        }

        /// <summary>
        /// The constructor is internal, so only code in this assembly can create the sink.
        /// </summary>
        internal __comInvExit_SinkHelper()
        {
            m_dwCookie = 0;
            m_ClickDelegate = null;
            m_DblClickDelegate = null;
            m_KeyDownDelegate = null;
            m_KeyPressDelegate = null;
            m_KeyUpDelegate = null;
            m_MouseDownDelegate = null;
            m_MouseMoveDelegate = null;
            m_MouseUpDelegate = null;
            m_CreateNewRelationshipDelegate = null;
            m_ShowRelationshipsDelegate = null;
            m_SendSMSDelegate = null;
            m_PrintByDotNetDelegate = null;
        }
    }
}
