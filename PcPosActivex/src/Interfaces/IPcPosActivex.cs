/*
 * Defines the dual COM interface through which a host script drives the PC-POS control. Properties
 * hold the connection settings (IP and port, serial port name, mode, discovery port and timeouts)
 * and the inputs of the next request (amount, invoice number, function code). Set methods add
 * further request data such as bill, sale, multi-merchant and card info. The Async methods return
 * void, so the call itself does not hand back their outcome. Existing COM clients bind to these
 * DispIds and this Guid.
 */
using System;
using System.Runtime.InteropServices;

namespace PcPosActivex.Interfaces
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsDual)]
    [Guid("B4C9BF96-A2B5-4B26-8D5F-F988BAD8B827")]
    public interface IPcPosActivex
    {
        [DispId(0x10000002)]
        string PcPosIp { get; set; }

        [DispId(0x10000003)]
        int PcPosPort { get; set; }

        /// <summary>
        /// Unlike PcPosDiscoveryTimeOut, which is an int, the retry and response timeouts are typed
        /// as strings.
        /// </summary>
        [DispId(0x10000006)]
        string PcPosRetryTimeOut { get; set; }

        [DispId(0x10000007)]
        string Pc2PosAmount { get; set; }

        [DispId(0x10000009)]
        string Pc2PosInvoiceNumber { get; set; }

        [DispId(0x1000000A)]
        string Pc2PosFunctionCode { get; set; }

        [DispId(0x10000014)]
        string PcPosDllVersion { get; }

        [DispId(0x10000017)]
        void SetBillInfo(string billId, string payId);

        [DispId(0x1000001C)]
        string PcPosResponseTimeout { get; set; }

        [DispId(0x1000001D)]
        int PcPosDiscoveryPort { get; set; }

        [DispId(0x1000001E)]
        int PcPosDiscoveryTimeOut { get; set; }

        [DispId(0x1000001F)]
        string PcPosSerialNo { get; set; }

        [DispId(0x10000020)]
        string ComPortName { get; set; }

        [DispId(0x10000021)]
        int PcPosMode { get; set; }

        /// <summary>
        /// Returns a bool, unlike SetBillInfo, which returns nothing.
        /// </summary>
        [DispId(0x10000200)]
        bool SetSaleId(string saleId);

        [DispId(0x10000201)]
        void AsyncBillPaymentTransaction();

        [DispId(0x10000202)]
        bool SetMultiMerchantsData(string multiMerchantValue, int multiMerchantMode);

        [DispId(0x10000203)]
        void AbortOperation();

        [DispId(0x10000204)]
        void AsyncSaleTransaction();

        [DispId(0x10000205)]
        void PcPosSearchPos(int port, int tiemout);

        [DispId(0x10000206)]
        void NewPcPos();

        [DispId(0x10000207)]
        string GetSerialPort();

        [DispId(0x10000208)]
        void AsyncInquiriedIdentifiedTransaction();

        [DispId(0x10000209)]
        void AsyncGovernmentInquiriedIdentifiedTransaction();

        [DispId(0x1000020A)]
        void AsyncLastTransactions(int count, int type);

        [DispId(0x1000020B)]
        bool SetCardInfo(string cardInfo);

        [DispId(0x1000020C)]
        void AsyncCardInfo();

        [DispId(0x1000020D)]
        void StarGettingCardInfo();

        [DispId(0x1000020E)]
        void StopGettingCardInfo();
    }
}
