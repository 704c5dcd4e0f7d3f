/*
 * Declares the COM-visible result shapes a host reads after a PC-POS operation.
 * IPcPosStatusResultBase carries a numeric status and its text, and IPcPosResultBase carries the
 * common transaction fields. IPcPosCardInfo, IPcPosLog, IPcPosLogResult and
 * IPcPosTransactionResult each add their own fields on top of one or both of those. Every member
 * has a fixed DispId and every interface a fixed Guid, so COM clients bound to them depend on
 * these values staying unchanged.
 */
using System;
using System.Runtime.InteropServices;

#pragma warning disable 1591

namespace PcPosActivex.Interfaces
{
    [ComVisible(true)]
    [Guid("21B4D8AD-CDDB-43AB-921D-342FA90EE8B8")]
    public interface IPcPosCardInfo : IPcPosStatusResultBase
    {
        [DispId(0x10000054)]
        [ComVisible(true)]
        string CardInfo { get; set; }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("DE5239B5-F6B2-4E8A-8CC7-CDA246008369")]
    public interface IPcPosLog : IPcPosResultBase, IPcPosStatusResultBase
    {
        [DispId(0x10000050)]
        string TransactionType { get; set; }

        [DispId(0x10000051)]
        string TraceNumber { get; set; }

        [DispId(0x10000052)]
        string TransactionTime { get; set; }
    }

    [ComVisible(true)]
    [Guid("DE1F2DDA-3FD3-421B-ACD5-2F39B010D7E5")]
    public interface IPcPosLogResult : IPcPosStatusResultBase
    {
        /// <summary>
        /// The element type is the PcPosLog class, not the IPcPosLog interface, so COM sees an
        /// array of that class.
        /// </summary>
        [DispId(0x10000053)]
        [ComVisible(true)]
        PcPosLog[] TransactionLogs { get; set; }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("C5B54F1A-318B-429E-8E4E-BF69D2061723")]
    public interface IPcPosStatusResultBase
    {
        /// <summary>
        /// DispIds 0x100 to 0x106 belong to the two base interfaces and 0x50 to 0x5B to the derived
        /// ones, so an interface inheriting both bases never has two members sharing an id.
        /// </summary>
        [DispId(0x10000105)]
        int PcPosStatusCode { get; set; }

        /// <summary>
        /// Has no setter, unlike PcPosStatusCode, so COM clients can set the code but can only read
        /// this text.
        /// </summary>
        [DispId(0x10000106)]
        string PcPosStatus { get; }
    }

    [ComVisible(true)]
    [Guid("96E6E0FB-268A-4D8D-BC79-F833F2CDCE6A")]
    public interface IPcPosTransactionResult : IPcPosResultBase, IPcPosStatusResultBase
    {
        [DispId(0x10000055)]
        string ProcessingCode { get; set; }

        [DispId(0x10000056)]
        string TransactionNo { get; set; }

        /// <summary>
        /// Uses the same name as IPcPosLog.TransactionTime but a different DispId; the two
        /// interfaces do not inherit from each other, so there is no clash.
        /// </summary>
        [DispId(0x10000057)]
        string TransactionTime { get; set; }

        [DispId(0x10000058)]
        string ApprovalCode { get; set; }

        [DispId(0x10000059)]
        string TerminalNo { get; set; }

        [DispId(0x1000005A)]
        string MerchantId { get; set; }

        [DispId(0x1000005B)]
        string OptionalField { get; set; }
    }

    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("6B07B715-48ED-4983-AED7-9EDCE72C902E")]
    public interface IPcPosResultBase
    {
        [DispId(0x10000100)]
        string ResponseCode { get; set; }

        [DispId(0x10000101)]
        string Amount { get; set; }

        [DispId(0x10000102)]
        string CardNo { get; set; }

        [DispId(0x10000103)]
        string TransactionDate { get; set; }

        [DispId(0x10000104)]
        string Rrn { get; set; }
    }
}
