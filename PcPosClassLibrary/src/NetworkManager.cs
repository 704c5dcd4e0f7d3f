/*
 * Moves PC-POS frames between this library and a card terminal over TCP or a serial port; which
 * constructor runs fixes the transport. Each frame is a 16-byte header, whose first four bytes
 * give a big-endian payload length, then that payload and 20 trailing bytes, the same layout
 * generatePacket builds with its SHA-1 digest at the end. A received frame goes through the header
 * error checks, then handleTransactionStatus, then parsResponse, and the result is raised through
 * DataRecieved. On serial, sp_DataReceived and SpRecievedData both read sp under lockThis and
 * share header, payloadLen and readHeader, so one can finish a frame the other began.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO.Ports;
using System.IO;
using System.Windows.Forms;
using System.Net.Sockets;
using System.Net.NetworkInformation;
using System.Threading;
using System.Security.Cryptography;




namespace PcPosClassLibrary
{
    /// <summary>
    /// Each instance talks to one terminal: send with sendData, then for TCP wait for the reply
    /// with one of the LanRecievedData overloads, while serial replies arrive through
    /// sp_DataReceived or a call to SpRecievedData.
    /// </summary>
    internal class NetworkManager
    {
        #region dataMembers
        // properties
        private SerialPort sp;
        /// <summary>
        /// Address handed to client.Connect by the LAN constructor; the serial constructor leaves
        /// it null.
        /// </summary>
        public string posIp; // IP of  Pos
        /// <summary>
        /// Port paired with posIp for client.Connect; zero on serial instances.
        /// </summary>
        public int posPort; // valid port of Pos
        
        /// <summary>
        /// Static, so every NetworkManager instance reads headers into this one 16-byte buffer,
        /// while lockThis is per instance; the LAN readers fill it outside the lock.
        /// </summary>
        private static byte[] header = new byte[16];
        /// <summary>
        /// On serial, true from the moment a header is stored in header until its body is consumed,
        /// so a later call or event skips the header read and waits for the body of the stored one.
        /// The LAN readers set it to true and never clear it.
        /// </summary>
        private bool readHeader;
        /// <summary>
        /// True only after the LAN constructor; Close and sendData branch on it to choose client or
        /// sp.
        /// </summary>
        private bool isLan; //flag shows Pos is serial or lan
        /// <summary>
        /// Body length from the last serial header, kept between calls together with readHeader;
        /// the LAN readers declare a local of the same name and do not touch this field.
        /// </summary>
        private int payloadLen; // header + payload = total message

        /// <summary>
        /// Backing delegate for DataRecieved; both constructors assign their handler argument
        /// straight into it, replacing rather than combining.
        /// </summary>
        private DataRecievedEventHandler dataRecievedHandler; //event handler generic
        private string date;
        private long price;
        private long insuranceId;
        private int voucherOperator;
        private int vprice;
        private string billId;
        private string billPaymentId;
        
        private int timeout; // shows transaction timeout

        /// <summary>
        /// Set when the serial constructor catches an exception; since that constructor swallows
        /// it, callers learn of a failed open only from this flag.
        /// </summary>
        public bool spHasError = false;
        /// <summary>
        /// Same role for the LAN constructor: true if client.Connect threw.
        /// </summary>
        public bool lanHasError = false;
        //event handaler of
        public event DataRecievedEventHandler DataRecieved
        {
            // Lock-free add: read the current delegate, build the combined one, and publish it
            // with CompareExchange only if the field still holds what was read.
            add
            {
                DataRecievedEventHandler handler = dataRecievedHandler;
                DataRecievedEventHandler expected;
                do
                {
                    expected = handler;
                    DataRecievedEventHandler replacement = (DataRecievedEventHandler)Delegate.Combine(expected, value);
                    // CompareExchange returns what was in the field; if another thread changed it
                    // meanwhile, that value differs from expected and the loop retries with the
                    // newer delegate.
                    handler = Interlocked.CompareExchange<DataRecievedEventHandler>(ref dataRecievedHandler, replacement, expected);
                }
                while (handler != expected);
            }
            // Removal mirrors add, retrying Delegate.Remove until the swap finds the field
            // unchanged.
            remove
            {
                DataRecievedEventHandler handler = dataRecievedHandler;
                DataRecievedEventHandler expected;
                do
                {
                    expected = handler;
                    DataRecievedEventHandler replacement = (DataRecievedEventHandler)Delegate.Remove(expected, value);
                    handler = Interlocked.CompareExchange<DataRecievedEventHandler>(ref dataRecievedHandler, replacement, expected);
                }
                while (handler != expected);
            }
        }
        /// <summary>
        /// Runs on whichever thread handled the frame: the SerialPort event thread for
        /// sp_DataReceived, or the caller's thread for the reading methods.
        /// </summary>
        public virtual void OnDataRecieved(DataRecievedArgs e)
        {
            if (dataRecievedHandler != null)
            {
                dataRecievedHandler(this, e);
            }
        }
        #endregion
        //Class Con Des
        #region Con Des
        //Constructor for LAN
        public NetworkManager(string posIp1, int posPort1, DataRecievedEventHandler DataRecieved1)
        {
            // Any failure here, such as an unreachable address, is caught below and only sets
            // lanHasError.
            try
            {
                //  IP & Port
                isLan = true;
                posIp = posIp1;
                posPort = posPort1;
                //DataRecieved;
                dataRecievedHandler = DataRecieved1;

                // client is created by its field initializer, which runs before this constructor
                // body, so it already exists here.
                client.Connect(posIp,posPort);
            }
            catch
            {
                // The exception itself is discarded; the flag is the only trace of the failure.
                lanHasError = true;
            }
        }
        /// <summary>
        /// Per-instance lock taken by every receive path around parsing and raising DataRecieved,
        /// so frames handled on the same instance by sp_DataReceived and the reading methods are
        /// not processed at the same time.
        /// </summary>
        private object lockThis = new object();

        //for Serial
        public NetworkManager(String portName, DataRecievedEventHandler DataRecieved1) //constractor
        {
            // Any exception while creating, configuring or opening the port is caught below and
            // only sets spHasError.
            try
            {
                // Static WinForms switch that turns off the cross-thread check for every control
                // in the process; SerialPort raises DataReceived on a worker thread, and
                // DataRecieved subscribers run on that thread.
                System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

                //create sp
                sp = new SerialPort(portName);

                //bouadRate
                sp.BaudRate = 9600;
                //DTR
                sp.DtrEnable = true;
                // RTS
                sp.RtsEnable = true;
                // dataRecieved
                ComPort = portName;
                // Assigned directly, so this handler replaces any earlier subscriber;
                // sp.DataReceived is hooked next, before the port opens.
                dataRecievedHandler = DataRecieved1;
                //event handler
                sp.DataReceived += new SerialDataReceivedEventHandler(sp_DataReceived);
                // From here on sp_DataReceived may run on the port's event thread as bytes arrive.
                sp.Open();


            }
            catch
            {
                spHasError = true;
            }
        }
        /// <summary>
        /// Releases only an open serial port; the is test also fails for null, so a LAN instance or
        /// a second call does nothing. client is not closed here.
        /// </summary>
        public void dispose()
        {
            if (sp is SerialPort && (sp.IsOpen))
            {
                sp.Close();
                // Cleared after closing, so later members that touch sp, such as discard or
                // ComPort, throw NullReferenceException.
                sp = null;
            }
        }
        
        // comPort
        public string ComPort { get { return sp.PortName; } set { sp.PortName = value; } }

        #endregion
        
        #region public methods


        /// <summary>
        /// Closes the transport chosen at construction: client for LAN, sp for serial.
        /// </summary>
        public void Close()
        {
            // for Lan
            if (isLan)
            {
                client.Close();
            }
            //for Serial
            else
            {
                // Any exception on the serial side, including sp being null after dispose, is
                // shown in a MessageBox instead of reaching the caller.
                try
                {
                    if (sp.IsOpen)
                        sp.Close();

                }
                catch (Exception e)
                {
                    MessageBox.Show(e.Message, "خطا");

                }
            }
        }
        // discard
        public void discard()
        {
            // Drops bytes buffered on the port but not yet read; readHeader is left as it is, so a
            // stored header still waits for a body. On a LAN instance sp is null and this throws.
            sp.DiscardInBuffer();
        }



        // RecievedData object
        public RecievedData RD1 = new RecievedData();

        // Send method
        public void sendData(byte[] data, int length)
        {

            // Only the first length bytes of data are sent; a length larger than data makes
            // BlockCopy throw here, before the try below.
            byte[] transfer = new byte[length];
            //copy packet
            Buffer.BlockCopy(data, 0, transfer, 0, length);

            // Each byte becomes two lowercase hex digits and is parsed back below, so the bytes
            // sent equal the bytes copied: {0x02, 0xF9} gives "02f9" and then {0x02, 0xF9} again.
            string str = "";
            //digit by digit convert
            for (int index = 0; index < length; index++)
            {
                str += String.Format("{0:x2}", transfer[index]);
            }

            // The string always has two characters per byte, so this equals the original length.
            length = str.Length / 2;
            transfer = new byte[length];

            for (int index = 0; index < str.Length - 1; index += 2)
            {
                String temp = str.Substring(index, 2);
                transfer[index / 2] = Convert.ToByte(temp, 16);
            }
            // Write failures, including a LAN call while client is not connected, are swallowed;
            // the caller gets no sign that nothing was sent.
            try
            {

                //check for isLan 
                if (isLan)
                {
                    // The stream belongs to client and is not disposed here, so the connection
                    // stays open for reading the reply.
                    System.Net.Sockets.NetworkStream ns = client.GetStream();
                    ns.Write(transfer, 0, transfer.Length);
                }

                else
                {
                    sp.Write(transfer, 0, transfer.Length);
                }
            }
            catch (Exception)
            {
           
            }

        }

        /// <summary>
        /// Created with every instance, LAN or serial; only the LAN constructor connects it, and
        /// Close, sendData and the LAN readers use it.
        /// </summary>
        public System.Net.Sockets.TcpClient client = new System.Net.Sockets.TcpClient();


        /// <summary>
        /// Blocking reader for one TCP reply: waits up to 300 seconds, counted from the start of
        /// the header read, for header and body, logs the raw frame, builds the result, raises
        /// DataRecieved with it and also returns it.
        /// </summary>
        public RecievedData LanRecievedData()
        {
           
            // Appends to log.txt in the process's current directory; the writer is closed at the
            // end, after the lock is released.
            FileStream loger = new FileStream("log.txt", FileMode.Append, FileAccess.Write);

            System.IO.StreamWriter sw = new StreamWriter(loger);


            sw.WriteLine("Starting Time :" + System.DateTime.Now.ToString());

            // Returned as is if the client is not connected; otherwise replaced by parsResponse's
            // result inside the lock.
            RecievedData rd = new RecievedData();
            // Stays null if anything before its allocation throws, such as payloadLength rejecting
            // the header.
            byte[] totalMessage = null;

            int totalRead = 0;
            NetworkStream ns = client.GetStream();

            //check connection 
            if (!client.Connected)
            {
                // not connected check all value

                return rd;
            }
            // start 
            bool timeOut = false;
            // Set only when a read threw, the client reports disconnected and more than 300
            // seconds have passed; it leads to status 133 below, whereas timeOut alone leads to
            // 132.
            bool ConnectIsFalse = false;

            try
            {

                // 300 000 ms, so a single blocking Read gives up after 300 seconds by throwing;
                // the catch below then sees the elapsed time and sets timeOut.
                ns.ReadTimeout = 300 * 1000;
                DateTime startTime = DateTime.Now;
               
                 do
                 {
                     try
                     {
                         // Reads into header at the current fill level and asks only for what is
                         // missing, so a header split across TCP segments is assembled: after 10
                         // bytes it asks for 6 at offset 10.
                         totalRead += ns.Read(header, totalRead, 16 - totalRead);
                         TimeSpan time = DateTime.Now - startTime;
                         double time1 = time.TotalSeconds;
                         if (time1 > 300)
                         {
                             timeOut = true;
                         }

                     }
                     catch (Exception)
                     {
                         // An exception after 300 seconds ends the loop through timeOut; an
                         // earlier one only leads to another read attempt.
                         if ((DateTime.Now - startTime).TotalSeconds > 300) timeOut = true;
                         //if Connection falssed
                         if (client.Connected == false)
                         {
                             TimeSpan time = DateTime.Now - startTime;
                             double time1 = time.TotalSeconds;
                             if (time1 > 300)
                             {
                                 timeOut = true;
                                 if (client.Connected == false)
                                 {
                                     ConnectIsFalse = true;
                                 }

                             }
                         }
                     }



                 } while (totalRead != 16 && ConnectIsFalse == false && timeOut == false);





                 // Reset so totalRead now counts body bytes, which start at offset 16 in
                 // totalMessage.
                 totalRead = 0;
                 // Declared length from bytes 0 to 3 of header; a value past int.MaxValue - 36
                 // throws, which lands in the catch below with totalMessage still null.
                 int payloadLen = payloadLength(header);
                 // The first allocation is capped at 16 + 4096 bytes however large the declared
                 // length is, and readChunk enlarges it as data arrives; for payloadLen 300 the
                 // array is 336 bytes, the whole frame at once.
                 totalMessage = new byte[16 + Math.Min(payloadLen + 20, 4096)];
                 Buffer.BlockCopy(header, 0, totalMessage, 0, (16));
                 Console.WriteLine(payloadLen);
                 // کل بسته
                



                 double elapsed;
                 do
                 {


                     // readChunk may swap totalMessage for a larger array, hence ref; it asks for
                     // the remaining payloadLen + 20 bytes, at most 4096 per call.
                     totalRead = totalRead + readChunk(ns, ref totalMessage, 16 + totalRead, payloadLen + 20 - totalRead);

                     // Elapsed time is still measured from startTime, so header and body share one
                     // 300-second budget.
                     TimeSpan time = DateTime.Now - startTime;
                     elapsed = time.TotalSeconds;
                 } while (elapsed <= 300 && payloadLen + 20 - totalRead != 0);

            }
            catch
            {
                // Any failure while reading or sizing is only printed; processing continues below
                // with whatever header and buffer were reached.
                Console.WriteLine("error");
            }


            Console.WriteLine(totalRead);
            // The raw frame is logged as dash-separated hex, or as an empty entry when no buffer
            // was allocated.
            if (totalMessage != null)
            {
                sw.WriteLine("Recieved Data :" + BitConverter.ToString(totalMessage));
                sw.WriteLine("Recieved Time :" + System.DateTime.Now.ToString());
            }
            else
            {
                sw.WriteLine("Recieved Data :");
                sw.WriteLine("Recieved Time :" + System.DateTime.Now.ToString());
            }
            // Holds the errorTypes value picked from the header before it is passed to setError.
            int payload = 0;
            //set lock
            lock (lockThis)
            {
                // An exception while parsing becomes a RecievedData carrying only HasError and the
                // exception message, raised through DataRecieved; rd keeps whatever it held at
                // that point.
                try
                {
                    //parse Message
                    RecievedData pr = new RecievedData();

                    //set Error for timeOut

                    if (ConnectIsFalse)
                    {
                        // A lost connection takes precedence over a plain timeout here; the header
                        // checks just below can still replace pr.
                        pr = RD1.setErrorTransactionStatus(133);
                    }
                    else if (timeOut)
                    {

                        pr = RD1.setErrorTransactionStatus(132);
                    }
                    //HasError Message Transaction Status

                    if (header[4] == 1 && header[5] == 119)   // Service="0x0177"
                    {
                        // Header bytes 4 to 7 carry service and action. Service 0x0177 marks an
                        // error frame: action 0x0170 maps to errorTypes.Payload, 0x0155 to
                        // errorTypes.Mac, anything else to errorTypes.Other, and setError's result
                        // replaces pr.
                        if (header[6] == 1 && header[7] == 112)   //Action = "0x0170"
                        {
                            payload = Convert.ToInt16(errorTypes.Payload);
                            pr = RD1.setError(payload);
                        }
                        else if (header[6] == 1 && header[7] == 85) //Action = "0x0155"
                        {
                            payload = Convert.ToInt16(errorTypes.Mac);
                            pr = RD1.setError(payload);
                        }
                        else
                        {
                            payload = Convert.ToInt16(errorTypes.Other);
                            pr = RD1.setError(payload);
                        }
                    }

                    //if recive erroe
                    readHeader = true;
                    //read message
                    if (readHeader)
                    {
                        // The flag was set just above, so this block always runs.
                        readHeader = true;
                        // parse TransactionStatus defult

                        if (!pr.HasError)
                        {
                            // Only when neither a timeout nor an error header was found does the
                            // frame's own transaction status decide pr.
                            pr = RD1.handleTransactionStatus(totalMessage);
                        }


                        //check time out
                        if (pr.HasError == false)
                        {
                            // A disconnect recorded during the read overrides a status that
                            // handleTransactionStatus returned without error.
                            if (ConnectIsFalse)
                            {
                                pr = RD1.setErrorTransactionStatus(133);
                            }
                        }

                        //log Recived Data 
                        sw.WriteLine("Parsed Recieved Data :");


                        // Each field gets one labeled line, with nothing after the colon when the
                        // field is null.
                        if (rd.Amount != null)
                        {
                            sw.WriteLine("Amount :" + rd.Amount.ToString());
                        }
                        else
                        {
                            sw.WriteLine("Amount :");
                        }

                        if (rd.CardNumber != null)
                        {
                            sw.WriteLine("CardNumber :" + rd.CardNumber.ToString());
                        }
                        else
                        {
                            sw.WriteLine("CardNumber :");
                        }


                        if (rd.Date != null)
                        {
                            sw.WriteLine("Date :" + rd.Date.ToString());
                        }
                        else
                        {
                            sw.WriteLine("Date :");
                        }


                        sw.WriteLine("ErrorCode :" + rd.ErrorCode.ToString());


                        if (rd.ErrorMessage != null)
                        {
                            sw.WriteLine("ErrorMessage :" + rd.ErrorMessage.ToString());
                        }
                        else
                        {
                            sw.WriteLine("ErrorMessage :");
                        }

                        sw.WriteLine("Has Error :" + rd.HasError.ToString());


                        if (rd.MerchantCode != null)
                        {
                            sw.WriteLine("MerchantCode :" + rd.MerchantCode.ToString());
                        }
                        else
                        {
                            sw.WriteLine("MerchantCode :");
                        }


                        if (rd.ReferenceNumber != null)
                        {
                            sw.WriteLine("ReferenceNumber :" + rd.ReferenceNumber.ToString());
                        }
                        else
                        {
                            sw.WriteLine("ReferenceNumber :");
                        }

                        if (rd.RequestCode != null)
                        {
                            sw.WriteLine("RequestCode :" + rd.RequestCode.ToString());
                        }
                        else
                        {
                            sw.WriteLine("RequestCode :");
                        }

                        if (rd.SequenceNumber != null)
                        {
                            sw.WriteLine("SequenceNumber :" + rd.SequenceNumber.ToString());
                        }
                        else
                        {
                            sw.WriteLine("SequenceNumber :");
                        }

                        if (rd.TerminalCode != null)
                        {
                            sw.WriteLine("TerminalCode :" + rd.TerminalCode.ToString());
                        }
                        else
                        {
                            sw.WriteLine("TerminalCode :");
                        }

                        if (rd.TransactionStatus != null)
                        {
                            sw.WriteLine("TransactionStatus :" + rd.TransactionStatus.ToString());
                        }
                        else
                        {
                            sw.WriteLine("TransactionStatus :");
                        }


                        // The separator closes this call's entry in the log.
                        sw.WriteLine("****************************************************");



                        //Parse Message 
                        rd = RD1.parsResponse(totalMessage);
                        Console.WriteLine(BitConverter.ToString(totalMessage));

                        // Data fields come from parsResponse, but the error state comes from pr,
                        // the outcome of the timeout, header and status checks above.
                        rd.HasError = pr.HasError;
                        rd.ErrorCode = pr.ErrorCode;
                        rd.ErrorMessage = pr.ErrorMessage;

                        // sp is null on LAN instances, so this discard happens only when the
                        // method runs on a serial one.
                        if (rd.HasError && sp != null)
                        {
                            sp.DiscardInBuffer();


                        }
                        //fire event
                        OnDataRecieved(new DataRecievedArgs { recievedData = rd });
                        Console.WriteLine("processing finiished");

                    }
                }
                catch (Exception ex1)
                {

                    //onDataReceive
                    OnDataRecieved(new DataRecievedArgs { recievedData = new RecievedData { ErrorMessage = ex1.Message, HasError = true } });
                }
                Console.WriteLine("end lock");

            }
            // Closing the writer flushes this call's entries to log.txt.
            sw.Close();


            // The same object just raised through DataRecieved, or the fresh instance from the top
            // if an exception came before parsResponse returned.
            return rd;
        }

        /// <summary>
        /// Same flow as the parameterless reader, but without logging, with a caller-chosen wait in
        /// milliseconds for the header, and reading the body only when the header declares a
        /// payload.
        /// </summary>
        public RecievedData LanRecievedData(int timeout)
        {
            bool timeOut = false;
            // Becomes true only when a read threw, the client is disconnected and the wait has run
            // out; it selects status 133.
            bool connect = false;
            

            RecievedData rd = new RecievedData();
            byte[] totalMessage = null;

            int totalRead = 0;
            NetworkStream ns = client.GetStream();

            //check connection 
            if (!client.Connected)
            {
                // not connected check all value

                return rd;
            }
            // start 
            


            try
            {
                // Zero means the default of 300 000 ms; this parameter shadows the field of the
                // same name.
                if (timeout == 0)
                {
                    timeout = 300 * 1000;
                    ns.ReadTimeout = 300 * 1000;
                }
                else
                {
                    ns.ReadTimeout = (int)timeout; 
                }
                DateTime startTime = DateTime.Now;
                do
                {
                    try
                    {
                        
                        totalRead += ns.Read(header, totalRead, 16 - totalRead);
                        TimeSpan time = DateTime.Now - startTime;
                        double time1 = time.TotalSeconds;
                        // timeout / 1000 is integer division into seconds: 1500 ms gives 1, so the
                        // flag is set once more than 1 second has passed.
                        if (time1 > (timeout/1000))
                        {
                            timeOut = true;
                        }

                    }
                    catch (Exception)
                    {
                        if ((DateTime.Now - startTime).TotalSeconds > (timeout / 1000)) timeOut = true;
                        //if Connection falssed
                        if (client.Connected == false)
                        {
                            TimeSpan time = DateTime.Now - startTime;
                            double time1 = time.TotalSeconds;
                            if (time1 > (timeout / 1000))
                            {
                                if (client.Connected == false)
                                {
                                    connect = true;
                                }

                            }
                        }
                    }



                } while (totalRead != 16 && connect == false && timeOut == false);





                // Reset so totalRead counts body bytes after the 16-byte header.
                totalRead = 0;
                int payloadLen = payloadLength(header);
                // Same 16 + 4096 cap on the first allocation, with readChunk growing the array as
                // needed.
                totalMessage = new byte[16 + Math.Min(payloadLen + 20, 4096)];
                Buffer.BlockCopy(header, 0, totalMessage, 0, (16));
                Console.WriteLine(payloadLen);
                // کل بسته
                if (payloadLen > 0)
                {
                // With payloadLen 0 the loop below is skipped, so the 20 bytes after the header
                // stay zero in totalMessage.
                double elapsed;
                do
                {
                    totalRead = totalRead + readChunk(ns, ref totalMessage, 16 + totalRead, payloadLen + 20 - totalRead);
                    // The body wait compares against a fixed 300 seconds from startTime, whatever
                    // the timeout argument was.
                    TimeSpan time = DateTime.Now - startTime;
                    elapsed = time.TotalSeconds;

                } while (elapsed <= 300 && payloadLen + 20 - totalRead != 0);
            }
                


            }
            catch
            {
                // Read or sizing failures are only printed; parsing below still runs on what was
                // gathered.
                Console.WriteLine("error");
            }


            Console.WriteLine(totalRead);

            int payload = 0;
            //set lock
            lock (lockThis)
            {
                try
                {


                    //parse Message
                    RecievedData pr = new RecievedData();

                    //set Error for timeOut

                    if (connect == true)
                    {
                        // Disconnect gives 133 and timeout alone 132; an error header just below
                        // replaces either.
                        pr = RD1.setErrorTransactionStatus(133);
                    }
                    else if (timeOut == true)
                    {
                        pr = RD1.setErrorTransactionStatus(132);
                    }
                    //HasError Message Transaction Status

                    if (header[4] == 1 && header[5] == 119)   // Service="0x0177"
                    {
                        // Same error-frame mapping on header bytes 4 to 7 as in the parameterless
                        // overload.
                        if (header[6] == 1 && header[7] == 112)   //Action = "0x0170"
                        {
                            payload = Convert.ToInt16(errorTypes.Payload);
                            pr = RD1.setError(payload);
                        }
                        else if (header[6] == 1 && header[7] == 85) //Action = "0x0155"
                        {
                            payload = Convert.ToInt16(errorTypes.Mac);
                            pr = RD1.setError(payload);
                        }
                        else
                        {
                            payload = Convert.ToInt16(errorTypes.Other);
                            pr = RD1.setError(payload);
                        }
                    }

                    //if recive erroe
                    readHeader = true;

                    if (readHeader)
                    {
                        readHeader = true;
                        // parse TransactionStatus defult

                        if (!pr.HasError)
                        {
                            // The frame's transaction status is consulted only when no earlier
                            // check found an error.
                            pr = RD1.handleTransactionStatus(totalMessage);
                        }

                        //check time out
                        if (pr.HasError == false)
                        {
                            // Unlike the parameterless overload, both a disconnect and a plain
                            // timeout override a status returned without error here.
                            if (connect == true)
                            {
                                pr = RD1.setErrorTransactionStatus(133);
                            }
                            else if (timeOut == true)
                            {
                                pr = RD1.setErrorTransactionStatus(132);

                            }
                        }


                        //Parse Message 
                        rd = RD1.parsResponse(totalMessage);
                        Console.WriteLine(BitConverter.ToString(totalMessage));

                        // Error state from pr overwrites the error fields parsResponse set.
                        rd.HasError = pr.HasError;
                        rd.ErrorCode = pr.ErrorCode;
                        rd.ErrorMessage = pr.ErrorMessage;

                        // Only a serial instance has a non-null sp, so a LAN call never discards
                        // here.
                        if (rd.HasError && sp != null)
                        {

                            sp.DiscardInBuffer();


                        }
                        //fice event
                        OnDataRecieved(new DataRecievedArgs { recievedData = rd });

                        Console.WriteLine("processing finiished");



                    }
                }
                catch (Exception ex)
                {

                    //onDataReceive
                    OnDataRecieved(new DataRecievedArgs { recievedData = new RecievedData { ErrorMessage = ex.Message, HasError = true } });
                }

                Console.WriteLine("end lock");

            }



            // The object raised through DataRecieved, or the fresh instance when the client was
            // not connected or parsing threw first.
            return rd;
        }


        

        /// <summary>
        /// Polling reader for serial that holds lockThis the whole time, so sp_DataReceived waits
        /// until it returns. It waits up to 300 seconds for 16 bytes, then up to 60 more for the
        /// body, and returns an empty RecievedData without raising the event if either wait runs
        /// out.
        /// </summary>
        public RecievedData SpRecievedData()
        {
            // --- Local variables -----------------

            RecievedData rd999 = new RecievedData();
            int payload = 0;
            //lock object
            lock (lockThis)
            {

                try
                {
                    #region time out function
                    DateTime dt = DateTime.Now;

                    // Busy-waits without sleeping until 16 bytes are buffered or 300 seconds pass.
                    while (sp.BytesToRead < 16)
                    {
                        TimeSpan time = DateTime.Now - dt;
                        double time1 = time.TotalSeconds;
                        if (time1 > 300)
                        {
                            break;
                        }
                    }

                    #endregion

                    Console.WriteLine("bytes to read = " + sp.BytesToRead.ToString());
                    // Checked again because the loop above also ends on the time limit; with fewer
                    // bytes nothing is read. The check applies even when a header is already
                    // stored.
                    if (sp.BytesToRead >= 16)
                    {
                        //object init
                        RecievedData rd = new RecievedData();

                        Console.WriteLine("Start to process" + sp.BytesToRead.ToString());
                        // Skipped when an earlier call or sp_DataReceived already stored a header
                        // whose body is still pending; payloadLen then still holds its length.
                        if (!readHeader)
                        {
                            // read header 16Byte
                            int readHeaderSize = 0;


                            #region time out function

                            while (readHeaderSize < 16)
                            {
                                TimeSpan time = DateTime.Now - dt;
                                double time1 = time.TotalSeconds;
                                if (time1 > 300)
                                {
                                    break;
                                }
                                // A serial read may return fewer bytes than asked, so it loops at
                                // the current fill level until 16 bytes are in or 300 seconds from
                                // dt pass.
                                readHeaderSize += sp.Read(header, readHeaderSize, 16 - readHeaderSize);
                            }
                            #endregion


                            Console.WriteLine("header read" + sp.BytesToRead.ToString());
                            // get length from received Data
                            payloadLen = payloadLength(header);
                            Console.WriteLine("payloadLen = " + payloadLen.ToString());

                            //HasError Message Transaction Status

                            if (header[4] == 1 && header[5] == 119)   // Service="0x0177"
                            {
                                // Same error-frame mapping on header bytes 4 to 7 as the LAN
                                // readers, stored in the local rd.
                                if (header[6] == 1 && header[7] == 112)   //Action = "0x0170"
                                {
                                    payload = Convert.ToInt16(errorTypes.Payload);
                                    rd = RD1.setError(payload);
                                }
                                else if (header[6] == 1 && header[7] == 85) //Action = "0x0155"
                                {
                                    payload = Convert.ToInt16(errorTypes.Mac);
                                    rd = RD1.setError(payload);
                                }
                                else
                                {
                                    payload = Convert.ToInt16(errorTypes.Other);
                                    rd = RD1.setError(payload);
                                }
                            }

                            // Marks the header as stored, so if the body does not arrive during
                            // this call, the next call or event continues from it.
                            readHeader = true;
                        }
                        // 600 000 ms, so sp.Read below throws TimeoutException only after 10
                        // minutes without data.
                        sp.ReadTimeout = 600 * 1000;
                       
                        //START TIMER
                        dt = DateTime.Now;

                        //WAIT TO WHILE RECIVE MEASSAGE OR TIMER = 60s
                        double elapsed;
                        // Second busy-wait, up to 60 seconds from the restarted dt, for payloadLen
                        // + 20 buffered bytes.
                        do
                        {
                            TimeSpan time = DateTime.Now - dt;
                            elapsed = time.TotalSeconds;

                        } while (elapsed <= 60 && sp.BytesToRead < payloadLen+20);


                        Console.WriteLine("byteToread = " + sp.BytesToRead);
                        Console.WriteLine("payloadLen = " + payloadLen);
                        // Only a complete body is read; otherwise readHeader stays true and the
                        // stored header waits for a later call or event.
                        if (readHeader && (sp.BytesToRead >= payloadLen + 20))
                        {
  
                            // Cleared before reading so the next frame starts with a fresh header
                            // read.
                            readHeader = false;
                            Console.WriteLine("salam1");

                            // read header(16Byte)+body

                            byte[] totalMessage = new byte[payloadLen + 20 + 16];
                            Console.WriteLine("salam2");
                            //copy header into message
                            Buffer.BlockCopy(header, 0, totalMessage, 0, (16));
                            Console.WriteLine("salam3");


                            //copy body into message 
                            int size2 = 0;

                            Console.WriteLine("size2 = " + size2);
                            Console.WriteLine("payload = " + payloadLen);
                            #region time out 

                            // The body lands after the 16 header bytes; the loop stops early only
                            // if 300 seconds from dt pass, leaving the rest of the array zero.
                            while (size2 < payloadLen + 20)
                            {
                                TimeSpan time = DateTime.Now - dt;
                                double time1 = time.TotalSeconds;
                                if (time1 > 300)
                                {
                                    break;
                                }
                                Console.WriteLine("size2 = " + size2);
                                Console.WriteLine("payload = " + payloadLen);

                                size2 += sp.Read(totalMessage, 16 + size2, payloadLen + 20 - size2);
                            }
                            Console.WriteLine("receivedData= " + BitConverter.ToString(totalMessage));
                            #endregion


                            Console.WriteLine("parse response" + sp.BytesToRead.ToString());
                            //set Hasrror in invalid transaction
                            if (!rd.HasError)
                            {
                                // Transaction status is consulted only when the header was not an
                                // error frame.
                                rd = RD1.handleTransactionStatus(totalMessage);
                            }

                            //Parse Message 
                            rd999 = RD1.parsResponse(totalMessage);
                            Console.WriteLine(BitConverter.ToString(totalMessage));
                            // Error state from rd overwrites the error fields parsResponse set.
                            rd999.HasError = rd.HasError;
                            rd999.ErrorCode = rd.ErrorCode;
                            rd999.ErrorMessage = rd.ErrorMessage;

                            if (rd999.HasError)
                            {

                                // After an error, bytes still buffered on the port are dropped, so
                                // the next read starts with data received later.
                                sp.DiscardInBuffer();

                            }
                            //fire event
                            OnDataRecieved(new DataRecievedArgs { recievedData = rd999 });

                            Console.WriteLine("processing finiished");

                        }
                    }

                }
                catch (Exception ex)
                {
                    //onDataReceive
                    OnDataRecieved(new DataRecievedArgs { recievedData = new RecievedData { ErrorMessage = ex.Message, HasError = true } });
                }



                Console.WriteLine("end lock");
            }

            // Either the parsed frame just raised through DataRecieved or the empty instance from
            // the top.
            return rd999;
        }

        /// <summary>
        /// Decodes bytes 0 to 3 as a big-endian unsigned length, the layout generatePacket writes.
        /// Casting to long first keeps a top byte of 0x80 or more from turning negative: 00 00 01
        /// 2C gives 300, and 80 00 00 00 gives 2147483648, which is rejected below.
        /// </summary>
        private static int payloadLength(byte[] header)
        {
            long length = ((long)header[0] << 24) | ((long)header[1] << 16) | ((long)header[2] << 8) | header[3];
            // 36 is the 16-byte header plus the 20 trailing bytes, so the callers' 16 + payloadLen
            // + 20 cannot overflow int.
            if (length > int.MaxValue - 36)
            {
                throw new InvalidDataException("Payload length " + length + " is out of range");
            }
            return (int)length;
        }

        /// <summary>
        /// Reads at most 4096 bytes at offset, first growing totalMessage if they would not fit,
        /// doubling but never past offset + remaining, the end of the frame. For payloadLen 10000
        /// (10020 bytes) the array starts at 4112; with full reads it grows to 8224 at offset 4112,
        /// then to 10036 at offset 8208, exactly the frame size.
        /// </summary>
        private static int readChunk(NetworkStream ns, ref byte[] totalMessage, int offset, int remaining)
        {
            int count = Math.Min(remaining, 4096);
            if (totalMessage.Length < offset + count)
            {
                long grown = Math.Max((long)totalMessage.Length * 2, (long)offset + count);
                Array.Resize(ref totalMessage, (int)Math.Min(grown, (long)offset + remaining));
            }
            // Returns the count actually read, which may be smaller than count, and zero once the
            // peer has closed the connection.
            return ns.Read(totalMessage, offset, count);
        }

        /// <summary>
        /// Runs on the SerialPort event thread whenever bytes arrive and needs 16 buffered bytes to
        /// act. It reads and stores a header if none is pending, and reads and parses the body only
        /// once payloadLen + 20 bytes are buffered; since that need is at least 20, the 16-byte
        /// gate never holds back a complete body. Results go out only through DataRecieved.
        /// </summary>
        private void sp_DataReceived(object sender, SerialDataReceivedEventArgs e)
        {

            int payload = 0;
            //set lock

            lock (lockThis)
            {

                // Any exception, including an out-of-range length from payloadLength or a read
                // TimeoutException, reaches subscribers as an error RecievedData.
                try
                {
                    Console.WriteLine("bytes to read = " + ((SerialPort)sender).BytesToRead.ToString());
                    //read byte
                    if (((SerialPort)sender).BytesToRead >= 16)
                    {
                        // read All bytes
                        RecievedData rd = new RecievedData();

                        Console.WriteLine("Start to process" + ((SerialPort)sender).BytesToRead.ToString());
                        // A header left pending by an earlier event or by SpRecievedData is reused
                        // here.
                        if (!readHeader)
                        {
                            // read header 16Byte
                            int readHeaderSize = 0;
                            // The header loop gives up after 300 seconds, measured from here.
                            DateTime dt = DateTime.Now;


                            while (readHeaderSize < 16)
                            {
                                TimeSpan time = DateTime.Now - dt;
                                double time1 = time.TotalSeconds;
                                if (time1 > 300)
                                {
                                    break;
                                }
                                readHeaderSize += sp.Read(header, readHeaderSize, 16 - readHeaderSize);
                            }

                            Console.WriteLine("header read" + ((SerialPort)sender).BytesToRead.ToString());

                            Console.WriteLine("header[0] = " + header[0].ToString());

                            // get length from received Data
                            payloadLen = payloadLength(header);
                            Console.WriteLine("payloadLen = " + payloadLen.ToString());

                            //HasError Message Transaction Status

                            if (header[4] == 1 && header[5] == 119)   // Service="0x0177"
                            {
                                // Same mapping: action 0x0170 gives errorTypes.Payload, 0x0155
                                // gives errorTypes.Mac, any other action under service 0x0177
                                // gives errorTypes.Other.
                                if (header[6] == 1 && header[7] == 112)   //Action = "0x0170"
                                {
                                    payload = Convert.ToInt16(errorTypes.Payload);
                                    rd = RD1.setError(payload);
                                }
                                else if (header[6] == 1 && header[7] == 85) //Action = "0x0155"
                                {
                                    payload = Convert.ToInt16(errorTypes.Mac);
                                    rd = RD1.setError(payload);
                                }
                                else
                                {
                                    payload = Convert.ToInt16(errorTypes.Other);
                                    rd = RD1.setError(payload);
                                }
                            }

                            // Marks the header as stored so a later event can finish the body if
                            // it is not all buffered yet.
                            readHeader = true;
                        }
                        // read Body  >= payload +24none block
                        if (readHeader && (((SerialPort)sender).BytesToRead >= payloadLen + 20))
                        {
                            // Cleared so the next event reads a new header. For payloadLen 300
                            // this point needs 320 buffered bytes, and totalMessage below is 336
                            // bytes long.
                            readHeader = false;
                            // read header(16Byte)+body
                            byte[] totalMessage = new byte[payloadLen + 20 + 16];
                            //copy header into message
                            Buffer.BlockCopy(header, 0, totalMessage, 0, (16));
                            //copy body into message 
                            int size2 = 0;
                            DateTime dt = DateTime.Now;

                            while (size2 < payloadLen + 20)
                            {
                                TimeSpan time = DateTime.Now - dt;
                                double time1 = time.TotalSeconds;
                                if (time1 > 300)
                                {
                                    break;
                                }
                                // sp is the same port as sender; reads continue after the header
                                // until the body is full or 300 seconds pass.
                                size2 += sp.Read(totalMessage, 16 + size2, payloadLen + 20 - size2);
                            }
                            Console.WriteLine("receivedData= " + BitConverter.ToString(totalMessage));

                            Console.WriteLine("parse response" + ((SerialPort)sender).BytesToRead.ToString());
                            //set Hasrror in invalid transaction
                            if (!rd.HasError)
                            {
                                // Transaction status decides rd only when the header was not an
                                // error frame.
                                rd = RD1.handleTransactionStatus(totalMessage);
                            }

                            //Parse Message 
                            RecievedData rd1 = RD1.parsResponse(totalMessage);
                            Console.WriteLine(BitConverter.ToString(totalMessage));
                            // Error state from rd overwrites the error fields parsResponse set.
                            rd1.HasError = rd.HasError;
                            rd1.ErrorCode = rd.ErrorCode;
                            rd1.ErrorMessage = rd.ErrorMessage;

                            if (rd1.HasError)
                            {

                                // After an error, bytes still buffered are dropped so the next
                                // event starts with data received later.
                                sp.DiscardInBuffer();

                            }
                            //fice event
                            OnDataRecieved(new DataRecievedArgs { recievedData = rd1 });

                            Console.WriteLine("processing finiished");

                        }
                    }

                }
                catch (Exception ex)
                {
                    //onDataReceive
                    OnDataRecieved(new DataRecievedArgs { recievedData = new RecievedData { ErrorMessage = ex.Message, HasError = true } });
                }



                Console.WriteLine("end lock");
            }

        }

        #endregion
    }
    #region data Recived args
    /// <summary>
    /// Event data for DataRecieved subscribers: recievedData is either a parsed frame with its
    /// error state or, after an exception, only ErrorMessage and HasError.
    /// </summary>
    public class DataRecievedArgs : EventArgs
    {
        //data Recived
        public RecievedData recievedData { get; set; }
    }
    #endregion
}
