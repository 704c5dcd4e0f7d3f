// Stand-in for the result types, enums and helpers of PcPosDll (the card-terminal vendor's SDK) that PcPosActivex uses.
using System;
using System.Collections.Generic;
using System.IO;

namespace PcPosDll
{
    public enum PcPosConnectionType { Serial, Network }

    // the callers cast it from an int, which goes to the terminal as it is
    public enum MultiMerchantMode { Mode0, Mode1 }

    public enum LogTransactionType { NormalTransaction }

    public class MultiMerchantPosDevider
    {
        public int Index { get; set; }
        public string Value { get; set; }
    }

    public class PosStatusResult
    {
        public int PcPosStatusCode { get; set; }
    }

    public class PosResult : PosStatusResult
    {
        public string ProccessingCode { get; set; }
        public string Amount { get; set; }
        public string ApprovalCode { get; set; }
        public string CardNo { get; set; }
        public string Merchant { get; set; }
        public string OptionalField { get; set; }
        public string ResponseCode { get; set; }
        public string Rrn { get; set; }
        public string Terminal { get; set; }
        public string TransactionNo { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
    }

    public class PosLog
    {
        public string Amount { get; set; }
        public string CardNo { get; set; }
        public string ResponseCode { get; set; }
        public string Rrn { get; set; }
        public string TraceNumber { get; set; }
        public string TransactionDate { get; set; }
        public string TransactionTime { get; set; }
        public string TransactionType { get; set; }
    }

    public class PosLogsResult : PosStatusResult
    {
        public List<PosLog> Items { get; set; } = new List<PosLog>();
    }

    public class PosCardInfoResult : PosStatusResult
    {
        public string CardInfo { get; set; }
    }

    public class PosDevice
    {
        public string Ip { get; set; }
        public int Port { get; set; }
        public string SerialNo { get; set; }
    }

    public static class Common
    {
        public const int Ok = 0, NoConnection = 1, NoReply = 2, Aborted = 3;

        public static string ErrorMessage(int code)
        {
            switch (code)
            {
                case Ok: return "OK";
                case NoConnection: return "Could not connect to the terminal";
                case NoReply: return "No reply from the terminal in time";
                case Aborted: return "Operation aborted";
                default: return "Unknown status " + code;
            }
        }
    }

    public static class Utility
    {
        public static void LogPcPos(string message, StreamWriter writer)
        {
            writer.WriteLine(DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss") + " " + message);
        }
    }
}
