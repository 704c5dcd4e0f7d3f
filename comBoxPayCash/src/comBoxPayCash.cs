// Interop declarations of the comBoxPayCash component (cash payment). Its type library is not in the repo:
// the source interface is written from the AxcomBoxPayCash1EventMulticaster (020) that implements it; the
// IIDs, the CLSID and the members of the default interface are unknown, so none are declared.
using System.Runtime.InteropServices;

namespace comBoxPayCash
{
    /// <summary>
    /// Default interface of comBoxPayCash1; the wrapper only casts the control to it.
    /// </summary>
    public interface _comBoxPayCash1
    {
    }

    /// <summary>
    /// Source (event) interface: the control asks the host to print a report through .NET and reads
    /// the ref values back.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comBoxPayCash1
    {
        [DispId(1)]
        void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool doPreview);
    }
}
