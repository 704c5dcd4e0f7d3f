/*
 * Carries one sale, bill-payment or inquiry outcome to COM hosts. The control's four transaction
 * handlers fill every settable property from the library result and raise the object through the
 * matching IComEvents method; every value is a string except PcPosStatusCode.
 */
using System;
using System.Runtime.InteropServices;
using PcPosActivex.Interfaces;
using PcPosDll;

namespace PcPosActivex
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PcPosActivex.PcPosTransactionResult")]
    [Guid("014B8B43-83A6-43B5-8275-76AF7D6EF15A")]
    public class PcPosTransactionResult : IPcPosTransactionResult
    {
        #region Implementation of IPcPosResultBase

        public string ResponseCode { get; set; }

        public string Amount { get; set; }

        public string CardNo { get; set; }

        public string TransactionDate { get; set; }

        public string Rrn { get; set; }

        #endregion

        #region Implementation of IPcPosStatusResultBase

        public int PcPosStatusCode { get; set; }

        /// <summary>
        /// Derived from PcPosStatusCode through the library's message lookup on every read; it has
        /// no setter and no stored copy.
        /// </summary>
        public string PcPosStatus => PcPosDll.Common.ErrorMessage(PcPosStatusCode);

        #endregion

        #region Implementation of IPcPosTransactionResult

        public string ProcessingCode { get; set; }

        public string TransactionNo { get; set; }

        public string TransactionTime { get; set; }

        public string ApprovalCode { get; set; }

        public string TerminalNo { get; set; }

        public string MerchantId { get; set; }

        public string OptionalField { get; set; }

        #endregion
    }
}
