/*
 * Wraps a COM time-entry control in a Windows Forms host so .NET code can read and set its hour,
 * minute, colors, font and border, call its time methods, and subscribe to its events.
 * AttachInterfaces fetches the control's typed COM interface into ocx. While ocx is still null,
 * every property and method except Font throws InvalidActiveXStateException; once it is set, each
 * one forwards the call unchanged. CreateSink connects an event multicaster to the control's event
 * interface, and DetachSink disconnects it through the saved cookie. The four events keep their
 * handlers in private delegate fields, which the internal RaiseOn methods invoke.
 */
namespace AxcomTime 
{
    using System;
    using System.Runtime.InteropServices;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    using System.Runtime.CompilerServices;

    /// <summary>
    /// Change is marked as the default event, so a designer double-click wires a Change handler.
    /// The CLSID in this attribute and the string passed to the base constructor must name the same
    /// COM class.
    /// </summary>
    [DefaultEvent("Change")]
    [DesignTimeVisible(true)]
    [AxHost.ClsidAttribute("{95cdbe34-4ce6-4f64-a834-3708fc756f49}")]
    public class AxcomTime1 : ActiveXHost.AxHost
    {
        /// <summary>
        /// Typed COM interface of the hosted control, set only in AttachInterfaces; null means the
        /// control is not attached yet, which each forwarding member checks before use.
        /// </summary>
        private comTime._comTime1 ocx;
        /// <summary>
        /// Sink object advised on the control's connection point; it is built with a reference back
        /// to this host.
        /// </summary>
        private AxcomTime1EventMulticaster eventMulticaster;
        /// <summary>
        /// Connection returned when the sink is advised; DetachSink needs it to disconnect.
        /// </summary>
        private AxHost.ConnectionPointCookie cookie;

        /// <summary>
        /// This CLSID string selects which COM class the host creates, so it has to stay identical
        /// to the ClsidAttribute value above.
        /// </summary>
        public AxcomTime1()
            : base("95cdbe34-4ce6-4f64-a834-3708fc756f49")
        {
        }

        /// <summary>
        /// Hidden from designer serialization, so the value is never written into generated form
        /// code and exists only in the running control; the same applies to every property marked
        /// Hidden here. The short is passed through without any range check on this side.
        /// </summary>
        [DispId(1745027077)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Minute
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Minute;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Minute", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Minute = value;
            }
        }

        /// <summary>
        /// Forwarded like Minute; any limit on valid hour values is left to the control itself.
        /// </summary>
        [DispId(1745027076)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual short Hour
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Hour;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("Hour", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Hour = value;
            }
        }

        /// <summary>
        /// The control stores colors as a 32-bit OLE color, hence the UInt32 alias. The getter
        /// converts that number to a Color, and the setter converts a Color back before storing it.
        /// </summary>
        [DispId(1745027075)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color CtlForeColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.ForeColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlForeColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.ForeColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// Reads and writes the hosted control's own Enabled flag through ocx.
        /// </summary>
        [DispId(1745027074)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual Boolean CtlEnabled
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.Enabled;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlEnabled", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.Enabled = value;
            }
        }

