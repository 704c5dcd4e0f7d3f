// Stand-in for PcPosDll.PcPosBusiness (the card-terminal vendor's SDK): the members PcPosActivex calls.
// Protocol of its own: the PC connects to the terminal (TCP at PcPosIp:PcPosPort, or the serial port ComPortName),
// writes one JSON line naming the operation ("Type") with the values set before it, and reads one JSON line back:
// the result object (PosResult, PosLogsResult or PosCardInfoResult). PcPosStatusCode is set here (see Common).
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Ports;
using System.Net.Sockets;
using System.Threading.Tasks;
using Newtonsoft.Json;

namespace PcPosDll
{
    public class PcPosBusiness
    {
        public static string PcPosDllVersion => "1.0";

        public event EventHandler<PosResult> OnSaleResult;
        public event EventHandler<PosResult> OnBillPaymentResult;
        public event EventHandler<PosResult> OnInquiriedIdentifiedSaleResult;
        public event EventHandler<PosResult> OnOrganizationInquiriedIdentifiedSaleResult;
        public event EventHandler<PosLogsResult> OnLogResult;
        public event EventHandler<PosCardInfoResult> OnCardInfoResult;

        public string PcPosPsP { get; set; }
        public string ComPortName { get; set; }
        public string PcPosIp { get; set; }
        public int PcPosPort { get; set; }
        public string PcPosSerialNo { get; set; }
        public PcPosConnectionType PcPosMode { get; set; }
        public int[] PcPosRetryTimeOut { get; set; } = { 5000, 5000, 5000 };
        public int[] PcPosResponseTimeout { get; set; } = { 180000, 5000, 5000 };
        public string Pc2PosAmount { get; set; }
        public string Pc2PosProccesingCode { get; set; }
        public string Pc2PosInvoiceNumber { get; set; }
        public string Pc2PosFunctionCode { get; set; }
        public string Pc2PosType { get; set; }
        public string Pc2PosField1 { get; set; }
        public string Pc2PosField2 { get; set; }
        public string Pc2PosField3 { get; set; }
        public string Pc2PosField4 { get; set; }
        public string Pc2PosField5 { get; set; }
        public string Pc2PosField6 { get; set; }
        public string Pc2PosField7 { get; set; }
        public string Pc2PosField8 { get; set; }
        public string LastTransactionCount { get; set; }
        public LogTransactionType LastTransactionType { get; set; }

        private string saleId, cardInfo, billId, payId;
        private List<MultiMerchantPosDevider> multiMerchants;
        private MultiMerchantMode multiMerchantMode;
        private volatile Stream current;
        private volatile bool aborted, gettingCardInfo;

        public bool SetSaleId(string saleId)
        {
            this.saleId = saleId;
            return !string.IsNullOrEmpty(saleId);
        }

        public bool SetCardInfo(string cardInfo)
        {
            this.cardInfo = cardInfo;
            return !string.IsNullOrEmpty(cardInfo);
        }

        public void SetBillInfo(string billId, string payId)
        {
            this.billId = billId;
            this.payId = payId;
        }

        public bool SetMultiMerchantsData(List<MultiMerchantPosDevider> items, MultiMerchantMode mode)
        {
            multiMerchants = items;
            multiMerchantMode = mode;
            return items != null && items.Count > 0;
        }

        public string[] GetSerialPort() => SerialPort.GetPortNames();

        public void AsyncSaleTransaction() => Run("Sale", OnSaleResult);
        public void AsyncBillPaymentTransaction() => Run("BillPayment", OnBillPaymentResult);
        public void AsyncInquiriedIdentifiedTransaction() => Run("InquiriedIdentifiedSale", OnInquiriedIdentifiedSaleResult);
        public void AsyncGovernmentInquiriedIdentifiedTransaction() => Run("OrganizationInquiriedIdentifiedSale", OnOrganizationInquiriedIdentifiedSaleResult);
        public void AsyncLastTransactions() => Run("LastTransactions", OnLogResult);
        public void AsyncCardInfo() => Run("CardInfo", OnCardInfoResult);

        // asks for card info again after each answer until stopped or the terminal fails
        public void StarGettingCardInfo()
        {
            gettingCardInfo = true;
            Task.Run(() =>
            {
                PosCardInfoResult result;
                do
                {
                    result = Exchange<PosCardInfoResult>(Request("CardInfo"));
                    if (gettingCardInfo) OnCardInfoResult?.Invoke(this, result);
                } while (gettingCardInfo && result.PcPosStatusCode == 0);
            });
        }

        public void StopGettingCardInfo()
        {
            gettingCardInfo = false;
            AbortPcPosOperation();
        }

        public void AbortPcPosOperation()
        {
            aborted = true;
            current?.Close();
        }

        private void Run<T>(string type, EventHandler<T> handler) where T : PosStatusResult, new()
        {
            string request = Request(type);
            Task.Run(() => handler?.Invoke(this, Exchange<T>(request)));
        }

        private string Request(string type)
        {
            return JsonConvert.SerializeObject(new
            {
                Type = type,
                SerialNo = PcPosSerialNo,
                PsP = PcPosPsP,
                Amount = Pc2PosAmount,
                ProcessingCode = Pc2PosProccesingCode,
                InvoiceNumber = Pc2PosInvoiceNumber,
                FunctionCode = Pc2PosFunctionCode,
                MessageType = Pc2PosType,
                Fields = new[] { Pc2PosField1, Pc2PosField2, Pc2PosField3, Pc2PosField4, Pc2PosField5, Pc2PosField6, Pc2PosField7, Pc2PosField8 },
                SaleId = saleId,
                CardInfo = cardInfo,
                BillId = billId,
                PayId = payId,
                MultiMerchants = multiMerchants,
                MultiMerchantMode = multiMerchantMode,
                Count = LastTransactionCount,
                LogType = LastTransactionType
            });
        }

        private T Exchange<T>(string request) where T : PosStatusResult, new()
        {
            int status = Common.NoConnection;
            aborted = false;
            try
            {
                using (Stream stream = Open())
                {
                    current = stream;
                    status = Common.NoReply;
                    stream.ReadTimeout = PcPosResponseTimeout[0];
                    new StreamWriter(stream) { NewLine = "\n", AutoFlush = true }.WriteLine(request);
                    string reply = new StreamReader(stream).ReadLine();
                    if (reply != null)
                    {
                        T result = JsonConvert.DeserializeObject<T>(reply);
                        result.PcPosStatusCode = Common.Ok;
                        return result;
                    }
                }
            }
            catch (Exception) { }
            finally { current = null; }
            return new T { PcPosStatusCode = aborted ? Common.Aborted : status };
        }

        // one connection attempt per retry timeout
        private Stream Open()
        {
            if (PcPosMode == PcPosConnectionType.Serial)
            {
                var port = new SerialPort(ComPortName, 9600);
                port.Open();
                return port.BaseStream;
            }
            foreach (int wait in PcPosRetryTimeOut)
            {
                var client = new TcpClient();
                try
                {
                    if (client.ConnectAsync(PcPosIp, PcPosPort).Wait(wait)) return client.GetStream();
                }
                catch (AggregateException) { }
                client.Close();
            }
            throw new IOException("No terminal at " + PcPosIp + ":" + PcPosPort);
        }
    }
}
