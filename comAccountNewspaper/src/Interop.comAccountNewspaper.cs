/*
 * Declares the managed COM interop types for one component: a dispatch interface with a single
 * ClearShow member, a class bound to the component's class GUID that implements that interface
 * plus its event interfaces, and a hidden sink helper type for the component's events. ClearShow
 * on the class is extern, so the runtime forwards calls to the COM object and no managed body
 * runs.
 */
namespace comAccountNewspaper
{
    [global::System.Runtime.InteropServices.ClassInterface(global::System.Runtime.InteropServices.ClassInterfaceType.None)]
    [global::System.Runtime.InteropServices.TypeLibType(global::System.Runtime.InteropServices.TypeLibTypeFlags.FHidden)]
    public sealed class __comAccNewspaper_SinkHelper : global::comAccountNewspaper.__comAccNewspaper
    {
        /// <summary>
        /// Public and starts at zero; nothing in this type sets it again.
        /// </summary>
        public int m_dwCookie;

        internal __comAccNewspaper_SinkHelper()
        {
            m_dwCookie = 0;
        }
    }
}
namespace comAccountNewspaper
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.Guid("7B2C86FF-F6A5-4F53-A4EE-33B5BDDB9A88")]
    [global::System.Runtime.InteropServices.TypeLibType(4304)]
    public interface _comAccNewspaper
    {
        /// <summary>
        /// UnmanagedType.Struct on an object return marshals it as a VARIANT, so callers receive
        /// whatever type the component stores there.
        /// </summary>
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809357)]
        object ClearShow();
    }
}
namespace comAccountNewspaper
{
    [global::System.Runtime.InteropServices.ComImport()]
    [global::System.Runtime.InteropServices.ClassInterface((short)0)]
    [global::System.Runtime.InteropServices.ComSourceInterfaces("comAccountNewspaper.__comAccNewspaper\0\0")]
    [global::System.Runtime.InteropServices.Guid("D8A420DD-D455-45D5-AE69-5914E914C623")]
    [global::System.Runtime.InteropServices.TypeLibType(36)]
    public class comAccNewspaperClass : global::comAccountNewspaper._comAccNewspaper, global::comAccountNewspaper.comAccNewspaper, global::comAccountNewspaper.__comAccNewspaper_Event
    {
        [return: global::System.Runtime.InteropServices.MarshalAs(global::System.Runtime.InteropServices.UnmanagedType.Struct)]
        [global::System.Runtime.CompilerServices.MethodImpl(global::System.Runtime.CompilerServices.MethodImplOptions.InternalCall)]
        [global::System.Runtime.InteropServices.DispId(1610809357)]
        public virtual extern object ClearShow();
    }
}
