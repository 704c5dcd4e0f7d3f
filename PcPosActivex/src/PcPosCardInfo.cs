/*
 * Carries the result of a card-info read to COM hosts: OnCardInfoResult fills CardInfo and
 * PcPosStatusCode, and PcPosStatus turns the code into text on each read; AutoDual exposes the
 * members for early and late binding.
 */
using System;
using System.Runtime.InteropServices;
using PcPosActivex.Interfaces;
using PcPosDll;

namespace PcPosActivex
{
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.AutoDual)]
    [ProgId("PcPosActivex.PcPosCardInfo")]
    [Guid("C6897B3B-61F8-40DE-BBCC-FF23CC8E17B9")]
    public class PcPosCardInfo : IPcPosCardInfo
    {
        public PcPosCardInfo()
        {
        }

        #region Implementation of IPcPosCardInfo

        public string CardInfo { get; set; }

        #endregion

        #region Implementation of IPcPosStatusResultBase

        public string PcPosStatus => PcPosDll.Common.ErrorMessage(PcPosStatusCode);

        public int PcPosStatusCode { get; set; }

        #endregion
    }
}
