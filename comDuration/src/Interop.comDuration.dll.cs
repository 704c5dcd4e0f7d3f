/*
 * Declares the managed view of a COM duration control: a dispatch event interface with four
 * events, matching delegate types, a sink that forwards incoming event calls to those delegates,
 * and the control's method interface with a class exposing it. When the COM object raises an
 * event, it calls the sink through the dispatch interface, and the sink invokes the delegate
 * stored for that event or does nothing if none is stored. Method calls on the class go through
 * the runtime to the COM object, matched by dispatch ID.
 */
namespace comDuration
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;
    using mscomctl;
    using stdole;

    /// <summary>
    /// Hidden from type libraries and given no class interface, so COM sees the sink only through
    /// the event interface it implements.
    /// </summary>
    [TypeLibType(TypeLibTypeFlags.FHidden), ClassInterface(ClassInterfaceType.None)]
    public sealed class __comDuration1_SinkHelper : __comDuration1
    {
        /// <summary>
        /// Each delegate field is public and null until assigned, and a null field makes the
        /// matching event a no-op rather than an error.
        /// </summary>
        public __comDuration1_ChangeEventHandler m_ChangeDelegate;
        public __comDuration1_DblClickEventHandler m_DblClickDelegate;
        public __comDuration1_KeyDownEventHandler m_KeyDownDelegate;
        public __comDuration1_KeyPressEventHandler m_KeyPressDelegate;
        /// <summary>
        /// Set to zero in the constructor; nothing in this class reads or changes it afterwards.
        /// </summary>
        public int m_dwCookie;

        /// <summary>
        /// Internal, so only code in this assembly can create sinks.
        /// </summary>
        internal __comDuration1_SinkHelper()
        {
            this.m_dwCookie = 0;
            this.m_ChangeDelegate = null;
            this.m_DblClickDelegate = null;
            this.m_KeyDownDelegate = null;
            this.m_KeyPressDelegate = null;
        }

        public void Change()
        {
            if (this.m_ChangeDelegate != null)
            {
                this.m_ChangeDelegate();
            }
        }

        public void DblClick()
        {
            if (this.m_DblClickDelegate != null)
            {
                this.m_DblClickDelegate();
            }
        }

        /// <summary>
        /// Arguments pass by reference, so a handler that changes KeyCode or Shift hands the new
        /// values back to the COM caller.
        /// </summary>
        public void KeyDown(ref short a, ref short b)
        {
            if (this.m_KeyDownDelegate != null)
            {
                this.m_KeyDownDelegate(ref a, ref b);
            }
        }

        /// <summary>
        /// As with KeyDown, a handler may rewrite KeyAscii, for example from 65 to 0, and the
        /// caller then receives 0.
        /// </summary>
        public void KeyPress(ref short a)
        {
            if (this.m_KeyPressDelegate != null)
            {
                this.m_KeyPressDelegate(ref a);
            }
        }
    }

    /// <summary>
    /// Calls arrive through IDispatch and are matched to members by DispId 1 to 4, not by name or
    /// declaration order.
    /// </summary>
    [ComImport, Guid("4E16E85F-8FBA-44CE-B637-52FA7A217E01"), TypeLibType(0x1090), InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comDuration1
    {
        /// <summary>
        /// PreserveSig stops the runtime from turning a failure HRESULT into an exception on these
        /// calls.
        /// </summary>
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1)]
        void Change();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(2)]
        void DblClick();
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(3)]
        void KeyDown([In, Out] ref short KeyCode, [In, Out] ref short Shift);
        [MethodImpl(MethodImplOptions.PreserveSig | MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(4)]
        void KeyPress([In, Out] ref short KeyAscii);
    }

    [ComVisible(false)]
    public delegate void __comDuration1_ChangeEventHandler();

    [ComVisible(false)]
    public delegate void __comDuration1_DblClickEventHandler();

    /// <summary>
    /// Handlers take the same by-reference arguments as the interface method, so their writes flow
    /// back to the caller.
    /// </summary>
    [ComVisible(false)]
    public delegate void __comDuration1_KeyDownEventHandler([In, Out] ref short KeyCode, [In, Out] ref short Shift);

    [ComVisible(false)]
    public delegate void __comDuration1_KeyPressEventHandler([In, Out] ref short KeyAscii);

    [ComImport, Guid("F1E4FB6C-4FD1-481A-9F1C-F98781B30B41"), TypeLibType(0x10d0)]
    public partial interface _comDuration1
    {
        /// <summary>
        /// The class below carries the same DispIds, so both declarations resolve to the same COM
        /// members.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809368)]
        void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809369)]
        void Refresh();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809374)]
        DateTime GetDuration();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809375)]
        short GetDurationValue();
        /// <summary>
        /// Takes the value by reference, so the COM object may write back into the caller's
        /// variable as well as return the bool.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809376)]
        bool SetDurationValue([In, Out] ref short DurationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809377)]
        void SetNull();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809378)]
        bool IsNull();
    }

    [ComImport, Guid("3F1B61C2-C82B-4043-8C50-A0C770953017"), ComSourceInterfaces("comDuration.__comDuration1\0\0"), ClassInterface(ClassInterfaceType.None), TypeLibType(TypeLibTypeFlags.FControl)]
    public partial class comDuration1Class : _comDuration1, comDuration1, __comDuration1_Event
    {
        /// <summary>
        /// Declared extern with no body; the runtime carries out each call by forwarding it to the
        /// underlying COM object.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809368)]
        public virtual extern void Clear();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809369)]
        public virtual extern void Refresh();
        /// <summary>
        /// This DateTime result and the short from GetDurationValue come from separate calls, and
        /// nothing in this class keeps them in step.
        /// </summary>
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809374)]
        public virtual extern DateTime GetDuration();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809375)]
        public virtual extern short GetDurationValue();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809376)]
        public virtual extern bool SetDurationValue([In, Out] ref short DurationValue);
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809377)]
        public virtual extern void SetNull();
        [MethodImpl(MethodImplOptions.InternalCall, MethodCodeType=MethodCodeType.Runtime), DispId(1610809378)]
        public virtual extern bool IsNull();
    }
}
