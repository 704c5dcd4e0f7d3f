using System;
using System.Security.Cryptography;
using System.Text;

namespace PcPosClassLibrary
{
    public delegate void DataRecievedEventHandler(object sender, DataRecievedArgs e);

    // error headers of the terminal (service 0x0177)
    internal enum errorTypes
    {
        Payload = 1,
        Mac,
        Other
    }

    /// <summary>
    /// A reply of the terminal: a 16-byte header (4-byte payload length, 2-byte service, 2-byte action, 8 zero bytes),
    /// the payload fields split by 0x1C (status, amount, card number, reference number, sequence number,
    /// terminal code, merchant code, date), then a 20-byte SHA-1 over header and payload.
    /// </summary>
    public class RecievedData
    {
        public string Amount { get; set; }
        public string CardNumber { get; set; }
        public string Date { get; set; }
        public string ErrorMessage { get; set; }
        public string MerchantCode { get; set; }
        public string ReferenceNumber { get; set; }
        public string RequestCode { get; set; }
        public string SequenceNumber { get; set; }
        public string TerminalCode { get; set; }
        public string TransactionStatus { get; set; }
        public int ErrorCode { get; set; }
        public bool HasError { get; set; }

        // 132 = no reply in time, 133 = the terminal disconnected
        public RecievedData setErrorTransactionStatus(int status)
        {
            return new RecievedData
            {
                TransactionStatus = status.ToString(),
                ErrorCode = status,
                ErrorMessage = status == 132 ? "No reply from the terminal in time" : status == 133 ? "The terminal disconnected" : "Transaction failed",
                HasError = true
            };
        }

        public RecievedData setError(int error)
        {
            return new RecievedData
            {
                ErrorCode = error,
                ErrorMessage = error == (int)errorTypes.Payload ? "The terminal refused the payload" : error == (int)errorTypes.Mac ? "The message digest does not match" : "The terminal reported an error",
                HasError = true
            };
        }

        // a reply without a status has nothing to judge; a status other than "00" is a refused transaction
        public RecievedData handleTransactionStatus(byte[] message)
        {
            RecievedData rd = parsResponse(message);
            if (string.IsNullOrEmpty(rd.TransactionStatus))
                return new RecievedData();
            int length = payloadLength(message);
            byte[] digest = new SHA1CryptoServiceProvider().ComputeHash(message, 0, 16 + length);
            for (int i = 0; i < 20; i++)
            {
                if (16 + length + i >= message.Length || message[16 + length + i] != digest[i])
                    return setError((int)errorTypes.Mac);
            }
            if (rd.TransactionStatus == "00")
                return new RecievedData { TransactionStatus = rd.TransactionStatus };
            int code;
            int.TryParse(rd.TransactionStatus, out code);
            return new RecievedData { TransactionStatus = rd.TransactionStatus, ErrorCode = code, ErrorMessage = "Transaction refused, status " + rd.TransactionStatus, HasError = true };
        }

        public RecievedData parsResponse(byte[] message)
        {
            string[] fields = Encoding.ASCII.GetString(message, 16, payloadLength(message)).TrimEnd('\0').Split('\x1c');
            Func<int, string> field = i => i < fields.Length ? fields[i] : null;
            return new RecievedData
            {
                RequestCode = BitConverter.ToString(message, 4, 4).Replace("-", ""),
                TransactionStatus = field(0),
                Amount = field(1),
                CardNumber = field(2),
                ReferenceNumber = field(3),
                SequenceNumber = field(4),
                TerminalCode = field(5),
                MerchantCode = field(6),
                Date = field(7)
            };
        }

        // the header's length, cut to the bytes at hand
        private static int payloadLength(byte[] message)
        {
            long length = ((long)message[0] << 24) | ((long)message[1] << 16) | ((long)message[2] << 8) | message[3];
            return (int)Math.Min(length, Math.Max(0, message.Length - 16));
        }
    }
}