        [DispId(1745027073)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("System.UInt32")]
        public virtual Color CtlBackColor
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return GetColorFromOleColor(this.ocx.BackColor);
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("CtlBackColor", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BackColor = GetOleColorFromColor(value);
            }
        }

        /// <summary>
        /// The only member that does not throw before the control is attached.
        /// </summary>
        [DispId(-512)]
        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        [ComAliasName("stdole.StdFont")]
        public override Font Font
        {
            get
            {
                // Until the control is attached and its properties are valid, the font stored on
                // the host is returned instead.
                if (this.ocx != null && PropsValid())
                {
                    return GetFontFromIFont(this.ocx.Font);
                }
                return base.Font;
            }
            set
            {
                // The font is stored on the host first, so a font set before the control exists is
                // kept and returned by the getter; it is converted to an OLE font and pushed to
                // the control only when ocx is present.
                base.Font = value;
                if (this.ocx != null)
                {
                    this.ocx.Font = (stdole.StdFont) GetIFontFromFont(value);
                }
            }
        }

        /// <summary>
        /// Values come from the mscomctl BorderStyleConstants enum and are passed through without
        /// conversion.
        /// </summary>
        [DispId(1745027072)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public virtual mscomctl.BorderStyleConstants BorderStyle
        {
            get
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertyGet);
                }
                return this.ocx.BorderStyle;
            }
            set
            {
                if (this.ocx == null)
                {
                    throw new AxHost.InvalidActiveXStateException("BorderStyle", AxHost.ActiveXInvokeKind.PropertySet);
                }
                this.ocx.BorderStyle = value;
            }
        }    
                
        /// <summary>
        /// Backing delegate for Change; it stays null until a handler is added.
        /// </summary>
        private EventHandler ChangeEvent;
        
        public event EventHandler Change
        {
            // Synchronized takes a lock on this instance during add and remove, so concurrent
            // subscriptions from different threads do not lose each other's handlers; each of the
            // four events uses the same pattern.
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                ChangeEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                ChangeEvent -= value;
            }
        }
        
        private EventHandler DblClickEvent;
        
        public event EventHandler DblClick
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                DblClickEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                DblClickEvent -= value;
            }
        }
        
        /// <summary>
        /// KeyDownEvent and KeyPressEvent use the custom handler types declared below, which carry
        /// the key values as shorts.
        /// </summary>
        private __comTime1_KeyDownEventHandler __comTime1_KeyDownEvent;
        
        public event __comTime1_KeyDownEventHandler KeyDownEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                __comTime1_KeyDownEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                __comTime1_KeyDownEvent -= value;
            }
        }
        
        private __comTime1_KeyPressEventHandler __comTime1_KeyPressEvent;
        
        public event __comTime1_KeyPressEventHandler KeyPressEvent
        {
            [MethodImpl(MethodImplOptions.Synchronized)]
            add
            {
                __comTime1_KeyPressEvent += value;
            }
            [MethodImpl(MethodImplOptions.Synchronized)]
            remove 
            {
                __comTime1_KeyPressEvent -= value;
            }
        }
    
        /// <summary>
        /// Each method from here on follows one pattern: throw InvalidActiveXStateException with
        /// MethodInvoke if not attached, otherwise call the control and return its result
        /// unchanged.
        /// </summary>
        public virtual string GetTimeFormatted()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTimeFormatted", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            string retVal =  this.ocx.GetTimeFormatted();
            return retVal;
        }
    
        public virtual DateTime GetTime()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            DateTime retVal =  this.ocx.GetTime();
            return retVal;
        }
    
        public virtual short GetTimeValue()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("GetTimeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            short retVal =  this.ocx.GetTimeValue();
            return retVal;
        }
    
        /// <summary>
        /// timeValue is passed by reference, so any value the control writes back replaces the
        /// caller's variable; the bool result comes straight from the control.
        /// </summary>
        public virtual bool SetTimeValue(ref short timeValue)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTimeValue", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.SetTimeValue(ref timeValue);
            return retVal;
        }
    
        public virtual void SetNull()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetNull();
        }
    
        public virtual bool IsNull()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("IsNull", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            bool retVal =  this.ocx.IsNull();
            return retVal;
        }
    
        public virtual void SetTime(DateTime t)
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("SetTime", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.SetTime(t);
        }
    
        public virtual void Clear()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Clear", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Clear();
        }
    
        /// <summary>
        /// Calls only the control's Refresh; no base-class Refresh is invoked here.
        /// </summary>
        public virtual void Refresh()
        {
            if (this.ocx == null)
            {
                throw new AxHost.InvalidActiveXStateException("Refresh", AxHost.ActiveXInvokeKind.MethodInvoke);
            }
            this.ocx.Refresh();
        }
        
        protected override void CreateSink() 
        {
            // Creates the multicaster, then advises it on the control's event interface typed by
            // comTime.__comTime1. Any exception is caught and discarded, which leaves cookie
            // unset.
            try 
            {
                this.eventMulticaster = new AxcomTime1EventMulticaster(this);
                // Reads ocx, so it depends on AttachInterfaces having run first; if ocx is still
                // null, the resulting failure is absorbed by the catch below.
                this.cookie = new AxHost.ConnectionPointCookie(this.ocx, this.eventMulticaster, typeof(comTime.__comTime1));
            }
            catch (Exception)
            {
            }
        }
        
        protected override void DetachSink() 
        {
            // If CreateSink never stored a cookie, the exception from calling Disconnect on null
            // is caught here as well.
            try 
            {
                this.cookie.Disconnect();
            }
            catch (Exception)
            {
            }
        }

        protected override void AttachInterfaces() 
        {
            try 
            {
                // GetOcx returns the raw control object. If the cast to the typed interface fails,
                // the catch leaves ocx null, and the typed members then throw
                // InvalidActiveXStateException.
                this.ocx = (comTime._comTime1) this.GetOcx();
            }
            catch (Exception )
            {
            }
        }
        
        /// <summary>
        /// Internal, so only code inside this assembly can fire the event; nothing is called when
        /// no handler is attached. The other three RaiseOn methods behave the same way.
        /// </summary>
        internal void RaiseOnChange(object sender, EventArgs e) 
        {
            if (ChangeEvent != null)
            {
              ChangeEvent(sender, e );
            }
        }
        
        internal void RaiseOnDblClick(object sender, EventArgs e) 
        {
            if (DblClickEvent != null)
            {
              DblClickEvent(sender, e );
            }
        }
        
        /// <summary>
        /// The argument object is handed to handlers as it was received, so they see its keyCode
        /// and shift values unchanged.
        /// </summary>
        internal void RaiseOnKeyDownEvent(object sender, __comTime1_KeyDownEvent e) 
        {
            if (__comTime1_KeyDownEvent != null)
            {
              __comTime1_KeyDownEvent(sender, e );
            }
        }
        
        internal void RaiseOnKeyPressEvent(object sender, __comTime1_KeyPressEvent e) 
        {
            if (__comTime1_KeyPressEvent != null)
            {
              __comTime1_KeyPressEvent(sender, e );
            }
        }
    }
    
    /// <summary>
    /// Argument for KeyDownEvent: the key code and shift state as shorts, copied in by the
    /// constructor and exposed as public, writable fields.
    /// </summary>
    public class __comTime1_KeyDownEvent
    {
        public short keyCode;
        
        public short shift;
        
        public __comTime1_KeyDownEvent(short keyCode, short shift) 
        {
            this.keyCode = keyCode;
            this.shift = shift;
        }
    }
    
    /// <summary>
    /// Argument for KeyPressEvent, holding a single keyAscii value set by the constructor.
    /// </summary>
    public class __comTime1_KeyPressEvent
    {
        public short keyAscii;
    
        public __comTime1_KeyPressEvent(short keyAscii) 
        {
            this.keyAscii = keyAscii;
        }
    }
    
    /// <summary>
    /// Handler signatures for the two key events, each taking the sender and the matching argument
    /// object.
    /// </summary>
    public delegate void __comTime1_KeyDownEventHandler(object sender, __comTime1_KeyDownEvent e);
    public delegate void __comTime1_KeyPressEventHandler(object sender, __comTime1_KeyPressEvent e);
}
