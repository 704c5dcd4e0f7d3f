/*
 * Wraps a PcPosBusiness terminal object and a PcPosDiscovery searcher as a scriptable COM control.
 * The host calls NewPcPos first: it creates the business object and wires its result events, and
 * the forwarding properties and methods read _pcPos, which is null until then. The host then sets
 * connection and transaction properties and starts an Async* operation. The outcome arrives later,
 * when a private handler copies the library result into a COM-visible class and raises the
 * matching event. Failures inside wrapped calls are appended to LogPath instead of reaching the
 * caller.
 */
using Newtonsoft.Json;
using PcPosActivex.Interfaces;
using PcPosDll;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.InteropServices;
using Environment = System.Environment;
using File = System.IO.File;
using System.IO;

namespace PcPosActivex
{
    /// <summary>
    /// ComSourceInterfaces ties the public events below to IComEvents, so each event reaches a COM
    /// sink through the interface method with the same name.
    /// </summary>
    [ComSourceInterfaces(typeof(IComEvents))]
    [ComVisible(true)]
    [ClassInterface(ClassInterfaceType.None)]
    [ProgId("PcPosActivex.PcPosActivexControl")]
    [Guid("24AF1275-4E31-4F79-AD99-80AD5945066A")]
    [ComDefaultInterface(typeof(IPcPosActivex))]
    public class PcPosActivexControl : IPcPosActivex, IObjectSafety
    {
        [ComVisible(false)]
        public delegate void PcPosCardInfoResultEvent(PcPosCardInfo pCardInfo);

        public delegate void PcPosDiscoveryEvent(string serialize);

        [ComVisible(false)]
        public delegate void PcPosLogResultEvent(PcPosLogResult pLogs);

        public delegate void PcPosResultEvent(PcPosTransactionResult pResult);

