/*
 * Declares the managed side of a COM picker control: a dispatch event interface, three option
 * enums, a method interface and a class whose methods are carried out by the COM runtime. Events
 * raised by the component arrive on the __comPicker1 interface, which __comPicker1_SinkHelper
 * implements by forwarding each call to a matching delegate field. A null field means nobody
 * subscribed, so that event is dropped. The sink also holds an int cookie beside the delegates,
 * starting at 0. Outgoing calls such as SetAlphabet go through comPicker1Class, whose extern
 * methods have no managed body.
 */
#pragma warning disable 1591

namespace comPicker
{
    using System.Runtime.InteropServices;
    using System.Runtime.CompilerServices;
    using System;
    
    
    /// <summary>
    ///Класс, предоставляющий объявление метода __comPicker1_SinkHelper.
    ///</summary>
    [ClassInterface(ClassInterfaceType.None)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public sealed class __comPicker1_SinkHelper : comPicker.__comPicker1
    {
        
        /// <summary>
        /// Each delegate field stays null until a handler is assigned; the matching event method
        /// checks it before invoking, so an unsubscribed event returns without doing anything.
        /// </summary>
        public comPicker.__comPicker1_KeyPressEventHandler m_KeyPressDelegate;
        
        public comPicker.__comPicker1_KeyUpEventHandler m_KeyUpDelegate;
        
        public comPicker.__comPicker1_KeyDownEventHandler m_KeyDownDelegate;
        
        public comPicker.__comPicker1_ChangeEventHandler m_ChangeDelegate;
        
        public comPicker.__comPicker1_DblClickEventHandler m_DblClickDelegate;
        
        /// <summary>
        /// Cookie value kept with the sink; the constructor sets it to 0 and nothing else in this
        /// code changes it.
        /// </summary>
        public int m_dwCookie;
        
        /// <summary>
        /// The key code is passed by reference, so a handler that sets KeyAscii to 0 hands 0 back
        /// to the COM caller through the [In][Out] marshaling, which lets a subscriber change or
        /// cancel the key.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if ((this.m_KeyPressDelegate != null))
            {
                this.m_KeyPressDelegate(ref a);
            }
        }
        
        /// <summary>
        /// KeyUp and KeyDown pass both the key code and the Shift state by reference, so a handler
        /// can rewrite either one before it returns to the component.
        /// </summary>
        public void KeyUp(ref short a, ref short b)
        {
            if ((this.m_KeyUpDelegate != null))
            {
                this.m_KeyUpDelegate(ref a, ref b);
            }
        }
        
        public void KeyDown(ref short a, ref short b)
        {
            if ((this.m_KeyDownDelegate != null))
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }
        
        /// <summary>
        /// Change and DblClick carry no arguments; they only signal that the event happened.
        /// </summary>
        public void Change()
        {
            if ((this.m_ChangeDelegate != null))
            {
                this.m_ChangeDelegate();
            }
        }
        
        public void DblClick()
        {
            if ((this.m_DblClickDelegate != null))
            {
                this.m_DblClickDelegate();
            }
        }
        
        /// <summary>
        /// Internal, so only code in this assembly can create a sink; it starts with no handlers
        /// and a cookie of 0.
        /// </summary>
        internal __comPicker1_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_KeyPressDelegate = null;
            this.m_KeyUpDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_ChangeDelegate = null;
            this.m_DblClickDelegate = null;
        }
    }
    
    /// <summary>
    ///Представитель __comPicker1_KeyPressEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void __comPicker1_KeyPressEventHandler([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyAscii);
    
    /// <summary>
    ///Представитель __comPicker1_KeyUpEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void __comPicker1_KeyUpEventHandler([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] [In] [Out] ref short Shift);
    
    /// <summary>
    ///Представитель __comPicker1_KeyDownEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void __comPicker1_KeyDownEventHandler([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] [In] [Out] ref short Shift);
    
    /// <summary>
    ///Представитель __comPicker1_ChangeEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void __comPicker1_ChangeEventHandler();
    
    /// <summary>
    ///Представитель __comPicker1_DblClickEventHandler
    ///</summary>
    [ComVisible(false)]
    public delegate void __comPicker1_DblClickEventHandler();
    
    /// <summary>
    /// InterfaceType 2 marks a pure IDispatch interface, so the component reaches these members by
    /// DispId, not by vtable order.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4240)))]
    [InterfaceType(((short)(2)))]
    [Guid("3B263379-F1F1-412E-B93C-6C80524B8F0C")]
    public interface __comPicker1
    {
        
        /// <summary>
        /// PreserveSig keeps the raw signature, so a failing call is not turned into a managed
        /// exception here.
        /// </summary>
        [DispId(1)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyPress([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyAscii);
        
        [DispId(2)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyUp([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] [In] [Out] ref short Shift);
        
        [DispId(3)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void KeyDown([MarshalAs(UnmanagedType.I2)] [In] [Out] ref short KeyCode, [MarshalAs(UnmanagedType.I2)] [In] [Out] ref short Shift);
        
        [DispId(4)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void Change();
        
        [DispId(5)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [PreserveSig()]
        void DblClick();
    }
    
    /// <summary>
    /// Values start at 1, so 0 is not a named member of this enum or of the two that follow.
    /// </summary>
    [Guid("A58736D5-E940-41CA-8462-59AD599FD7CD")]
    public enum UCWorkingMode
    {
        ccDefault = 1,
        ccExtended = 2,
    }
    
    [Guid("0ABE265B-53D5-461F-82F7-9953DFC3147E")]
    public enum UCViewMode
    {
        
        ccDefault = 1,
        
        ccAlt = 2,
    }
    
    [Guid("05AF807A-C1FE-4111-BCCA-95055068D6CA")]
    public enum UCIcons
    {
        
        ccPosition = 1,
        
        ccGroup = 2,
        
        ccEmployee = 3,
        
        ccOrganization = 4,
        
        ccUser = 5,
    }
    
    /// <summary>
    /// Method interface of the control, whose members are matched to the class below by the same
    /// DispIds.
    /// </summary>
    [ComImport()]
    [TypeLibType(((short)(4304)))]
    [Guid("EA893483-3F61-4F93-9C93-F6D54D2D27BD")]
    public interface _comPicker1
    {
        
        /// <summary>
        /// The input and the result are both marshaled as BSTR, so the string is converted on the
        /// way in and on the way out.
        /// </summary>
        [return: MarshalAs(UnmanagedType.BStr)]
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        string SetAlphabet([MarshalAs(UnmanagedType.BStr)] [In] string str);
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        void Refresh();
        
        /// <summary>
        /// UnmanagedType.Struct on an object return means the result arrives as a VARIANT and is
        /// unwrapped into whatever managed type it holds.
        /// </summary>
        [return: MarshalAs(UnmanagedType.Struct)]
        [DispId(1610809421)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        object SetNull();
    }
    
    [ComSourceInterfaces("comPicker.__comPicker1\0\0")]
    [Guid("ED6D70BA-0873-48AD-8640-B8C8B155FCCA")]
    [ClassInterface(((short)(0)))]
    [TypeLibType(((short)(32)))]
    [ComImport()]
    public partial class comPicker1Class : _comPicker1, comPicker1, __comPicker1_Event
    {
        /// <summary>
        /// Extern with InternalCall and the Runtime code type: the method has no managed body, and
        /// the runtime forwards the call to the COM object under the same DispId as the interface
        /// member.
        /// </summary>
        [DispId(1610809407)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.BStr)]
        public virtual extern string SetAlphabet([MarshalAs(UnmanagedType.BStr)] [In] string str);
        
        [DispId(1610809415)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        public virtual extern void Refresh();
        
        [DispId(1610809421)]
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime)]
        [return: MarshalAs(UnmanagedType.Struct)]
        public virtual extern object SetNull();
    }
}
