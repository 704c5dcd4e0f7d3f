// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comBoxPublicReceive
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxPublicRec_Event
    {
    }

    [ComImport]
    [Guid("E0234497-8645-4A05-B7C8-951417334C84")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comBoxPublicRec
    {
    }

    [ComImport]
    [Guid("D0AA4233-C100-4873-B111-01082990D362")]
    [CoClass(typeof(comBoxPublicRecClass))]
    public interface comBoxPublicRec : _comBoxPublicRec, __comBoxPublicRec_Event
    {
    }
}