        /// <summary>
        /// Points the |DataDirectory| substitution of this AppDomain at the roaming
        /// application-data folder, then sets a default LogPath there and creates its folder, so
        /// the catch blocks can log even before NewPcPos runs.
        /// </summary>
        public PcPosActivexControl()
        {
            AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
            LogPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Belrotor\PcPos\Log\PcPosActivexLog.Dat";
            // Appending \..\ to the file path makes it resolve to the file's parent Log folder,
            // and Directory.CreateDirectory also creates any missing folders above it.
            if (!Directory.Exists(LogPath + @"\..\"))
            {
                Directory.CreateDirectory(LogPath + @"\..\");
            }
        }


        /// <summary>
        /// Null until NewPcPos runs; each NewPcPos call replaces it, and every setting made on the
        /// earlier instance is dropped with it.
        /// </summary>
        private PcPosBusiness _pcPos;
        /// <summary>
        /// Replaced by each PcPosSearchPos call.
        /// </summary>
        private PcPosDiscovery _pcPosSearch;

        /// <summary>
        /// These event names must stay equal to the IComEvents method names, because COM delivery
        /// matches them by name; when no sink is attached the event is null and the ?.Invoke calls
        /// skip it.
        /// </summary>
        public event PcPosResultEvent OnSaleResultEvent;
        public event PcPosResultEvent OnBillPaymentResultEvent;
        public event PcPosResultEvent OnInquiriedIdentifiedResultEvent;
        public event PcPosResultEvent OnGovernmentInquiriedIdentifiedResultEvent;
        public event PcPosLogResultEvent OnLogResultEvent;
        public event PcPosDiscoveryEvent OnPosDiscoveryEvent;
        public event PcPosCardInfoResultEvent OnCardInfoResultEvent;
        /// <summary>
        /// Every catch block appends to this file; the host may change it, and NewPcPos resets it.
        /// </summary>
        public string LogPath { get; set; }

        /// <summary>
        /// Receives the device list from PcPosDiscovery and hands it to the host as one JSON array
        /// string, since the COM event carries only a string; if serialization or the handler
        /// fails, the error is logged and no event is raised.
        /// </summary>
        [ComVisible(false)]
        private void OnPosDiscovery(object sender, IEnumerable<PosDevice> pcPosDeviceList)
        {
            try
            {
                var jsonRes = Newtonsoft.Json.JsonConvert.SerializeObject(pcPosDeviceList);
                OnPosDiscoveryEvent?.Invoke(jsonRes);
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }
        /// <summary>
        /// Copies the card text and status code into a COM-visible PcPosCardInfo and raises
        /// OnCardInfoResultEvent; unlike the transaction handlers, it does not clear the Pc2Pos
        /// fields.
        /// </summary>
        private void OnCardInfoResult(object sender, PosCardInfoResult e)
        {
            try
            {
                var pCardInfoResult = new PcPosCardInfo
                {
                    CardInfo = e.CardInfo,
                    PcPosStatusCode = e.PcPosStatusCode
                };
                OnCardInfoResultEvent?.Invoke(pCardInfoResult);
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
                // After logging, the same values are sent once more, so the host still gets a
                // card-info result when the first attempt failed, including when its own handler
                // threw.
                var pCardInfoResult = new PcPosCardInfo
                {
                    CardInfo = e.CardInfo,
                    PcPosStatusCode = e.PcPosStatusCode
                };
                OnCardInfoResultEvent?.Invoke(pCardInfoResult);
            }
        }
        /// <summary>
        /// Copies the library's PosResult field by field into a COM-visible PcPosTransactionResult;
        /// the library names ProccessingCode, Merchant and Terminal map to ProcessingCode,
        /// MerchantId and TerminalNo.
        /// </summary>
        [ComVisible(false)]
        private void OnSaleResult(object sender, PosResult e)
        {
            try
            {
                var pResult = new PcPosTransactionResult
                {
                    ProcessingCode = e.ProccessingCode,
                    Amount = e.Amount,
                    ApprovalCode = e.ApprovalCode,
                    CardNo = e.CardNo,
                    MerchantId = e.Merchant,
                    OptionalField = e.OptionalField,
                    PcPosStatusCode = e.PcPosStatusCode,
                    ResponseCode = e.ResponseCode,
                    Rrn = e.Rrn,
                    TerminalNo = e.Terminal,
                    TransactionNo = e.TransactionNo,
                    TransactionDate = e.TransactionDate,
                    TransactionTime = e.TransactionTime

                };
                OnSaleResultEvent?.Invoke(pResult);
                // Clears the eight extra request fields after the host has seen the result, so
                // they do not carry into the next transaction; if the handler throws, the catch
                // skips this reset.
                ResetFields();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }

        }
        /// <summary>
        /// Writes empty strings through the private properties into the business object's
        /// Pc2PosField1 to Pc2PosField8; it is called after each sale, bill, inquiry and
        /// government-inquiry result.
        /// </summary>
        private void ResetFields()
        {
            Pc2PosField1 = "";
            Pc2PosField2 = "";
            Pc2PosField3 = "";
            Pc2PosField4 = "";
            Pc2PosField5 = "";
            Pc2PosField6 = "";
            Pc2PosField7 = "";
            Pc2PosField8 = "";
        }
        /// <summary>
        /// Uses the same mapping and field reset as OnSaleResult and raises the result as
        /// OnBillPaymentResultEvent.
        /// </summary>
        [ComVisible(false)]
        private void OnBillPaymentResult(object sender, PosResult e)
        {
            try
            {
                var pResult = new PcPosTransactionResult
                {

                    ProcessingCode = e.ProccessingCode,
                    Amount = e.Amount,
                    ApprovalCode = e.ApprovalCode,
                    CardNo = e.CardNo,
                    MerchantId = e.Merchant,
                    OptionalField = e.OptionalField,
                    PcPosStatusCode = e.PcPosStatusCode,
                    ResponseCode = e.ResponseCode,
                    Rrn = e.Rrn,
                    TerminalNo = e.Terminal,
                    TransactionNo = e.TransactionNo,
                    TransactionDate = e.TransactionDate,
                    TransactionTime = e.TransactionTime
                };
                OnBillPaymentResultEvent?.Invoke(pResult);
                ResetFields();
            }
            catch (Exception ex)
            {

                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }

        }
        [ComVisible(false)]
        private void OnInquiriedIdentifiedResult(object sender, PosResult e)
        {
            try
            {
                var pResult = new PcPosTransactionResult
                {

                    ProcessingCode = e.ProccessingCode,
                    Amount = e.Amount,
                    ApprovalCode = e.ApprovalCode,
                    CardNo = e.CardNo,
                    MerchantId = e.Merchant,
                    OptionalField = e.OptionalField,
                    PcPosStatusCode = e.PcPosStatusCode,
                    ResponseCode = e.ResponseCode,
                    Rrn = e.Rrn,
                    TerminalNo = e.Terminal,
                    TransactionNo = e.TransactionNo,
                    TransactionDate = e.TransactionDate,
                    TransactionTime = e.TransactionTime
                };
                OnInquiriedIdentifiedResultEvent?.Invoke(pResult);
                ResetFields();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }

        }
        /// <summary>
        /// Subscribed to the library's OnOrganizationInquiriedIdentifiedSaleResult and raised to
        /// the host under the government name.
        /// </summary>
        [ComVisible(false)]
        private void OnGovernmentInquiriedIdentifiedResult(object sender, PosResult e)
        {
            try
            {
                var pResult = new PcPosTransactionResult
                {

                    ProcessingCode = e.ProccessingCode,
                    Amount = e.Amount,
                    ApprovalCode = e.ApprovalCode,
                    CardNo = e.CardNo,
                    MerchantId = e.Merchant,
                    OptionalField = e.OptionalField,
                    PcPosStatusCode = e.PcPosStatusCode,
                    ResponseCode = e.ResponseCode,
                    Rrn = e.Rrn,
                    TerminalNo = e.Terminal,
                    TransactionNo = e.TransactionNo,
                    TransactionDate = e.TransactionDate,
                    TransactionTime = e.TransactionTime
                };
                OnGovernmentInquiriedIdentifiedResultEvent?.Invoke(pResult);
                ResetFields();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }

        }
        /// <summary>
        /// Turns each library log item into a PcPosLog and passes them as an array inside
        /// PcPosLogResult, with the overall status code on the wrapper; the per-item
        /// PcPosStatusCode stays 0.
        /// </summary>
        private void OnLogResult(object sender, PosLogsResult e)
        {
            try
            {
                var logsResult = new PcPosLogResult(e.Items.ConvertAll(l => new PcPosLog
                {
                    Amount = l.Amount,
                    CardNo = l.CardNo,
                    ResponseCode = l.ResponseCode,
                    Rrn = l.Rrn,
                    TraceNumber = l.TraceNumber,
                    TransactionDate = l.TransactionDate,
                    TransactionTime = l.TransactionTime,
                    TransactionType = l.TransactionType

                }).ToArray())
                {
                    PcPosStatusCode = e.PcPosStatusCode
                };
                OnLogResultEvent?.Invoke(logsResult);
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
                // On failure, for example when e.Items is null, the host still gets a result: an
                // array holding one empty PcPosLog plus the library status code.
                var logsResult = new PcPosLogResult(new[] { new PcPosLog() })
                {
                    PcPosStatusCode = e.PcPosStatusCode
                };
                OnLogResultEvent?.Invoke(logsResult);
            }
        }

        /// <summary>
        /// Internal, so it is not part of the COM interface; it only forwards to the business
        /// object.
        /// </summary>
        internal string PcPosPsP
        {
            get => _pcPos.PcPosPsP;
            set => _pcPos.PcPosPsP = value;
        }

        public string ComPortName
        {
            get { return _pcPos.ComPortName; }
            set { _pcPos.ComPortName = value; }
        }

        /// <summary>
        /// Maps the library's connection type to an integer for COM. The getter returns 0 for
        /// Serial and 1 for any other type. The setter accepts only 0 (Serial) and 1 (Network), so
        /// setting 2 keeps the previous mode.
        /// </summary>
        public int PcPosMode
        {
            get => _pcPos.PcPosMode != PcPosConnectionType.Serial ? 1 : 0;
            set
            {
                if (value == 0)
                    _pcPos.PcPosMode = PcPosConnectionType.Serial;
                else if (value == 1)
                    _pcPos.PcPosMode = PcPosConnectionType.Network;
            }
        }

        public string PcPosIp
        {
            get { return _pcPos.PcPosIp; }
            set { _pcPos.PcPosIp = value; }
        }

        public int PcPosPort
        {
            get { return _pcPos.PcPosPort; }
            set { _pcPos.PcPosPort = value; }
        }

        public string PcPosSerialNo
        {
            get { return _pcPos.PcPosSerialNo; }
            set { _pcPos.PcPosSerialNo = value; }
        }

        /// <summary>
        /// Exposes the library's int[] retry timeouts as a comma-separated string, e.g.
        /// {3000,4000,5000} reads as "3000,4000,5000".
        /// </summary>
        public string PcPosRetryTimeOut
        {
            get
            {
                try
                {
                    return string.Join(",", Array.ConvertAll(_pcPos.PcPosRetryTimeOut, IntArrayToStringArray));
                }
                catch (Exception)
                {
                    // Reached when the array or _pcPos is null, since Array.ConvertAll throws on a
                    // null array; the default string is returned without logging and without
                    // changing the stored array.
                    return "5000,5000,5000";
                }
            }
            set
            {
                try
                {
                    // Each piece is trimmed and parsed by ArrayStringToIntArray, which never
                    // throws and turns non-numbers into 0, so " 1000, x ,2000" gives
                    // {1000,0,2000}. The element count is not checked, so "1000" stores a
                    // one-element array.
                    var temp = value.Split(',');
                    _pcPos.PcPosRetryTimeOut = Array.ConvertAll(temp, ArrayStringToIntArray);
                }
                catch (Exception ex)
                {
                    using (var sw = File.AppendText(LogPath))
                    {
                        Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                    }
                    // Reached when value is null or when _pcPos is missing or rejects the array;
                    // in that case three 5000 values are stored.
                    _pcPos.PcPosRetryTimeOut = new int[3] { 5000, 5000, 5000 };
                }
            }
        }

        /// <summary>
        /// Uses the same string and array conversion as PcPosRetryTimeOut, but a failed read is
        /// logged and the fallback is 180000,5000,5000.
        /// </summary>
        public string PcPosResponseTimeout
        {
            get
            {
                try
                {
                    return string.Join(",", Array.ConvertAll(_pcPos.PcPosResponseTimeout, IntArrayToStringArray));
                }
                catch (Exception ex)
                {
                    using (var sw = File.AppendText(LogPath))
                    {
                        Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                    }
                    return "180000,5000,5000";
                }
            }
            set
            {
                try
                {
                    var temp = value.Split(',');
                    _pcPos.PcPosResponseTimeout = Array.ConvertAll(temp, ArrayStringToIntArray);
                }
                catch (Exception ex)
                {
                    using (var sw = File.AppendText(LogPath))
                    {
                        Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                    }
                    // Fallback stored after a null value or a failed assignment.
                    _pcPos.PcPosResponseTimeout = new int[3] { 180000, 5000, 5000 };
                }
            }
        }

        public string Pc2PosAmount
        {
            get { return _pcPos.Pc2PosAmount; }
            set { _pcPos.Pc2PosAmount = value; }
        }

        /// <summary>
        /// Private, like Pc2PosMessageType and the field properties, so COM hosts cannot set the
        /// processing code directly.
        /// </summary>
        private string Pc2PosProccesingCode
        {
            get { return _pcPos.Pc2PosProccesingCode; }
            set { _pcPos.Pc2PosProccesingCode = value; }
        }

        public string Pc2PosInvoiceNumber
        {
            get { return _pcPos.Pc2PosInvoiceNumber; }
            set { _pcPos.Pc2PosInvoiceNumber = value; }
        }

        public string Pc2PosFunctionCode
        {
            get { return _pcPos.Pc2PosFunctionCode; }
            set { _pcPos.Pc2PosFunctionCode = value; }
        }

        /// <summary>
        /// Maps to the library's Pc2PosType.
        /// </summary>
        private string Pc2PosMessageType
        {
            get { return _pcPos.Pc2PosType; }
            set { _pcPos.Pc2PosType = value; }
        }

        private string Pc2PosField1
        {
            get { return _pcPos.Pc2PosField1; }
            set { _pcPos.Pc2PosField1 = value; }
        }

        private string Pc2PosField2
        {
            get { return _pcPos.Pc2PosField2; }
            set { _pcPos.Pc2PosField2 = value; }
        }

        private string Pc2PosField3
        {
            get { return _pcPos.Pc2PosField3; }
            set { _pcPos.Pc2PosField3 = value; }
        }

        private string Pc2PosField4
        {
            get { return _pcPos.Pc2PosField4; }
            set { _pcPos.Pc2PosField4 = value; }
        }

        private string Pc2PosField5
        {
            get { return _pcPos.Pc2PosField5; }
            set { _pcPos.Pc2PosField5 = value; }
        }

        private string Pc2PosField6
        {
            get { return _pcPos.Pc2PosField6; }
            set { _pcPos.Pc2PosField6 = value; }
        }

        private string Pc2PosField7
        {
            get { return _pcPos.Pc2PosField7; }
            set { _pcPos.Pc2PosField7 = value; }
        }

        private string Pc2PosField8
        {
            get { return _pcPos.Pc2PosField8; }
            set { _pcPos.Pc2PosField8 = value; }
        }

        /// <summary>
        /// Static on PcPosBusiness, so it can be read before NewPcPos.
        /// </summary>
        public string PcPosDllVersion => PcPosBusiness.PcPosDllVersion;

        /// <summary>
        /// SetSaleId, SetCardInfo, SetBillInfo, AbortOperation and GetSerialPort have no try/catch,
        /// so any exception, including a null _pcPos before NewPcPos, reaches the COM caller.
        /// </summary>
        public bool SetSaleId(string saleId)
        {
            return _pcPos.SetSaleId(saleId);
        }

        public bool SetCardInfo(string cardInfo)
        {
            return _pcPos.SetCardInfo(cardInfo);
        }

        public void SetBillInfo(string billId, string payId)
        {
            _pcPos.SetBillInfo(billId, payId);
        }

        /// <summary>
        /// Parses a comma-separated list of index:value pairs, so "1:5000,2:3000" becomes entries
        /// (1,"5000") and (2,"3000"), and passes it on with the mode cast to MultiMerchantMode.
        /// Only the first two colon parts are used, so "1:50:9" keeps "50".
        /// </summary>
        public bool SetMultiMerchantsData(string multiMerchantValue, int multiMerchantMode)
        {
            try
            {
                var items = multiMerchantValue.Split(',');
                List<MultiMerchantPosDevider> multiMerchantPosDevided = new List<MultiMerchantPosDevider>();
                foreach (var item in items)
                {
                    var result = new MultiMerchantPosDevider { Index = int.Parse(item.Split(':')[0]), Value = item.Split(':')[1] };
                    multiMerchantPosDevided.Add(result);
                }
                return _pcPos.SetMultiMerchantsData(multiMerchantPosDevided, (MultiMerchantMode)multiMerchantMode);
            }
            catch (Exception ex)
            {
                // A pair without a colon, a non-integer index or a null string ends here: the
                // error is logged and false is returned.
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
                return false;
            }

        }

        public void AbortOperation()
        {
            _pcPos.AbortPcPosOperation();
        }

        /// <summary>
        /// This and the Async* methods below only start an operation. Their results arrive later
        /// through the handlers wired in NewPcPos, and any exception while starting is logged, not
        /// returned.
        /// </summary>
        public void AsyncCardInfo()
        {
            try
            {
                _pcPos.AsyncCardInfo();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }

        }

        public void StarGettingCardInfo()
        {
            try
            {
                _pcPos.StarGettingCardInfo();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }

        public void StopGettingCardInfo()
        {
            try
            {
                _pcPos.StopGettingCardInfo();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }

        public void AsyncSaleTransaction()
        {
            try
            {
                _pcPos.AsyncSaleTransaction();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }

        public void AsyncBillPaymentTransaction()
        {
            try
            {
                _pcPos.AsyncBillPaymentTransaction();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }

        public void AsyncInquiriedIdentifiedTransaction()
        {
            try
            {
                _pcPos.AsyncInquiriedIdentifiedTransaction();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }

        public void AsyncGovernmentInquiriedIdentifiedTransaction()
        {
            try
            {
                _pcPos.AsyncGovernmentInquiriedIdentifiedTransaction();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }



        /// <summary>
        /// Stores count as a string, then maps type to LogTransactionType by name: an int with no
        /// named member, e.g. 99, gives a null name and falls back to NormalTransaction.
        /// </summary>
        public void AsyncLastTransactions(int count, int type)
        {
            try
            {
                _pcPos.LastTransactionCount = count.ToString();
                var logType = Enum.GetName(typeof(LogTransactionType), type);
                if (String.IsNullOrEmpty(logType))
                {
                    logType = LogTransactionType.NormalTransaction.ToString();
                }
                // Parsing the name back yields the enum member for type, so a defined value passes
                // through unchanged.
                _pcPos.LastTransactionType =
                    (LogTransactionType)Enum.Parse(typeof(LogTransactionType), logType, true);
                _pcPos.AsyncLastTransactions();
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }
        public int PcPosDiscoveryPort { get; set; }
        public int PcPosDiscoveryTimeOut { get; set; }

        /// <summary>
        /// Each call makes a new PcPosDiscovery with OnPosDiscovery attached and reports found
        /// devices through OnPosDiscoveryEvent; a port or timeout of 0 is replaced by 100 or 1000.
        /// </summary>
        public void PcPosSearchPos(int port, int timeout)
        {
            try
            {
                _pcPosSearch = new PcPosDiscovery();
                _pcPosSearch.OnSearchPcPos += OnPosDiscovery;
                _pcPosSearch.SearchPcPos(port == 0 ? 100 : port, timeout == 0 ? 1000 : timeout);
            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
            }
        }
        /// <summary>
        /// Must run before any other member that touches _pcPos. It resets LogPath to a file named
        /// PcPosActiveLog.Dat in the same Log folder, creates a fresh PcPosBusiness and attaches
        /// the six result handlers; properties set before a repeated call are lost with the old
        /// instance.
        /// </summary>
        public void NewPcPos()
        {
            try
            {
                AppDomain.CurrentDomain.SetData("DataDirectory", Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData));
                LogPath = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\Belrotor\PcPos\Log\PcPosActiveLog.Dat";
                if (!Directory.Exists(LogPath + @"\..\"))
                {
                    Directory.CreateDirectory(LogPath + @"\..\");
                }
                
                _pcPos = new PcPosBusiness();
                _pcPos.OnSaleResult += OnSaleResult;
                _pcPos.OnBillPaymentResult += OnBillPaymentResult;
                _pcPos.OnInquiriedIdentifiedSaleResult += OnInquiriedIdentifiedResult;
                _pcPos.OnOrganizationInquiriedIdentifiedSaleResult += OnGovernmentInquiriedIdentifiedResult;
                _pcPos.OnLogResult += OnLogResult;
                _pcPos.OnCardInfoResult += OnCardInfoResult;

            }
            catch (Exception ex)
            {
                using (var sw = File.AppendText(LogPath))
                {
                    Utility.LogPcPos("Exception Message : " + ex.Message + "\r" + ex.StackTrace, sw);
                }
                // On failure the error is logged and a modal message box is shown, which blocks
                // the call until the user closes it.
                System.Windows.Forms.MessageBox.Show(@"انتخاب پورت سریال ارتباطی   مورد نظر الزامیست.");
            }
        }

        /// <summary>
        /// Returns the port names from the library joined with commas, e.g. "COM1,COM3".
        /// </summary>
        public string GetSerialPort()
        {
            return String.Join(",", _pcPos.GetSerialPort().ToArray());
        }

        /// <summary>
        /// Used by Array.ConvertAll in the timeout setters; spaces around a number are ignored and
        /// anything unparsable becomes 0.
        /// </summary>
        static int ArrayStringToIntArray(string input)
        {
            int res;
            return int.TryParse(input.Trim(), out res) ? res : 0;
        }

        private string IntArrayToStringArray(int input)
        {
            return input.ToString();
        }


        /// <summary>
        /// Flag values of the IObjectSafety options; they combine by bitwise OR.
        /// </summary>
        [Serializable]
        [ComVisible(true)]
        [Flags]
        public enum ObjectSafetyOptions
        {
            InterfacesafeForUntrustedCaller = 0x00000001,
            InterfacesafeForUntrustedData = 0x00000002,
            InterfaceUsesDispex = 0x00000004,
            InterfaceUsesSecurityManager = 0x00000008
        }

        #region ObjectSafety Members
        /// <summary>
        /// Answers IObjectSafety queries for any riid with options 0x1 | 0x2 = 3, reported as both
        /// supported and enabled, and returns 0 (S_OK).
        /// </summary>
        public int GetInterfaceSafetyOptions(ref Guid riid, out int pdwSupportedOptions, out int pdwEnabledOptions)
        {
            ObjectSafetyOptions m_options = ObjectSafetyOptions.InterfacesafeForUntrustedCaller | ObjectSafetyOptions.InterfacesafeForUntrustedData;
            pdwSupportedOptions = (int)(m_options);
            pdwEnabledOptions = (int)(m_options);
            return 0;
        }

        /// <summary>
        /// Accepts every request without storing it and returns 0, so later
        /// GetInterfaceSafetyOptions calls still report 3.
        /// </summary>
        public int SetInterfaceSafetyOptions(ref Guid riid, int dwOptionSetMask, int dwEnabledOptions)
        {
            return 0;
        }
        #endregion
    }
}
