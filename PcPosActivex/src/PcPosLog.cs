/*
 * Holds one entry of the terminal's transaction log for COM hosts; OnLogResult fills each entry
 * from a library log item and groups the entries in a PcPosLogResult.
 */
using System;
using System.Runtime.InteropServices;
using PcPosActivex.Interfaces;
using PcPosDll;

namespace PcPosActivex
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PcPosActivex.PcPosLog")]
    [Guid("D0045297-BA86-4123-8EDF-4AF40E4DD51C")]
    public class PcPosLog : IPcPosLog
    {
        public PcPosLog()
        {
        }

        #region Implementation of IPcPosResultBase

        public string ResponseCode { get; set; }

        public string Amount { get; set; }

        public string CardNo { get; set; }

        public string TransactionDate { get; set; }

        public string Rrn { get; set; }

        public string TransactionType { get; set; }

        public string TraceNumber { get; set; }

        public string TransactionTime { get; set; }

        #endregion

        #region Implementation of IPcPosStatusResultBase

        /// <summary>
        /// OnLogResult leaves this at 0 and puts the status on the PcPosLogResult wrapper instead;
        /// PcPosStatus is the text computed from this code on every read.
        /// </summary>
        public int PcPosStatusCode { get; set; }

        public string PcPosStatus => PcPosDll.Common.ErrorMessage(PcPosStatusCode);

        #endregion
    }
}
