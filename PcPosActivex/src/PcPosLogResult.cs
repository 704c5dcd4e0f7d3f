/*
 * Wraps the array of PcPosLog entries raised through OnLogResultEvent, together with one status
 * code for the whole request; the parameterless constructor leaves TransactionLogs null.
 */
using System;
using System.Runtime.InteropServices;
using PcPosActivex.Interfaces;
using PcPosDll;

namespace PcPosActivex
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PcPosActivex.PcPosLogResult")]
    [Guid("80309A0F-4F51-4A02-97FB-31F72B48B88D")]
    public class PcPosLogResult:IPcPosLogResult
    {
        public PcPosLogResult()
        { }

        public PcPosLogResult(PcPosLog[] logs)
        {
            TransactionLogs = logs;
        }
        #region Implementation of IPcPosLogResult

        public PcPosLog[] TransactionLogs { get; set; }

        #endregion

        #region Implementation of IPcPosStatusResultBase

        /// <summary>
        /// Computed from PcPosStatusCode on each read, so it always matches the current code.
        /// </summary>
        public string PcPosStatus => PcPosDll.Common.ErrorMessage(PcPosStatusCode);
        public int PcPosStatusCode { get; set; }

        #endregion
    }
}
