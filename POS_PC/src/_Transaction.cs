using System;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace POS_PC
{
  /// <summary>
  /// The GUID and the DispId values below are the identity COM clients bind to; changing either
  /// breaks already compiled or scripted callers. Being dispatch-only, members are called
  /// late-bound by DispId, not by vtable order.
  /// </summary>
  [Guid("2D786F25-5C4A-43ec-97C0-BB839F0EE900")]
  [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]

  public interface _Transaction
  {
    /// <summary>
    /// Serial settings used on the serial link; Parity and StopBits are the System.IO.Ports enums,
    /// so callers pass their numeric values through COM.
    /// </summary>
    [DispId(1)]
    String PC_PORT_Name { get; set; }
    [DispId(2)]
    Int32 PC_PORT_BaudRate { get; set; }
    [DispId(3)]
    Parity PC_PORT_Parity { get; set; }
    [DispId(4)]
    Int32 PC_PORT_DataBits { get; set; }
    [DispId(5)]
    StopBits PC_PORT_StopBits { get; set; }
    /// <summary>
    /// Serial read timeout value as a plain integer; the code shown states no unit.
    /// </summary>
    [DispId(6)]
    Int32 PC_PORT_ReadTimeout { get; set; }
    /// <summary>
    /// The properties from here to ReasonCode carry transaction details as strings.
    /// </summary>
    [DispId(7)]
    String SerialTransaction { get; set; }
    [DispId(8)]
    String TraceNumber { get; set; }
    [DispId(9)]
    String TerminalNo { get; set; }
    [DispId(10)]
    String TransactionDate { get; set; }
    [DispId(11)]
    String TransactionTime { get; set; }
    [DispId(12)]
    String PAN { get; set; }
    [DispId(13)]
    String BIN { get; set; }
    [DispId(14)]
    String AccountNo { get; set; }
    [DispId(15)]
    String ReasonCode { get; set; }


    /// <summary>
    /// Takes one of the return_codes values and reports it as true or false; RET_OK is 100.
    /// </summary>
    [DispId(16)]
    bool IS_FATAL_ERROR(return_codes retCode);
    /// <summary>
    /// Amounts and identifiers are passed as strings, not numbers; every operation reports its
    /// outcome as a return_codes value rather than by throwing.
    /// </summary>
    [DispId(17)]
    return_codes Debits_Goods_And_Service(String Amount, String PayerID, String MerchantMsg);
    [DispId(18)]
    return_codes Bill_Payment_Service(String BillID, String PayID, String Amount, String MerchantMsg);
    [DispId(19)]
    return_codes Payment(String Amount, String PayerID, String AccountID);
    /// <summary>
    /// ReferenceNumber identifies the transaction to be refunded.
    /// </summary>
    [DispId(20)]
    return_codes Refund(String Amount, String ReferenceNumber);
    /// <summary>
    /// AccountID, Amount and PayerID travel as SAFEARRAYs of BSTR so late-bound callers can pass
    /// string arrays; they are passed by reference, so the callee may replace or resize them and
    /// the caller sees the change.
    /// </summary>
    [DispId(21)]
    return_codes MultiPayment(String TotalAmount,  [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] ref String[] AccountID,[MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] ref String[] Amount,[MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)] ref String[] PayerID);
    /// <summary>
    /// This overload shares the name of DispId 21 but takes its arrays without SafeArray
    /// marshalling attributes and adds PrintDetail. COM does not support overloading by signature,
    /// so it is exposed under its own DispId.
    /// </summary>
    [DispId(22)]
    return_codes MultiPayment(String TotalAmount, String[] AccountID, String[] Amount, String[] PayerID, Byte PrintDetail);

    /// <summary>
    /// Expose socket receive timeout for GSM/LAN communication between POS and PC.
    /// </summary>
    [DispId(23)]
    Int32 POSPC_TCPCOMMU_SocketRecTimeout { get; set; }

    /// <summary>
    /// Expose communication GSM/LAN socket port number
    /// </summary>
    [DispId(24)]
    String POSPC_TCPCOMMU_SocketPortNumebr { get; set; }

    /// <summary>
    /// Expose P2P or GSM or LAN HUB Communication Type
    /// </summary>

    [DispId(25)]
    String POSPC_CommunicationType { get; set; }


  };
  // Summary:
  //     Specifies the result of a transaction.
  public enum return_codes
  {
    /// <summary>
    /// Transaction Successfully
    /// </summary>
    RET_OK = 100,
    /// <summary>
    /// Incorrect format of SerialTransaction record
    /// </summary>
    ERR_PC_INVALID_REC_SIZE = 101,
    /// <summary>
    /// Data received from POS are invalid.
    /// </summary>
    ERR_POS_INVALID_DATA = 102,
    /// <summary>
    /// The PC doesn't understand the received SerialTransactionData record's ProcessCode field
    /// </summary>
    ERR_PC_INVALID_REC_PROCESS_CODE = 103,
    /// <summary>
    /// Amount null
    /// </summary>
    ERR_PC_INVALID_AMOUNT = 104,
    /// <summary>
    /// PayerID null
    /// </summary>
    ERR_PC_INVALID_INPUT_PAYERID = 105,
    /// <summary>
    /// The PC did not receive any respond from POS Terminal.
    /// </summary>
    ERR_PC_INVALID_INPUT_TIMEOUT = 106,
    /// <summary>
    /// it took Timeout value to read the complete record. it means some data have been missed on the way.
    /// </summary>
    ERR_PC_PORT_TIMEOUT_FOR_REC = 107,
    /// <summary>
    /// Response received from POS in late in time.
    /// </summary>
    ERR_POS_RESPONSE_RECEIVED_TOO_LATE = 108,
    /// <summary>
    /// Transaction Failed
    /// </summary>
    ERR_POS_FAILED_TRANSACTION = 109,
    /// <summary>
    /// Printer error.
    /// </summary>
    ERR_POS_PRINTER = 110,
    /// <summary>
    /// Error in communication with the POS Terminal
    /// </summary>
    ERR_POS_COMMUNICATION = 111,
    /// <summary>
    /// Unable to send transaction to POS Terminal. Please clean the all way from POS Terminal to POS PC Gate Module
    /// </summary>
    ERR_POS_TO_SEND_TRANSACTION = 112,
    /// <summary>
    /// PORT name can not be Null.
    /// </summary>
    ERR_PC_INVALID_INPUT_PORTNAME = 113,
    /// <summary>
    /// Transaction is aborted by user. Double check all the way from PC to POS
    /// </summary>
    ERR_POS_USER_ABORT = 114,
    /// <summary>
    /// BillID can not be null.
    /// </summary>
    ERR_PC_INVALID_INPUT_BILLID = 115,
    /// <summary>
    /// PayID can not be null.
    /// </summary>
    ERR_PC_INVALID_INPUT_PAYID = 116,
    /// <summary>
    /// UnAuthorizedAccessException seems to be happened while trying to open the serial port.
    /// </summary>
    ERR_PC_PORT_OPEN_FAILED = 117,
    /// <summary>
    /// UnAuthorizedAccessException seems to be happened while trying to access the serial port.
    /// </summary>
    ERR_PC_PORT_ACCESS_FAILED = 118,
    /// <summary>
    /// Port is not open.
    /// </summary>
    ERR_PC_INVALID_PORT_STATE = 119,
    /// <summary>
    /// Any of input parameter to OpenPort mehod is invalid.
    /// </summary>
    ERR_PC_INVALID_PORT_PARAMETERS = 120,
    /// <summary>
    /// The selected port name not exist on this PC.
    /// </summary>
    ERR_PC_INVALID_PORT_NAME = 121,
    /// <summary>
    /// PC software internal error
    /// </summary>
    ERR_PC_NULL_STR_TO_WRITE_IN_PORT = 122,
    /// <summary>
    /// The PC didn't finish sending the TRANSACTIONINFO in time. it took Timeout value to finish send data on the Serial Port
    /// </summary>
    ERR_PC_PORT_TIMEOUT_FOR_SEND = 123,
    /// <summary>
    /// Card Swipe Failed.
    /// </summary>
    ERR_POS_CARD_SWIPE_FAILED = 124,
    /// <summary>
    /// AccountID can not be null.
    /// </summary>
    ERR_PC_INVALID_INPUT_ACCOUNTID = 125,
    /// <summary>
    /// AccountID does not accepted from POS. Double check Transaction.POSNETAccountID value at POS.
    /// </summary>
    ERR_POS_INVALID_INPUT_ACCOUNTID = 126,
    /// <summary>
    /// PayerID does not accepted from POS. Double check Transaction.POSNETPayerID value at POS.
    /// </summary>
    ERR_POS_INVALID_INPUT_PAYERID = 127,
    /// <summary>
    /// Amount does not accepted from POS. Double check Transaction.POSNETAmount value at POS
    /// </summary>
    ERR_POS_INVALID_INPUT_AMOUNT = 128,
    /// <summary>
    /// ReferenceNumber does not accepted from POS
    /// </summary>
    ERR_POS_INVALID_INPUT_REFRENCE_NUMBER = 129,
    /// <summary>
    /// BillID does not accepted from POS. Double check Transaction.POSNETBillID value at POS
    /// </summary>
    ERR_POS_INVALID_INPUT_BILL_ID = 130,
    /// <summary>
    /// PayID does not accepted from POS. Double check Transaction.POSNETPayID value at POS.
    /// </summary>
    ERR_POS_INVALID_INPUT_PAYMENT_ID = 131,
    /// <summary>
    /// AdditionalData field of the transaction record is invalid. Double check Transaction.POSNETAdditionalData at POS.
    /// </summary>
    ERR_POS_INVALID_INPUT_ADDITIONALDATA = 132,
    /// <summary>
    /// "Multiple Payment" amount can not exceed the "Total amount"
    /// </summary>
    ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT = 133,
    /// <summary>
    /// After transaction you have to reverse it on POS.
    /// </summary>
    ERR_POS_UNCONFIRM_REC_DATA = 134,
    /// <summary>
    /// Multi payment list can not be null.
    /// </summary>
    ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST = 161,
    /// <summary>
    /// Multi payment amount is Invalid.
    /// </summary>
    ERR_PC_INVALID_INPUT_MULTI_PAYMENT_AMOUNT = 162,
    /// <summary>
    /// Reference number is Invalid.
    /// </summary>
    ERR_PC_INVALID_INPUT_REFERENCE_NUMBER = 163,
    /// <summary>
    /// CRCError Invalid data
    /// </summary>
    ERR_POS_PC_CRCERROR_INVALID_DATA = 164,
    /// <summary>
    /// Invalid POSPC  communication Type
    /// </summary>
    ERR_PC_INVALID_POSPC_COMMUNICATION_TYPE = 165,
    /// <summary>
    /// Input TCP Socket port invalid
    /// </summary>
    ERR_PC_INVALID_INPUT_TCP_SOCKET_PORT = 166,
    /// <summary>
    /// Input socket timeout is invalid
    /// </summary>
    ERR_PC_INVALID_INPUT_TCP_SOCKET_RECEIVED_TIMEOUT = 167,
    /// <summary>
    /// TCP socket creation failed
    /// </summary>
    ERR_PC_TCP_SOCKET_FAILED = 168,
    /// <summary>
    /// TCP socket sending data fail
    /// </summary>
    ERR_PC_TCP_SOCKET_SEND_MSG_FAILED = 169,
    /// <summary>
    /// TCP socket receiving data fail
    /// </summary>
    ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED = 170,
    /// <summary>
    /// merchant message is invalid
    /// </summary>
    ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE = 171,

    /// <summary>
    /// Preparing TLV message failed
    /// </summary>
    ERR_PC_PREPARE_TLV_MSG_FAILED = 172,

    /// <summary>
    /// port exception occurred on read
    /// </summary>    
    ERR_PC_PORT_EXCEPTION_FOR_REC = 173,

    /// <summary>
    /// Null string in read port
    /// </summary>
    ERR_PC_NULL_STR_IN_READ_PORT = 174,
    /// <summary>
    /// CRC Error
    /// </summary>
    ERR_PC_CALCULATE_CRC_ERROR = 175,
    /// <summary>
    /// Other unknown error occured in POS or PC.
    /// </summary>
    ERR_POS_PC_OTHER = 200,
  };
}
