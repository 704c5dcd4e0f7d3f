// Declarations of this type library that its other files, its wrapper and the programs use but that were missing.
#pragma warning disable 1591

namespace comAccountingContract
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    [ComVisible(false)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccContract_Event
    {
    }

    [ComImport]
    [Guid("F7E8AE58-07F4-4CED-BEFA-74528E7B59BF")]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [TypeLibType(TypeLibTypeFlags.FHidden)]
    public interface __comAccContract
    {
    }

    [ComImport]
    [Guid("E82D63EB-E26F-4DE8-A21B-38D19E0E10B6")]
    [CoClass(typeof(comAccContractClass))]
    public interface comAccContract : _comAccContract, __comAccContract_Event
    {
    }
}
