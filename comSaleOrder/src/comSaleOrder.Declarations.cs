// Declarations of the comSaleOrder type library that the repo lacks: the default interface and the source interface.
namespace comSaleOrder
{
    using System;
    using System.Runtime.CompilerServices;
    using System.Runtime.InteropServices;

    /// <summary>
    /// Default interface of the control. Its members are those of comSaleOrder1___v0, the version copy the repo keeps;
    /// its own IID is not in the repo, so it is not marked ComImport.
    /// </summary>
    public interface _comSaleOrder1 : comSaleOrder1___v0
    {
    }

    /// <summary>
    /// Source (event) interface of the control, from the AxcomSaleOrder1 multicaster (041); its IID and DispIds are not in the repo.
    /// </summary>
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    public interface __comSaleOrder1
    {
        void CreateNewRelationship(int FormTypeID, int FormID);
        void ShowRelationships(int FormTypeID, int FormID);
        void SendSMS(string inCellPhone, string inMessage);
        void PrintByDotNet(ref string outTemplateFileName, ref string outOLEConnectionString, ref string outFormulas, ref string outSQLQuery, ref bool DoPreview);
    }
}
