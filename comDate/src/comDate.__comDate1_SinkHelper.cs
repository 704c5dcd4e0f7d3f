/*
 * Implements the COM event interface and forwards each incoming call to a matching delegate field.
 * When the COM object raises an event, the method with the same name checks its delegate and calls
 * it only if one is set; otherwise the call does nothing. Reference parameters go straight through
 * to the handler, so whatever it writes reaches the COM caller. The constructor starts every
 * delegate as null and the cookie at 0, and it is internal, so only code in this assembly can
 * create a sink.
 */
#pragma warning disable 1591

namespace comDate {
    [System.Runtime.InteropServices.TypeLibType(System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    [System.Runtime.InteropServices.ClassInterface(System.Runtime.InteropServices.ClassInterfaceType.None)]
    public sealed class __comDate1_SinkHelper : __comDate1
    {
        /// <summary>
        /// Delegate fields are public so the code that wires up events can set and clear them
        /// directly; null means nothing is subscribed.
        /// </summary>
        public __comDate1_ChangedEventHandler m_ChangedDelegate;
        
        public __comDate1_DateErrorEventHandler m_DateErrorDelegate;
        
        public __comDate1_DblClickEventHandler m_DblClickDelegate;
        
        public __comDate1_KeyDownEventHandler m_KeyDownDelegate;
        
        public __comDate1_KeyPressEventHandler m_KeyPressDelegate;
        
        public __comDate1_KeyUpEventHandler m_KeyUpDelegate;
        
        /// <summary>
        /// Integer the constructor sets to 0; no member of this class reads or changes it
        /// afterwards.
        /// </summary>
        public int m_dwCookie;
        
        public void Changed() {
            if ((this.m_ChangedDelegate != null)) {
                this.m_ChangedDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Passing a by reference lets a handler's new message flow back to the COM object that
        /// raised the error.
        /// </summary>
        public void DateError(ref string a) {
            if ((this.m_DateErrorDelegate != null)) {
                this.m_DateErrorDelegate(ref a);
                return;
            }
        }
        
        public void DblClick() {
            if ((this.m_DblClickDelegate != null)) {
                this.m_DblClickDelegate();
                return;
            }
        }
        
        /// <summary>
        /// Both values go to the handler by reference, so a handler that sets the key code to 0
        /// changes what the caller receives.
        /// </summary>
        public void KeyDown(ref short a, ref short b) {
            if ((this.m_KeyDownDelegate != null)) {
                this.m_KeyDownDelegate(ref a, ref b);
                return;
            }
        }
        
        public void KeyPress(ref short a) {
            if ((this.m_KeyPressDelegate != null)) {
                this.m_KeyPressDelegate(ref a);
                return;
            }
        }
        
        public void KeyUp(ref short a, ref short b) {
            if ((this.m_KeyUpDelegate != null)) {
                this.m_KeyUpDelegate(ref a, ref b);
                return;
            }
        }
        
        /// <summary>
        /// Only code inside this assembly can construct a sink; each new instance starts with no
        /// handlers attached.
        /// </summary>
        internal __comDate1_SinkHelper() {
            this.m_dwCookie = 0;
            this.m_ChangedDelegate = null;
            this.m_DateErrorDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
        }
    }
}
#pragma warning restore 1591
