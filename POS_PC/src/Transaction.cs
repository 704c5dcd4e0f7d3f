/*
 * Drives a card terminal from a PC for purchase, bill payment, account payment, refund and
 * split-payment requests, over either a serial port or a TCP socket on which this side listens.
 * Each public transaction method first validates the transport settings and its own inputs. It
 * then runs a readiness step once, guarded by IsCardSwipedFlag: a serial handshake or a TCP
 * accept. Next it builds a tag-length-value body, appends a CRC16 from the nested CRCTool and
 * prefixes a four-digit ASCII total length. ExtractReceiveBytes parses the reply and fills the m_
 * result fields read through the properties. The listening and accepted sockets are static, so all
 * instances share them.
 */
using System;
using System.IO.Ports;
using System.Net;
using System.Net.Sockets;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;

namespace POS_PC
{
    /// <summary>
    /// Registered for COM under this ProgId and class Guid. With ClassInterfaceType.None, COM
    /// clients reach members only through the _Transaction interface the class implements, so a
    /// public member meant for COM callers must also be declared on that interface.
    /// </summary>
    [ProgId("POS_PC.Transaction"), Guid("456E6F46-B606-4b0b-9C8D-C4BBAC047EFE"), ClassInterface(ClassInterfaceType.None)]
    public class Transaction : _Transaction
    {
        /// <summary>
        /// Public version text for callers to read. The value actually sent to the terminal is
        /// dllVersion below, not this field.
        /// </summary>
        public string DllVersion = "01.04.09";
        public string DllReleaseDate = "1391/08/24";
        /// <summary>
        /// Six ASCII digits that ByteArray2BCD packs into three BCD bytes, 0x01 0x04 0x09, sent
        /// under tag 0xa1 in every request. An odd number of digits would gain a leading zero
        /// nibble.
        /// </summary>
        private string dllVersion = "010409";
        /// <summary>
        /// Sent as four plain ASCII bytes under tag 0xa0, the first element of every request body.
        /// </summary>
        private string dllType = ".NET";

        /// <summary>
        /// Set when the readiness step succeeds so later transactions skip it. Only TCPSocketClose
        /// clears it. On the serial path the "Ready?" handshake therefore runs once per instance;
        /// on TCP a new Accept follows each close.
        /// </summary>
        private bool IsCardSwipedFlag;
        /// <summary>
        /// TCP settings start unset: null strings and a zero timeout. CheckCommuType rejects every
        /// transaction until the caller assigns a type and, for TCP, a valid port and timeout.
        /// </summary>
        private TCP_Port_Class TCP_PORT = new TCP_Port_Class();
        /// <summary>
        /// Serial settings, prefilled with defaults that pass CheckCommuType as they stand.
        /// </summary>
        private Port PC_PORT = new Port();
        /// <summary>
        /// Result fields filled by ExtractReceiveBytes. Each parse first resets them to zero-filled
        /// strings and replaces them with received values only when the terminal reports status 00
        /// and echoes the amount that was sent.
        /// </summary>
        private string m_SerialTransaction = "";
        private string m_TraceNumber = "";
        private string m_TerminalNo = "";
        private string m_TransactionDate = "";
        private string m_TransactionTime = "";
        private string m_PAN = "";
        private string m_BIN = "";
        private string m_AccountNo = "";
        /// <summary>
        /// Two-digit status kept when the terminal declines with a numeric code from 01 to 99;
        /// empty after any other parsed outcome.
        /// </summary>
        private string m_ReasonCode = "";

        /// <summary>
        /// Static, so every Transaction object using TCP shares one listener and one accepted
        /// connection. Created in TCPSocket_Listen, closed and set to null in TCPSocketClose.
        /// </summary>
        private static Socket DllListennerDescriptor;
        /// <summary>
        /// The terminal's connection returned by Accept. Every TCP send and receive in the
        /// transaction methods goes through this socket.
        /// </summary>
        private static Socket TransactionAcceptDescriptor;

        /// <summary>
        /// Plain holder for the TCP settings exposed through the POSPC_ properties.
        /// </summary>
        private class TCP_Port_Class
        {
            /// <summary>
            /// Receive timeout in milliseconds, applied with SetSocketOption before each Receive.
            /// CheckCommuType requires 2000 to 600000.
            /// </summary>
            public int ReadTimeout;
            /// <summary>
            /// Kept as a string. It is validated as 4 or 5 digits with a value from 1024 to 65535,
            /// then parsed again with int.Parse when listening.
            /// </summary>
            public string PortNumber;
            /// <summary>
            /// Compared case-insensitively against SERIAL and TCP/IP. Any other value, null
            /// included, fails validation.
            /// </summary>
            public string CommunicationType;
        };
        /// <summary>
        /// Holder for the serial settings. A new SerialPort is built from them for every exchange,
        /// so changes apply from the next call.
        /// </summary>
        private class Port
        {
            /// <summary>
            /// Only emptiness is checked before use; a name that does not exist is found out when
            /// Open throws.
            /// </summary>
            public string PortName = "COM1";
            public int BaudRate = 9600;
            /// <summary>
            /// Left at the enum default, Parity.None.
            /// </summary>
            public Parity Parity;
            public int DataBits = 8;
            public StopBits StopBits = StopBits.One;
            /// <summary>
            /// Milliseconds. The transaction methods use it as the total wait for a reply. The
            /// default of 180000, three minutes, lies inside the 2000 to 600000 window that
            /// TimeoutValidity accepts.
            /// </summary>
            public int ReadTimeout = 180000;
        }
        /// <summary>
        /// Table-driven and bit-by-bit CRC engine. Init configures it for one of three parameter
        /// sets. The transaction code only uses CRC16 with crctablefast, both to seal outgoing
        /// bodies and to check incoming ones.
        /// </summary>
        private class CRCTool
        {
            /// <summary>
            /// Selects which parameter set Init loads.
            /// </summary>
            public enum CRCCode
            {
                CRC_CCITT,
                CRC16,
                CRC32
            }

            /// <summary>
            /// Width of the CRC register in bits, 16 or 32 for the supported sets.
            /// </summary>
            private int order = 16;
            /// <summary>
            /// Generator polynomial in normal, non-reflected form, without its implicit top bit.
            /// </summary>
            private ulong polynom = 0x1021;
            /// <summary>
            /// 1 selects the direct convention, in which crcinit is the register value before any
            /// data. Every case in Init sets it to 1.
            /// </summary>
            private int direct = 1;
            /// <summary>
            /// Initial register value as given for the direct convention.
            /// </summary>
            private ulong crcinit = 0xFFFF;
            /// <summary>
            /// Value XORed into the register after any final reflection.
            /// </summary>
            private ulong crcxor = 0x0000;
            /// <summary>
            /// Nonzero means each input byte is processed least significant bit first.
            /// </summary>
            private int refin = 0;
            /// <summary>
            /// Nonzero means the final register is bit-reversed before the XOR.
            /// </summary>
            private int refout = 0;
            /// <summary>
            /// One entry per possible byte value, filled by generate_crc_table. The entries are
            /// only meaningful after Init has run.
            /// </summary>
            private ulong[] crctab = new ulong[256];
            /// <summary>
            /// All-ones mask of order bits, for example 0xFFFF for order 16.
            /// </summary>
            private ulong crcmask;
            /// <summary>
            /// Top bit of the register, for example 0x8000 for order 16.
            /// </summary>
            private ulong crchighbit;
            /// <summary>
            /// Start value for the direct forms, crctablefast and crcbitbybitfast. The next field
            /// is the equivalent for the augmented forms, crctable and crcbitbybit. Init derives
            /// one from the other.
            /// </summary>
            private ulong crcinit_direct;
            private ulong crcinit_nondirect;

            public CRCTool()
            {
            }

            /// <summary>
            /// Loads the parameters for CodingType, then derives the mask, the table and both start
            /// values. It must run before any CRC method; otherwise the table and the mask are
            /// still zero and every result is 0. A value outside the three cases keeps the
            /// parameters already held.
            /// </summary>
            public void Init(CRCCode CodingType)
            {
                ulong bit, crc;
                int i;

                switch (CodingType)
                {
                    case CRCCode.CRC_CCITT:
                        order = 16;
                        direct = 1;
                        polynom = 0x1021;
                        crcinit = 0xFFFF;
                        crcxor = 0x0000;
                        refin = 0;
                        refout = 0;
                        break;
                    // Reflected polynomial 0x8005 with a zero start and no final XOR. Because
                    // refin equals refout, crctablefast never reflects its output for this set.
                    case CRCCode.CRC16:
                        order = 16;
                        direct = 1;
                        polynom = 0x8005;
                        crcinit = 0x0000;
                        crcxor = 0x0000;
                        refin = 1;
                        refout = 1;
                        break;
                    // Standard 32-bit parameters: start value and final XOR of all ones, with both
                    // input and output reflected.
                    case CRCCode.CRC32:
                        order = 32;
                        direct = 1;
                        polynom = 0x04C11DB7;
                        crcinit = 0xFFFFFFFF;
                        crcxor = 0xFFFFFFFF;
                        refin = 1;
                        refout = 1;
                        break;
                }

                // Built in two steps so the shift never spans the full type width. For order 16,
                // (1<<15)-1 is 0x7FFF; shifted left it becomes 0xFFFE; OR 1 gives 0xFFFF.
                crcmask = ((((ulong)1 << (order - 1)) - 1) << 1) | 1;
                crchighbit = (ulong)1 << (order - 1);

                // The table depends on order, polynom, refin, crchighbit and crcmask, so it is
                // built only after all of them are set.
                generate_crc_table();

                // Every case above sets direct to 1, so the else branch runs. This branch would
                // turn a start value given for the augmented form into the direct one by clocking
                // order zero bits through the register.
                if (direct == 0)
                {
                    crcinit_nondirect = crcinit;
                    crc = crcinit;
                    for (i = 0; i < order; i++)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if (bit != 0)
                        {
                            crc ^= polynom;
                        }
                    }
                    crc &= crcmask;
                    crcinit_direct = crc;
                }
                else
                {
                    // Runs the register backwards order times. When the low bit is set, the
                    // polynomial had been XORed in, so it is XORed out, the register is shifted
                    // right and the high bit restored. With the CRC16 start of 0, both start
                    // values stay 0.
                    crcinit_direct = crcinit;
                    crc = crcinit;
                    for (i = 0; i < order; i++)
                    {
                        bit = crc & 1;
                        if (bit != 0)
                        {
                            crc ^= polynom;
                        }
                        crc >>= 1;
                        if (bit != 0)
                        {
                            crc |= crchighbit;
                        }
                    }
                    crcinit_nondirect = crc;
                }
            }

            /// <summary>
            /// Direct table form: each byte is combined with the register and looked up once, with
            /// no trailing zero bytes. This is the method the transaction code calls; for CRC16 it
            /// takes the reflected branch.
            /// </summary>
            public ulong crctablefast(byte[] p)
            {
                ulong crc = crcinit_direct;
                // With reflected input the register runs bit-reversed, so its start value is
                // reflected first. A zero start is unchanged by this.
                if (refin != 0)
                {
                    crc = reflect(crc, order);
                }
                if (refin == 0)
                {
                    for (int i = 0; i < p.Length; i++)
                    {
                        // Non-reflected step: the register's top byte XOR the data byte selects a
                        // table entry. Bits shifted above order are removed by the final mask.
                        crc = (crc << 8) ^ crctab[((crc >> (order - 8)) & 0xff) ^ p[i]];
                    }
                }
                else
                {
                    for (int i = 0; i < p.Length; i++)
                    {
                        // Reflected step: uses the register's low byte and shifts right, which
                        // matches the reflected entries from generate_crc_table.
                        crc = (crc >> 8) ^ crctab[(crc & 0xff) ^ p[i]];
                    }
                }
                // When refin is set the register already holds reflected order, so only a mismatch
                // between refin and refout needs a final reversal.
                if ((refout ^ refin) != 0)
                {
                    crc = reflect(crc, order);
                }
                crc ^= crcxor;
                // Clears any bits above order that the left shifts carried into the 64-bit value.
                crc &= crcmask;
                return crc;
            }

            /// <summary>
            /// Augmented table form: data bytes are shifted into the register from below, and
            /// order/8 zero bytes are appended at the end. It starts from crcinit_nondirect.
            /// </summary>
            public ulong crctable(byte[] p)
            {
                ulong crc = crcinit_nondirect;
                if (refin != 0)
                {
                    crc = reflect(crc, order);
                }
                if (refin == 0)
                {
                    for (int i = 0; i < p.Length; i++)
                    {
                        crc = ((crc << 8) | p[i]) ^ crctab[(crc >> (order - 8)) & 0xff];
                    }
                }
                else
                {
                    for (int i = 0; i < p.Length; i++)
                    {
                        crc = (ulong)(((int)(crc >> 8) | (p[i] << (order - 8))) ^ (int)crctab[crc & 0xff]);
                    }
                }
                // Feeds order/8 zero bytes, two for CRC16, through the register so the last data
                // byte is fully divided.
                if (refin == 0)
                {
                    for (int i = 0; i < order / 8; i++)
                    {
                        crc = (crc << 8) ^ crctab[(crc >> (order - 8)) & 0xff];
                    }
                }
                else
                {
                    for (int i = 0; i < order / 8; i++)
                    {
                        crc = (crc >> 8) ^ crctab[crc & 0xff];
                    }
                }
                if ((refout ^ refin) != 0)
                {
                    crc = reflect(crc, order);
                }
                crc ^= crcxor;
                crc &= crcmask;
                return crc;
            }

            /// <summary>
            /// Augmented bit-by-bit form: each data bit is shifted in at the bottom, and the
            /// polynomial is applied whenever the bit leaving the top was set. Then order zero bits
            /// are appended.
            /// </summary>
            public ulong crcbitbybit(byte[] p)
            {
                int i;
                ulong j, c, bit;
                ulong crc = crcinit_nondirect;

                for (i = 0; i < p.Length; i++)
                {
                    c = (ulong)p[i];
                    if (refin != 0)
                    {
                        c = reflect(c, 8);
                    }
                    // Walks each byte from its most significant bit, 0x80, downwards. When refin
                    // is set the byte was already reversed, so this also covers
                    // least-significant-first input.
                    for (j = 0x80; j != 0; j >>= 1)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if ((c & j) != 0)
                        {
                            crc |= 1;
                        }
                        if (bit != 0)
                        {
                            crc ^= polynom;
                        }
                    }
                }

                // The augmentation: order zero bits push the last data bits through the division.
                for (i = 0; i < order; i++)
                {
                    bit = crc & crchighbit;
                    crc <<= 1;
                    if (bit != 0)
                    {
                        crc ^= polynom;
                    }
                }

                if (refout != 0)
                {
                    crc = reflect(crc, order);
                }
                crc ^= crcxor;
                crc &= crcmask;
                return crc;
            }

            /// <summary>
            /// Direct bit-by-bit form with no augmentation, starting from crcinit_direct. Each data
            /// bit is XORed into the outgoing top bit rather than shifted in at the bottom.
            /// </summary>
            public ulong crcbitbybitfast(byte[] p)
            {
                int i;
                ulong j, c, bit;
                ulong crc = crcinit_direct;

                for (i = 0; i < p.Length; i++)
                {
                    c = (ulong)p[i];
                    if (refin != 0)
                    {
                        c = reflect(c, 8);
                    }
                    for (j = 0x80; j > 0; j >>= 1)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if ((c & j) > 0)
                        {
                            // Folding the data bit into the outgoing bit decides whether the
                            // polynomial is applied on this step.
                            bit ^= crchighbit;
                        }
                        if (bit > 0)
                        {
                            crc ^= polynom;
                        }
                    }
                }

                // Unlike the table forms, the register here always holds non-reflected order, so
                // refout alone decides the final reversal.
                if (refout > 0)
                {
                    crc = reflect(crc, order);
                }
                crc ^= crcxor;
                crc &= crcmask;
                return crc;
            }

            /// <summary>
            /// Standalone 16-bit CCITT CRC with polynomial 0x1021 and start 0xFFFF, independent of
            /// Init and of the fields. Each byte is placed in bits 8 to 15 of temp so its top bit
            /// lines up with bit 15 of crc.
            /// </summary>
            public ushort CalcCRCITT(byte[] p)
            {
                uint crc = 0xFFFF;
                uint temp;
                for (int i = 0; i < p.Length; i++)
                {
                    temp = (uint)p[i] << 8;
                    for (int j = 0; j < 8; j++)
                    {
                        // Bits shifted above bit 15 never feed back into this test or into the
                        // XOR, so the ushort cast at the end yields the 16-bit result.
                        if (((crc ^ temp) & 0x8000) != 0)
                        {
                            crc = (crc << 1) ^ 0x1021;
                        }
                        else
                        {
                            crc <<= 1;
                        }
                        temp <<= 1;
                    }
                }
                return (ushort)crc;
            }

            /// <summary>
            /// Returns the low bitnum bits of crc in reverse order; bits above bitnum are dropped.
            /// For example, reflect(0x01, 8) is 0x80 and reflect(0x8005, 16) is 0xA001.
            /// </summary>
            private ulong reflect(ulong crc, int bitnum)
            {
                ulong i, j = 1, crcout = 0;

                // i walks down from the top bit while j walks up from bit 0, so bit k of the input
                // lands at bit bitnum-1-k of the output.
                for (i = (ulong)1 << (bitnum - 1); i != 0; i >>= 1)
                {
                    if ((crc & i) != 0)
                    {
                        crcout |= j;
                    }
                    j <<= 1;
                }
                return crcout;
            }

            /// <summary>
            /// Fills crctab with the register change each byte value causes after eight division
            /// steps. For reflected parameters both the index and the result are bit-reversed, so
            /// crctablefast can shift right.
            /// </summary>
            private void generate_crc_table()
            {
                int i, j;
                ulong bit, crc;

                for (i = 0; i < 256; i++)
                {
                    crc = (ulong)i;
                    if (refin != 0)
                    {
                        crc = reflect(crc, 8);
                    }
                    // Puts the byte into the top eight bits of the register before dividing.
                    crc <<= order - 8;

                    for (j = 0; j < 8; j++)
                    {
                        bit = crc & crchighbit;
                        crc <<= 1;
                        if (bit != 0)
                        {
                            crc ^= polynom;
                        }
                    }

                    if (refin != 0)
                    {
                        crc = reflect(crc, order);
                    }
                    // Drops bits shifted above order. For orders up to 32, the 64-bit ulong has
                    // room for every intermediate shift.
                    crc &= crcmask;
                    crctab[i] = crc;
                }
            }
        }

        /// <summary>
        /// Millisecond receive timeout for TCP. It is checked against 2000 to 600000 by
        /// CheckCommuType at the start of each transaction, not when set.
        /// </summary>
        public int POSPC_TCPCOMMU_SocketRecTimeout
        {
            get
            {
                return TCP_PORT.ReadTimeout;
            }
            set
            {
                TCP_PORT.ReadTimeout = value;
            }
        }

        /// <summary>
        /// TCP listening port as text. It is checked when a transaction starts, not here, and is
        /// used for Bind in TCPSocket_Listen.
        /// </summary>
        public string POSPC_TCPCOMMU_SocketPortNumebr
        {
            get
            {
                return TCP_PORT.PortNumber;
            }
            set
            {
                TCP_PORT.PortNumber = value;
            }
        }

        /// <summary>
        /// Selects the transport for every transaction: SERIAL or TCP/IP, in any letter case.
        /// CheckCommuType rejects anything else.
        /// </summary>
        public string POSPC_CommunicationType
        {
            get
            {
                return TCP_PORT.CommunicationType;
            }
            set
            {
                TCP_PORT.CommunicationType = value;
            }
        }

        /// <summary>
        /// Serial port name, copied into a new SerialPort on each exchange, so a change applies
        /// from the next call.
        /// </summary>
        public String PC_PORT_Name
        {
            get
            {
                return (PC_PORT.PortName);
            }
            set
            {
                PC_PORT.PortName = value;
            }
        }

        /// <summary>
        /// Copied into the SerialPort constructor for each exchange, as are the parity, data bit
        /// and stop bit settings below.
        /// </summary>
        public Int32 PC_PORT_BaudRate
        {
            get
            {
                return (PC_PORT.BaudRate);
            }
            set
            {
                PC_PORT.BaudRate = value;
            }
        }

        public Parity PC_PORT_Parity
        {
            get
            {
                return (PC_PORT.Parity);
            }
            set
            {
                PC_PORT.Parity = value;
            }
        }

        public Int32 PC_PORT_DataBits
        {
            get
            {
                return (PC_PORT.DataBits);
            }
            set
            {
                PC_PORT.DataBits = value;
            }
        }

        public StopBits PC_PORT_StopBits
        {
            get
            {
                return (PC_PORT.StopBits);
            }
            set
            {
                PC_PORT.StopBits = value;
            }
        }

        /// <summary>
        /// Total wait for a reply on serial transactions. The readiness handshake uses its own
        /// fixed 2000 ms instead of this value.
        /// </summary>
        public Int32 PC_PORT_ReadTimeout
        {
            get
            {
                return (PC_PORT.ReadTimeout);
            }
            set
            {
                PC_PORT.ReadTimeout = value;
            }
        }

        /// <summary>
        /// Serial number from the last approved reply, with leading zeros removed. A parsed reply
        /// that was not approved leaves "000000". A call that fails before any reply is parsed
        /// leaves the previous value.
        /// </summary>
        public String SerialTransaction
        {
            get
            {
                return (m_SerialTransaction);
            }
            set
            {
                m_SerialTransaction = null;
            }
        }

        /// <summary>
        /// Trace number from tag 0xc2 of an approved reply, with leading zeros removed; twelve
        /// zeros after a parsed reply that was not approved.
        /// </summary>
        public String TraceNumber
        {
            get
            {
                return (m_TraceNumber);
            }
            set
            {
                m_TraceNumber = null;
            }
        }

        /// <summary>
        /// Terminal number from tag 0xc7 of an approved reply, with leading zeros removed.
        /// </summary>
        public String TerminalNo
        {
            get
            {
                return (m_TerminalNo);
            }
            set
            {
                m_TerminalNo = null;
            }
        }

        /// <summary>
        /// Date text from tag 0xc3, copied as received.
        /// </summary>
        public String TransactionDate
        {
            get
            {
                return (m_TransactionDate);
            }
            set
            {
                m_TransactionDate = null;
            }
        }

        /// <summary>
        /// Time text from tag 0xc4, copied as received.
        /// </summary>
        public String TransactionTime
        {
            get
            {
                return (m_TransactionTime);
            }
            set
            {
                m_TransactionTime = null;
            }
        }

        /// <summary>
        /// PAN digits from tag 0xc5. Unlike the numeric fields, the leading zeros are kept.
        /// </summary>
        public String PAN
        {
            get
            {
                return (m_PAN);
            }
            set
            {
                m_PAN = null;
            }
        }

        /// <summary>
        /// BIN digits from tag 0xc6, kept as a digit string like the PAN.
        /// </summary>
        public String BIN
        {
            get
            {
                return (m_BIN);
            }
            set
            {
                m_BIN = null;
            }
        }

        /// <summary>
        /// Account number from tag 0xc8 of an approved reply, with leading zeros removed.
        /// </summary>
        public String AccountNo
        {
            get
            {
                return (m_AccountNo);
            }
            set
            {
                m_AccountNo = null;
            }
        }

        /// <summary>
        /// Decline code from 01 to 99 when the terminal rejected the transaction with a numeric
        /// status; empty after any other parsed outcome.
        /// </summary>
        public String ReasonCode
        {
            get
            {
                return (m_ReasonCode);
            }
            set
            {
                m_ReasonCode = null;
            }
        }

        /// <summary>
        /// Accepts SERIAL or TCP/IP in any letter case. A null string throws on Length and the
        /// catch turns that into false, so an unset type is rejected rather than raised to the
        /// caller.
        /// </summary>
        private bool IsPosPcCommuConfigOK(string InputCommu)
        {
            try
            {
                if (InputCommu.Length == 0)
                    return false;
                else
                {
                    if ((InputCommu.ToUpper() == "SERIAL".ToUpper()) || (InputCommu.ToUpper() == "TCP/IP".ToUpper()))
                        return true;
                    else
                        return false;
                }
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Requires 4 or 5 characters that parse to a UInt16 of at least 1024. "8080" passes.
        /// "0080" parses to 80 and fails. "70000" overflows UInt16, and the exception yields false.
        /// </summary>
        private bool TCP_SocketPortNumberValidity(string InputPortNumber)
        {
            try
            {
                if ((InputPortNumber.Length < 4) || (InputPortNumber.Length > 5))
                    return false;

                UInt16 input_port_number_int = Convert.ToUInt16(InputPortNumber);
                if (input_port_number_int < 1024)
                    return false;
                else
                    return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Same 2000 to 600000 ms window as TimeoutValidity, applied to the TCP receive timeout.
        /// </summary>
        private bool TCP_SocketRecTimeoutValidity(int InputTimeout)
        {
            if ((InputTimeout < 2000) || (InputTimeout > 600000))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Window for the serial reply wait: from 2 seconds to 10 minutes, in milliseconds.
        /// </summary>
        private bool TimeoutValidity(int InputTimeout)
        {
            if ((InputTimeout < 2000) || (InputTimeout > 600000))
                return false;
            else
                return true;
        }

        /// <summary>
        /// Only checks that the name is not empty. Whether the port exists is discovered when Open
        /// is called.
        /// </summary>
        private bool PortNameValidity(string InputPortName)
        {
            if (InputPortName.Length == 0)
                return false;
            else
                return true;
        }

        /// <summary>
        /// Accepts 1 to 12 decimal digits whose value is not zero. Each character is parsed on its
        /// own, so a sign, a space or a separator throws and yields false. For example, "000" fails
        /// as zero and "1500" passes.
        /// </summary>
        private bool AmountValidity(string InputAmount)
        {
            try
            {
                if (InputAmount.Length == 0)
                    return false;
                if (InputAmount.Length > 12)
                    return false;
                for (int i = 0; i < InputAmount.Length; i++)
                {
                    Int32.Parse(InputAmount[i].ToString());
                }
                // At most twelve digits keep this far below Int64.MaxValue, so the conversion
                // cannot overflow.
                long intAmount = Convert.ToInt64(InputAmount);
                if (intAmount == 0)
                    return false;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// The payer ID is optional: an empty string passes and no tag 0xb1 is sent. Otherwise it
        /// needs 3 to 17 digits, not all zero, so "000" fails and "0012" passes. A null value
        /// throws on Length and is reported as invalid.
        /// </summary>
        private bool PayerIDValidity(string InputPayerID)
        {
            try
            {
                if (InputPayerID.Length == 0)
                    return true;
                if ((InputPayerID.Length < 3) || (InputPayerID.Length > 17))
                    return false;
                for (int i = 0; i < InputPayerID.Length; i++)
                {
                    Int32.Parse(InputPayerID[i].ToString());
                }
                // Scans the leading zeros. A non-zero digit ends the scan; reaching the last
                // character while still on zeros means the whole ID is zero.
                for (int i = 0; i < InputPayerID.Length; i++)
                {
                    if (InputPayerID[i] != '0')
                        break;
                    else
                    {
                        if ((InputPayerID[i] == '0') &&
                            (i == (InputPayerID.Length - 1)))
                            return false;
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Account ID for Payment: 1 to 20 digits, not all zero. The all-zero test scans characters
        /// rather than converting, so IDs longer than Int64 can hold are still handled.
        /// </summary>
        private bool AccountIDValidity(string InputAccountID)
        {
            try
            {
                if (InputAccountID.Length == 0)
                    return false;
                if (InputAccountID.Length > 20)
                    return false;
                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    Int32.Parse(InputAccountID[i].ToString());
                }

                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    if (InputAccountID[i] != '0')
                        break;
                    else
                    {
                        if ((InputAccountID[i] == '0') &&
                            (i == (InputAccountID.Length - 1)))
                            return false;
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Bill ID: 6 to 13 digits with a non-zero value. Thirteen digits fit in Int64, so
        /// Convert.ToInt64 cannot overflow.
        /// </summary>
        private bool BillIdValidity(string InputBillId)
        {
            try
            {
                if ((InputBillId.Length < 6) || (InputBillId.Length > 13))
                    return false;
                for (int i = 0; i < InputBillId.Length; i++)
                {
                    Int32.Parse(InputBillId[i].ToString());
                }
                long intBillId = Convert.ToInt64(InputBillId);
                if (intBillId == 0)
                    return false;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Payment ID follows the same rule as the bill ID: 6 to 13 digits, not zero.
        /// </summary>
        private bool PayIdValidity(string InputPayId)
        {
            try
            {
                if ((InputPayId.Length < 6) || (InputPayId.Length > 13))
                    return false;
                for (int i = 0; i < InputPayId.Length; i++)
                {
                    Int32.Parse(InputPayId[i].ToString());
                }
                long intPayId = Convert.ToInt64(InputPayId);
                if (intPayId == 0)
                    return false;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Refund reference: 1 to 18 digits, not all zero, tested by the same leading-zero scan.
        /// </summary>
        private bool ReferenceNumberValidity(string InputReferenceNumber)
        {
            try
            {
                if (InputReferenceNumber.Length == 0)
                    return false;
                if (InputReferenceNumber.Length > 18)
                    return false;
                for (int i = 0; i < InputReferenceNumber.Length; i++)
                {
                    Int32.Parse(InputReferenceNumber[i].ToString());
                }

                for (int i = 0; i < InputReferenceNumber.Length; i++)
                {
                    if (InputReferenceNumber[i] != '0')
                        break;
                    else
                    {
                        if ((InputReferenceNumber[i] == '0') &&
                            (i == (InputReferenceNumber.Length - 1)))
                            return false;
                    }
                }

                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Per-entry account in a split payment: 1 to 10 digits, not all zero. This is tighter than
        /// the 20 digits AccountIDValidity allows.
        /// </summary>
        private bool multiPayment_AccountIDValidity(string InputAccountID)
        {
            try
            {
                if (InputAccountID.Length == 0)
                    return false;
                if (InputAccountID.Length > 10)
                    return false;
                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    Int32.Parse(InputAccountID[i].ToString());
                }

                for (int i = 0; i < InputAccountID.Length; i++)
                {
                    if (InputAccountID[i] != '0')
                        break;
                    else
                    {
                        if ((InputAccountID[i] == '0') &&
                            (i == (InputAccountID.Length - 1)))
                            return false;
                    }
                }
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        /// <summary>
        /// Per-entry amount in a split payment: 1 to 10 digits, non-zero. MultiPayment sums the
        /// entries and requires the sum to equal the total.
        /// </summary>
        private bool multiPayment_AmountValidity(string InputAmount)
        {
            try
            {
                if (InputAmount.Length == 0)
                    return false;
                if (InputAmount.Length > 10)
                    return false;
                for (int i = 0; i < InputAmount.Length; i++)
                {
                    Int32.Parse(InputAmount[i].ToString());
                }
                long intAmount = Convert.ToInt64(InputAmount);
                if (intAmount == 0)
                    return false;
                return true;
            }
            catch (System.Exception)
            {
                return false;
            }
        }

        ////////////Managing Sockets
        /////Server
        private return_codes TCPSocket_Listen()
        {
            // Creates the static listener on every local IPv4 address at the configured port, with
            // a backlog of one, and blocks in Accept until the terminal connects. There is no
            // accept timeout, so the calling transaction waits as long as that takes. Any failure,
            // such as a port already in use, becomes ERR_PC_TCP_SOCKET_FAILED.
            string PortNumber = POSPC_TCPCOMMU_SocketPortNumebr;

            try
            {
                // The string was already checked by CheckCommuType, so it holds a value from 1024
                // to 65535.
                int iPortNumebr = int.Parse(PortNumber);

                DllListennerDescriptor = new Socket(AddressFamily.InterNetwork, SocketType.Stream, ProtocolType.Tcp);
                IPEndPoint LocalEp = new IPEndPoint(IPAddress.Any, iPortNumebr);
                DllListennerDescriptor.Bind(LocalEp);
                DllListennerDescriptor.Listen(1);
                // Blocks the calling thread until a client connects; the accepted socket serves
                // all later transactions until TCPSocketClose.
                TransactionAcceptDescriptor = DllListennerDescriptor.Accept();
            }
            catch (System.Exception)
            {
                return (return_codes.ERR_PC_TCP_SOCKET_FAILED);
            }
            return (return_codes.RET_OK);
        }

        private void TCPSocketClose()
        {
            // The flag is cleared before the closes, so it is reset even if closing throws. The
            // next transaction then listens and accepts again.
            IsCardSwipedFlag = false;
            try
            {
                TransactionAcceptDescriptor.Close();
                TransactionAcceptDescriptor = null;
                DllListennerDescriptor.Close();
                DllListennerDescriptor = null;
            }
            catch (System.Exception) { }
        }

        //////////// Serial      
        private void SerialPortClose(SerialPort POS_Serial_Port)
        {
            // Discards anything still buffered in either direction, then closes. Errors are
            // ignored, so this can be called on every exit path.
            try
            {
                POS_Serial_Port.DiscardInBuffer();
                POS_Serial_Port.DiscardOutBuffer();
                POS_Serial_Port.Close();
            }
            catch (System.Exception) { }
        }

        /////////////Manage Prepared Message
        public bool IS_FATAL_ERROR(return_codes retCode)
        {
            // The listed codes are input or data rejections reported by the terminal; after them
            // the TCP connection is kept for another attempt. Every other code, RET_OK included,
            // returns true and makes the transaction methods call TCPSocketClose. Each completed
            // TCP transaction therefore begins the next one with a fresh Accept.
            if ((retCode == return_codes.ERR_POS_INVALID_INPUT_ACCOUNTID) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_PAYERID) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_AMOUNT) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_REFRENCE_NUMBER) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_BILL_ID) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_PAYMENT_ID) ||
            (retCode == return_codes.ERR_POS_INVALID_INPUT_ADDITIONALDATA) ||
            (retCode == return_codes.ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT) ||
            (retCode == return_codes.ERR_POS_UNCONFIRM_REC_DATA))
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        /// <summary>
        /// Readiness step run before the first transaction. On TCP it is the listen-and-accept
        /// itself. On serial it opens a temporary port, sends "Ready?" and expects one line back
        /// within 2 seconds: four digits equal to the line length, then "OK", then "03", for
        /// example "0008OK03".
        /// </summary>
        private return_codes IsCardSwiped()
        {
            string sendMsg = "", recMSg = "";
            string CommunicationType = POSPC_CommunicationType;

            // CheckCommuType has already run, so CommunicationType is not null here.
            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                return_codes retCode1;
                retCode1 = TCPSocket_Listen();
                return (retCode1);
            }
            else
            {
                // This temporary port uses the fixed 2000 ms read timeout, not
                // PC_PORT.ReadTimeout.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = 2000;

                // ArgumentOutOfRangeException derives from ArgumentException, so its catch has to
                // stay above the ArgumentException one.
                try { POS_Serial_Port.Open(); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }

                sendMsg = "Ready?";
                try
                {
                    // Write(string) sends the text in the port's encoding and appends no line
                    // ending.
                    POS_Serial_Port.Write(sendMsg);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentNullException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.ArgumentException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                catch (System.InvalidOperationException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                try
                {
                    // ReadLine waits for the port's NewLine and returns the text without it, so
                    // the length field counts only the characters before the line end. A read
                    // timeout counts as a failed swipe, not as a port error.
                    recMSg = POS_Serial_Port.ReadLine();
                    POS_Serial_Port.Close();
                    if (Convert.ToInt16(recMSg.Substring(0, 4)) != recMSg.Length)
                    {
                        return (return_codes.ERR_PC_INVALID_REC_SIZE);
                    }
                    // The process code is checked before the status, so a reply with the wrong
                    // code reports ERR_PC_INVALID_REC_PROCESS_CODE even when it says OK.
                    if (recMSg.Substring(6, 2) != "03")
                        return (return_codes.ERR_PC_INVALID_REC_PROCESS_CODE);
                    if (recMSg.Substring(4, 2) == "OK")
                        return (return_codes.RET_OK);
                    else
                        return (return_codes.ERR_POS_CARD_SWIPE_FAILED);
                }
                catch (System.TimeoutException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_POS_CARD_SWIPE_FAILED);
                }
                catch (System.InvalidOperationException)
                {
                    POS_Serial_Port.Close();
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
            }
        }

        /// <summary>
        /// Parses a fixed-position ASCII reply. After 4 length digits come 2 status, 2 process
        /// code, 6 serial, 12 amount, 12 trace, 8 terminal, 10 date, 4 PAN, 6 BIN, 14 account and 5
        /// time characters, then 4 hex CRC digits at offset 85: 89 characters in all.
        /// </summary>
        private return_codes ExtractReceiveMsg(string recData, string TransPCode, string TransSendAmount)
        {
            // The fields are zeroed before any check, so a rejected reply never leaves values from
            // an earlier approval.
            m_SerialTransaction = "000000";
            m_TraceNumber = "000000000000";
            m_TerminalNo = "00000000";
            m_TransactionDate = "0000000000";
            m_TransactionTime = "00000";
            m_PAN = "0000";
            m_BIN = "000000";
            m_AccountNo = "00000000000000";
            m_ReasonCode = "";
            try
            {
                // The four-digit header must equal the whole string length, for example "0089" for
                // the 89-character layout. A non-numeric header throws into the outer catch.
                if (Convert.ToInt16(recData.Substring(0, 4)) != recData.Length)
                {
                    return (return_codes.ERR_PC_INVALID_REC_SIZE);
                }

                // Only process codes 02 and 04 carry a CRC in this layout. It covers every field
                // from the status through the time, characters 4 to 84, as ASCII bytes.
                if ((TransPCode.Substring(0, 2) == "02") || (TransPCode.Substring(0, 2) == "04"))
                {
                    string crcInput = recData.Substring(4, 2) +
                    recData.Substring(6, 2) +
                    recData.Substring(8, 6) +
                    recData.Substring(14, 12) +
                    recData.Substring(26, 12) +
                    recData.Substring(38, 8) +
                    recData.Substring(46, 10) +
                    recData.Substring(56, 4) +
                    recData.Substring(60, 6) +
                    recData.Substring(66, 14) +
                    recData.Substring(80, 5);
                    byte[] crcInputB = Encoding.ASCII.GetBytes(crcInput);
                    CRCTool crc = new CRCTool();
                    crc.Init(CRCTool.CRCCode.CRC16);
                    UInt16 crcCalc = (UInt16)crc.crctablefast(crcInputB);
                    // ToString("x") gives lowercase hex without leading zeros, then padded to
                    // four; 0x0A3F becomes "0a3f". Equals is case-sensitive, so the received field
                    // must use the same lowercase form.
                    string crcHexStr = crcCalc.ToString("x");
                    string crcField = crcHexStr.PadLeft(4, '0');
                    if (!crcField.Equals(recData.Substring(85, 4)))
                    {
                        return (return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA);
                    }

                }

                // Compared with the first two characters of TransPCode, after the CRC has passed.
                if (recData.Substring(6, 2) != TransPCode.Substring(0, 2))
                    return (return_codes.ERR_PC_INVALID_REC_PROCESS_CODE);

                if (recData.Substring(4, 2) == "00")
                {
                    // The amount is compared as the raw 12-character text, so TransSendAmount must
                    // be passed in the same zero-padded width.
                    string sendAmount = recData.Substring(14, 12);
                    if (sendAmount != TransSendAmount)
                        return (return_codes.ERR_PC_INVALID_AMOUNT);

                    // Each field is copied as a fixed-width substring, leading zeros kept.
                    m_SerialTransaction = recData.Substring(8, 6);
                    m_TraceNumber = recData.Substring(26, 12);
                    m_TerminalNo = recData.Substring(38, 8);
                    m_TransactionDate = recData.Substring(46, 10);
                    m_PAN = recData.Substring(56, 4);
                    m_BIN = recData.Substring(60, 6);
                    m_AccountNo = recData.Substring(66, 14);
                    m_TransactionTime = recData.Substring(80, 5);

                    return (return_codes.RET_OK);
                }
                // Each two-letter status maps to a single return code. FS, and any unlisted
                // non-numeric status, end as ERR_POS_PC_OTHER.
                if (recData.Substring(4, 2) == "FE")
                    return (return_codes.ERR_POS_INVALID_DATA);
                if (recData.Substring(4, 2) == "FB")
                    return (return_codes.ERR_POS_INVALID_INPUT_AMOUNT);
                if (recData.Substring(4, 2) == "FT")
                    return (return_codes.ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT);
                if (recData.Substring(4, 2) == "FC")
                    return (return_codes.ERR_POS_INVALID_INPUT_PAYERID);
                if (recData.Substring(4, 2) == "FI")
                    return (return_codes.ERR_POS_INVALID_INPUT_ADDITIONALDATA);
                if (recData.Substring(4, 2) == "FL")
                    return (return_codes.ERR_POS_UNCONFIRM_REC_DATA);
                if (recData.Substring(4, 2) == "FU")
                    return (return_codes.ERR_POS_USER_ABORT);
                if (recData.Substring(4, 2) == "FD")
                    return (return_codes.ERR_POS_TO_SEND_TRANSACTION);
                if (recData.Substring(4, 2) == "FA")
                    return (return_codes.ERR_POS_COMMUNICATION);
                if (recData.Substring(4, 2) == "FF")
                    return (return_codes.ERR_POS_RESPONSE_RECEIVED_TOO_LATE);
                if (recData.Substring(4, 2) == "FH")
                    return (return_codes.ERR_POS_INVALID_INPUT_ACCOUNTID);
                if (recData.Substring(4, 2) == "FG")
                    return (return_codes.ERR_POS_INVALID_INPUT_BILL_ID);
                if (recData.Substring(4, 2) == "FP")
                    return (return_codes.ERR_POS_INVALID_INPUT_PAYMENT_ID);
                if (recData.Substring(4, 2) == "FR")
                    return (return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA);
                if (recData.Substring(4, 2) == "FM")
                    return (return_codes.ERR_POS_INVALID_INPUT_REFRENCE_NUMBER);
                if (recData.Substring(4, 2) == "FS")
                    return (return_codes.ERR_POS_PC_OTHER);
                // A numeric status from 01 to 99 is a decline and is kept in m_ReasonCode. A
                // non-numeric status not listed above throws in Convert.ToInt16 and becomes
                // ERR_POS_PC_OTHER.
                try
                {
                    if ((Convert.ToInt16(recData.Substring(4, 2)) > 0) &&
                        (Convert.ToInt16(recData.Substring(4, 2)) < 100))
                    {
                        m_ReasonCode = recData.Substring(4, 2);
                        return (return_codes.ERR_POS_FAILED_TRANSACTION);
                    }
                }
                catch (System.Exception) { return (return_codes.ERR_POS_PC_OTHER); }
            }
            catch
            {
                return (return_codes.ERR_POS_PC_OTHER);
            }
            // Reached for numeric statuses outside 1 to 99, for example "-1".
            return (return_codes.ERR_POS_PC_OTHER);
        }

        /// <summary>
        /// Treats each byte's two nibbles as two decimal digits and appends them to the running
        /// value. For {0x12, 0x34} the value becomes 12, then 12*100+34 = 1234. unchecked lets a
        /// long overflow wrap instead of throwing, even in a checked build.
        /// </summary>
        private long ConverBCDtoDecimal(byte[] BCD_Value)
        {
            long LongValue;
            byte tempByte;
            LongValue = (long)0;

            for (int i = 0; i < BCD_Value.Length; i++)
            {
                unchecked
                {
                    tempByte = BCD_Value[i];
                    int highVal = tempByte >> 4, lowVal = tempByte & 0xf;
                    LongValue = LongValue * 100 + ((highVal * 10) + lowVal);
                }
            }

            return LongValue;
        }

        /// <summary>
        /// Packs ASCII digits two per byte, with the first digit in the high nibble. Only the low
        /// nibble of each input byte is kept, which maps '0' to '9' (0x30 to 0x39) onto 0 to 9. An
        /// odd count gets a zero nibble in front: "12345" becomes 0x01 0x23 0x45 and "010409"
        /// becomes 0x01 0x04 0x09.
        /// </summary>
        private static byte[] ByteArray2BCD(byte[] inArray)
        {
            int oddFlag = inArray.Length;
            if (oddFlag % 2 != 0)
                oddFlag = oddFlag + 1;
            byte[] yourNumber = new byte[oddFlag];
            // Copying to offset 1 leaves yourNumber[0] as zero, the padding nibble.
            if (inArray.Length % 2 != 0)
            {
                Array.Copy(inArray, 0, yourNumber, 1, inArray.Length);
            }
            else
            {
                Array.Copy(inArray, 0, yourNumber, 0, inArray.Length);
            }
            for (int i = 0; i < yourNumber.Length; i++)
            {
                yourNumber[i] = (byte)(yourNumber[i] & 0x0F);
            }

            byte[] returnValue = new byte[oddFlag / 2];

            for (int i = 0; i < returnValue.Length; i++)
            {
                int high = (yourNumber[i * 2] << 4);
                int low = yourNumber[i * 2 + 1] & 0x0F;
                // After the 0x0F mask a nibble can still be 10 to 15, from bytes such as ':' whose
                // low nibble is A to F. Such input returns null. Each caller then throws on
                // bArray.Length and reports ERR_PC_PREPARE_TLV_MSG_FAILED.
                if ((yourNumber[i * 2] > 9) || (yourNumber[i * 2 + 1] > 9) || (yourNumber[i * 2] < 0) || (yourNumber[i * 2 + 1] < 0))
                    return null;
                returnValue[i] = (byte)(high | low);
            }
            return returnValue;
        }

        /// <summary>
        /// Splits each byte into two digit values 0 to 9, high nibble first; 0x01 0x23 becomes 0,
        /// 1, 2, 3. Any nibble above 9 returns null.
        /// </summary>
        private static byte[] BCD2ByteArray(byte[] inArray)
        {
            byte[] returnValue = new byte[inArray.Length * 2];
            for (int i = 0; i < inArray.Length; i++)
            {
                int high = inArray[i] >> 4;
                int low = inArray[i] & 0x0F;
                if ((high > 9) || (low > 9) || (high < 0) || (low < 0))
                    return null;
                returnValue[i * 2] = (byte)(high);
                returnValue[i * 2 + 1] = (byte)low;
            }
            return returnValue;
        }

        /// <summary>
        /// Combines each pair of input bytes into one output byte from their low nibbles, first
        /// byte high; the ASCII pair "1","2" gives 0x12. i advances twice per pass, once inside and
        /// once in the loop header, and i/2 taken after the inner increment still names the pair's
        /// output slot. Odd lengths return null.
        /// </summary>
        private static byte[] Hexstr_HexBytes2Binary(byte[] inArray)
        {
            if ((inArray.Length % 2) != 0)
                return null;
            byte[] returnValue = new byte[inArray.Length / 2];
            for (int i = 0; i < inArray.Length; i++)
            {
                int high = ((inArray[i] & 0x0F) << 4);
                int low = inArray[++i] & 0x0F;
                if ((high > 0xF0) || (low > 0x0F) || (high < 0) || (low < 0))
                    return null;
                returnValue[i / 2] = (byte)(high | low);
            }
            return returnValue;
        }

        /// <summary>
        /// Parses the TLV reply, which uses the same frame as the requests: four ASCII length
        /// digits covering the whole reply, a TLV body, then two CRC16 bytes over the body. It
        /// checks length and CRC, decodes the tags into locals and copies them to the result fields
        /// only on status 00 with a matching amount. Any exception escaping the steps becomes
        /// ERR_POS_PC_OTHER.
        /// </summary>
        private return_codes ExtractReceiveBytes(byte[] inRecData, string inTransPCode, string inTransSendAmount)
        {
            m_SerialTransaction = "000000";
            m_TraceNumber = "000000000000";
            m_TransactionDate = "0000000000";
            m_TransactionTime = "00000";
            m_PAN = "0000";
            m_BIN = "000000";
            m_TerminalNo = "00000000";
            m_AccountNo = "00000000000000";
            m_ReasonCode = "";

            // Locals collect the tag values so the result fields stay zeroed unless the reply is
            // approved.
            string m_SerialTrans = "000000";
            string m_TraceNum = "000000000000";
            string m_TransDate = "0000000000";
            string m_TransTime = "00000";
            string m_Pan = "0000";
            string m_Bin = "000000";
            string m_TerminalN = "00000000";
            string m_AccountN = "00000000000000";

            string recStatusCode = "";
            string Amount = "";

            // Stays ERR_POS_PC_OTHER unless the status branches below assign another code.
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            int totalSize = 0;

            try
            {
                // Works on a copy of the received bytes.
                byte[] recData = new byte[inRecData.Length];
                for (int i = 0; i < inRecData.Length; i++)
                {
                    recData[i] = inRecData[i];
                }

                String lengStr = "";
                for (int i = 0; i < 4; i++)
                {
                    lengStr += Convert.ToChar(recData[i]);
                }
                // A non-digit header throws here and ends as ERR_POS_PC_OTHER. For example, header
                // "0030" on a 30-byte reply passes.
                totalSize = Convert.ToInt32(lengStr);
                if (totalSize != recData.Length)
                {
                    return (return_codes.ERR_PC_INVALID_REC_SIZE);
                }

                /////////////// Check CRC16  /////////////////

                byte[] recCRCData = new byte[2];
                int j = 0;
                // The received CRC is the last two bytes of the frame, kept in the order the
                // sender wrote them.
                for (int i = totalSize - 2; i < totalSize; i++)
                {
                    recCRCData[j] = recData[i];
                    j = j + 1;
                }
                int inCRCDataLen = 0;
                // calc crc
                byte[] calcCRCData = new byte[2];

                try
                {
                    CRCTool crc16 = new CRCTool();

                    // The CRC covers the bytes between the 4-digit header and the 2 CRC bytes.
                    // This is the same span the request builders feed to crctablefast.
                    inCRCDataLen = (recData.Length - 4) - 2;

                    byte[] inCRCData = new byte[inCRCDataLen];
                    int m = 4;
                    for (j = 0; j < inCRCDataLen; j++)
                    {
                        inCRCData[j] = recData[m];
                        m = m + 1;
                    }
                    // A fresh CRCTool per message, initialised for CRC16 before crctablefast,
                    // which needs the table that Init builds.
                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = 0;

                    calcCRC16 = (UInt16)crc16.crctablefast(inCRCData);
                    // BitConverter uses host byte order, low byte first on little-endian machines.
                    // The requests append their CRC the same way, and the comparison below goes
                    // byte by byte in that order.
                    calcCRCData = BitConverter.GetBytes(calcCRC16);
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }
                try
                {

                    if (calcCRCData.Length == recCRCData.Length)
                    {

                        for (j = 0; j < calcCRCData.Length; j++)
                        {
                            if (calcCRCData[j] != recCRCData[j])
                            {
                                return (return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA);

                            }
                        }
                    }
                    else
                    {
                        return (return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA);
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA);
                }

                // Same span as the CRC input: the TLV body alone.
                int recMessageDataLen = (totalSize - 4) - 2;
                byte[] recMessageData = new byte[recMessageDataLen];
                int k = 4;
                for (j = 0; j < recMessageDataLen; j++)
                {
                    recMessageData[j] = recData[k];
                    k = k + 1;
                }

                /////////////// Check TLVs ///////////////// 
                int byteCounter = 0;
                int length = 0;
                string m_data = "";
                byte[] tempByteArr;
                UInt16 tempUint16;
                byte tag;
                // Each element is one tag byte, one length byte (0 to 255) and that many value
                // bytes. A tag with no case below consumes only its own byte, so its length byte
                // is then read as the next tag. Reading past the end throws
                // IndexOutOfRangeException, which ends as ERR_POS_PC_OTHER.
                while (byteCounter < recMessageData.Length)
                {
                    tag = 0;
                    tag = recMessageData[byteCounter];
                    byteCounter++;

                    switch (tag)
                    {
                        /////////////// Status Code (ASCII, 2 byte, NO BCD) ///////////////
                        case 0xc0:
                            // Status: ASCII characters, normally two such as "00" or "FB". Only
                            // the first two are used after the loop.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;
                            m_data = "";
                            for (j = 0; j < length; j++)
                            {
                                m_data += Convert.ToChar(recMessageData[byteCounter]);
                                byteCounter++;
                            }
                            recStatusCode = m_data;
                            break;

                        /////////////// Serial Transaction (HEX-str => BCD) ///////////////
                        case 0xc1:
                            // Serial number: BCD expanded to one decimal digit per nibble and
                            // concatenated, so 0x00 0x12 0x34 becomes "001234". The leading zeros
                            // are removed later, on approval.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            // A nibble above 9 makes BCD2ByteArray return null; the next Length
                            // access throws and the parse ends as ERR_POS_PC_OTHER.
                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            m_SerialTrans = m_data;
                            break;

                        /////////////// Trace Number (HEX-str => BCD) ///////////////
                        case 0xc2:
                            // Trace number, decoded the same way as the serial number.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            m_TraceNum = m_data;
                            break;

                        /////////////// Transaction Date (ASCII, NO BCD) ///////////////
                        case 0xc3:
                            // Date, copied byte by byte as characters with no conversion.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;
                            m_data = "";
                            for (j = 0; j < length; j++)
                            {
                                m_data += Convert.ToChar(recMessageData[byteCounter]);
                                byteCounter++;
                            }
                            m_TransDate = m_data;
                            break;

                        /////////////// Transaction Time (ASCII, NO BCD) ///////////////
                        case 0xc4:
                            // Time, copied as characters like the date.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;
                            m_data = "";
                            for (j = 0; j < length; j++)
                            {
                                m_data += Convert.ToChar(recMessageData[byteCounter]);

                                byteCounter++;
                            }
                            m_TransTime = m_data;
                            break;

                        /////////////// PAN (BCD => digits) ///////////////
                        case 0xc5:
                            // PAN: a digit string that keeps its leading zeros and never goes
                            // through Int64.Parse.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;
                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);
                            m_data = "";
                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                m_data += tempByteArr[j].ToString();
                            }
                            m_Pan = m_data;
                            break;

                        /////////////// BIN (BCD => digits) ///////////////
                        case 0xc6:
                            // BIN, decoded and kept like the PAN.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;
                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }
                            tempByteArr = BCD2ByteArray(tempByteArr);
                            m_data = "";
                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                m_data += tempByteArr[j].ToString();
                            }
                            m_Bin = m_data;
                            break;

                        /////////////// Terminal Number (HEX-str => BCD) ///////////////
                        case 0xc7:
                            // Terminal number, decoded like the serial number.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            m_TerminalN = m_data;
                            break;

                        /////////////// Account Number (HEX-str => BCD) ///////////////
                        case 0xc8:
                            // Account number, decoded like the serial number. Int64.Parse strips
                            // its leading zeros on approval.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            m_AccountN = m_data;
                            break;

                        /////////////// Transaction code (HEX-str => BCD) ///////////////
                        case 0xa2:
                            // Process code echo. It is compared numerically with the code that was
                            // sent, so "01" and "1" are equal. A mismatch returns at once, before
                            // the status is examined.
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            if (UInt16.Parse(inTransPCode) != UInt16.Parse(m_data))
                                return (return_codes.ERR_PC_INVALID_REC_PROCESS_CODE);
                            break;

                        /////////////// Amount (HEX-str => BCD) ///////////////
                        case 0xb0:
                            // Amount echo, parsed to Int64 so leading zeros drop: BCD 0x00 0x00
                            // 0x15 0x00 gives "00001500" and then "1500".
                            length = 0;
                            length = recMessageData[byteCounter];
                            byteCounter++;

                            tempByteArr = new byte[length];
                            for (j = 0; j < length; j++)
                            {
                                tempByteArr[j] = recMessageData[byteCounter];
                                byteCounter++;
                            }

                            tempByteArr = BCD2ByteArray(tempByteArr);

                            m_data = "";
                            tempUint16 = 0;

                            for (j = 0; j < tempByteArr.Length; j++)
                            {
                                tempUint16 = Convert.ToUInt16(tempByteArr[j]);
                                m_data += tempUint16;
                            }
                            Int64 tempInt64 = Int64.Parse(m_data);
                            Amount = tempInt64.ToString();
                            break;
                    }
                }
                // A reply without tag 0xc0 leaves recStatusCode empty. Substring then throws, and
                // the catch returns ERR_POS_PC_OTHER.
                if (recStatusCode.Substring(0, 2) == "00")
                {
                    // Both sides are normalised through Int64, so a sent "001500" matches a
                    // returned "1500". A reply with no amount tag leaves Amount empty and fails
                    // this test.
                    if (Amount != Int64.Parse(inTransSendAmount).ToString())
                        return (return_codes.ERR_PC_INVALID_AMOUNT);

                    // Serial, trace, account and terminal numbers lose their leading zeros here;
                    // date, time, PAN and BIN keep the received text. A numeric tag that was
                    // absent leaves its zero default, which parses to "0".
                    m_SerialTransaction = Int64.Parse(m_SerialTrans).ToString();
                    m_TraceNumber = Int64.Parse(m_TraceNum).ToString();
                    m_TransactionDate = m_TransDate;
                    m_TransactionTime = m_TransTime;
                    m_PAN = m_Pan;
                    m_BIN = m_Bin;
                    m_AccountNo = Int64.Parse(m_AccountN).ToString();
                    m_TerminalNo = Int64.Parse(m_TerminalN).ToString();
                    retVal = return_codes.RET_OK;
                }
                else

                    if (recStatusCode.Substring(0, 2) == "FE")
                        retVal = return_codes.ERR_POS_INVALID_DATA;
                    else
                        if (recStatusCode.Substring(0, 2) == "FB")
                            retVal = return_codes.ERR_POS_INVALID_INPUT_AMOUNT;
                        else
                            if (recStatusCode.Substring(0, 2) == "FT")
                                retVal = return_codes.ERR_POS_INVALID_MULTI_PAYMENT_AMOUNT;
                            else
                                if (recStatusCode.Substring(0, 2) == "FC")
                                    retVal = return_codes.ERR_POS_INVALID_INPUT_PAYERID;
                                else
                                    if (recStatusCode.Substring(0, 2) == "FI")
                                        retVal = return_codes.ERR_POS_INVALID_INPUT_ADDITIONALDATA;
                                    else
                                        if (recStatusCode.Substring(0, 2) == "FL")
                                            retVal = return_codes.ERR_POS_UNCONFIRM_REC_DATA;
                                        else
                                            if (recStatusCode.Substring(0, 2) == "FU")
                                                retVal = return_codes.ERR_POS_USER_ABORT;
                                            else
                                                if (recStatusCode.Substring(0, 2) == "FD")
                                                    retVal = return_codes.ERR_POS_TO_SEND_TRANSACTION;
                                                else
                                                    if (recStatusCode.Substring(0, 2) == "FA")
                                                        retVal = return_codes.ERR_POS_COMMUNICATION;
                                                    else
                                                        if (recStatusCode.Substring(0, 2) == "FF")
                                                            retVal = return_codes.ERR_POS_RESPONSE_RECEIVED_TOO_LATE;
                                                        else
                                                            if (recStatusCode.Substring(0, 2) == "FH")
                                                                retVal = return_codes.ERR_POS_INVALID_INPUT_ACCOUNTID;
                                                            else
                                                                if (recStatusCode.Substring(0, 2) == "FG")
                                                                    retVal = return_codes.ERR_POS_INVALID_INPUT_BILL_ID;
                                                                else
                                                                    if (recStatusCode.Substring(0, 2) == "FP")
                                                                        retVal = return_codes.ERR_POS_INVALID_INPUT_PAYMENT_ID;
                                                                    else
                                                                        if (recStatusCode.Substring(0, 2) == "FR")
                                                                            retVal = return_codes.ERR_POS_PC_CRCERROR_INVALID_DATA;
                                                                        else
                                                                            if (recStatusCode.Substring(0, 2) == "FM")
                                                                                retVal = return_codes.ERR_POS_INVALID_INPUT_REFRENCE_NUMBER;
                                                                            else
                                                                                if (recStatusCode.Substring(0, 2) == "FS")
                                                                                    retVal = return_codes.ERR_POS_PC_OTHER;
                                                                                else
                                                                                {
                                                                                    // Any status not matched above is handled here.
                                                                                    // Numeric 01 to 99 is a decline, with the code kept
                                                                                    // in m_ReasonCode. Other numeric values leave retVal
                                                                                    // at ERR_POS_PC_OTHER, and non-numeric text throws
                                                                                    // into the catch with the same result.
                                                                                    try
                                                                                    {
                                                                                        if ((Convert.ToInt16(recStatusCode.Substring(0, 2)) > 0) &&
                                                                                            (Convert.ToInt16(recStatusCode.Substring(0, 2)) < 100))
                                                                                        {
                                                                                            m_ReasonCode = recStatusCode.Substring(0, 2);
                                                                                            retVal = return_codes.ERR_POS_FAILED_TRANSACTION;
                                                                                        }
                                                                                    }
                                                                                    catch (System.Exception) { retVal = return_codes.ERR_POS_PC_OTHER; }
                                                                                }
                return (retVal);
            }
            catch (System.Exception)
            {
                return (return_codes.ERR_POS_PC_OTHER);
            }
        }

        /// <summary>
        /// Validates the transport settings before any I/O. The type must be SERIAL or TCP/IP. TCP
        /// needs a port of 4 or 5 digits from 1024 up and a receive timeout of 2000 to 600000 ms.
        /// Serial needs a non-empty port name and a read timeout in the same window. The first
        /// failing check decides the return code.
        /// </summary>
        private return_codes CheckCommuType()
        {
            return_codes retCode = return_codes.RET_OK;
            string CommunicationType = POSPC_CommunicationType;
            if (!IsPosPcCommuConfigOK(CommunicationType))
            {
                return (return_codes.ERR_PC_INVALID_POSPC_COMMUNICATION_TYPE);
            }
            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                string InputPortNumber = POSPC_TCPCOMMU_SocketPortNumebr;
                int InputTimeout = POSPC_TCPCOMMU_SocketRecTimeout;
                if (!TCP_SocketPortNumberValidity(InputPortNumber))
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_TCP_SOCKET_PORT);
                }
                if (!TCP_SocketRecTimeoutValidity(InputTimeout))
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_TCP_SOCKET_RECEIVED_TIMEOUT);
                }
            }
            else
            {
                if (!PortNameValidity(PC_PORT.PortName))
                    return (return_codes.ERR_PC_INVALID_INPUT_PORTNAME);
                if (!TimeoutValidity(PC_PORT.ReadTimeout))
                    return (return_codes.ERR_PC_INVALID_INPUT_TIMEOUT);
            }

            return (retCode);
        }

        /// <summary>
        /// Purchase request with process code 01. It validates the settings, the amount, the
        /// optional payer ID and the optional merchant message, runs the readiness step if needed,
        /// then builds and sends the frame. ExtractReceiveBytes parses the reply and leaves the
        /// results in the result properties.
        /// </summary>
        public return_codes Debits_Goods_And_Service(string Amount, string PayerID, string MerchantMsg)
        {
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            string TransPCode = "";
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] InByteArray = null;
            // Fixed 1024-byte staging area for the body. Writing past it throws, and the catch
            // below reports ERR_PC_PREPARE_TLV_MSG_FAILED.
            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";

            string CommunicationType = POSPC_CommunicationType;
            // Settings are checked first, so a missing communication type is reported before any
            // input errors.
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            if (!AmountValidity(Amount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            if (!PayerIDValidity(PayerID))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_PAYERID);
            }
            // MerchantMsg is hex text. After upper-casing, colons and "0X" prefixes are removed
            // and each remaining pair becomes one byte: "0x41:42" gives 0x41 0x42. An odd digit
            // count, a non-hex pair or more than 160 bytes rejects the message. An empty message
            // sends no tag 0xb6.
            if (MerchantMsg.Length != 0)
            {
                try
                {
                    String MerchantMsgUC = MerchantMsg.ToUpper();
                    String MerchantMsgNoColon = MerchantMsgUC.Replace(":", "");
                    String MerchantMsgNox = MerchantMsgNoColon.Replace("0X", "");
                    String MerchantMsgNo_x = MerchantMsgNox.Replace("\\x", "");
                    String MerchantMsgNoX_ = MerchantMsgNo_x.Replace("\\X", "");
                    if (MerchantMsgNoX_.Length % 2 == 0)
                    {
                        int strLength = MerchantMsgNoX_.Length;
                        InByteArray = new byte[strLength / 2];
                        for (int c = 0; c < strLength; c += 2)
                        {
                            InByteArray[c / 2] = Convert.ToByte(MerchantMsgNoX_.Substring(c, 2), 16);
                        }
                        if (InByteArray.Length > 160)
                        {
                            return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                        }
                    }
                    else
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                }
            }

            // The readiness step runs only while the flag is clear, and its failure code is
            // returned unchanged.
            if (!IsCardSwipedFlag)
            {

                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (retCode);
                }
            }

            try
            {
                // Body layout: 0xa0 with ".NET" in ASCII, 0xa1 with the BCD version, 0xa2 with the
                // BCD process code and 0xb0 with the BCD amount. Then 0xb1 with the payer ID and
                // 0xb6 with the merchant message follow, when given. Every length here is a single
                // byte.
                iControllArg = 0;
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 01. The same string is later passed to ExtractReceiveBytes to check
                // the echo in tag 0xa2.
                TransPCode = "01";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }
                bArrayBCD = null;
                // The amount is sent as BCD of its digits as typed, leading zeros included: "1500"
                // becomes 0x15 0x00 and "01500" becomes 0x00 0x15 0x00.
                bArrayBCD = Encoding.ASCII.GetBytes(Amount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                if (PayerID.Length != 0)
                {
                    bArrayBCD = null;
                    bArrayBCD = Encoding.ASCII.GetBytes(PayerID);
                    bArray = null;
                    bArray = ByteArray2BCD(bArrayBCD);
                    sendPrepareed[iControllArg++] = 0xb1;
                    sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                    for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = bArray[iLoopArg];
                    }
                }

                if (MerchantMsg.Length != 0)
                {
                    sendPrepareed[iControllArg++] = 0xb6;
                    // InByteArray is set here because a non-empty MerchantMsg was converted during
                    // validation.
                    sendPrepareed[iControllArg++] = (byte)(InByteArray.Length);
                    for (iLoopArg = 0; iLoopArg < InByteArray.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = InByteArray[iLoopArg];
                    }
                }

                // calc crc
                try
                {
                    CRCTool crc16 = new CRCTool();
                    // The CRC covers exactly the iControllArg body bytes written so far, not the
                    // rest of the 1024-byte buffer.
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    // The two CRC bytes follow the body in host byte order, which is the order
                    // ExtractReceiveBytes expects back on replies.
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // Frame size is body plus CRC plus the four header digits. With a five-digit
                // amount and no options the body is 6 + 5 + 3 + 5 = 19 bytes; adding 2 CRC bytes
                // gives 21 and adding 4 gives 25, sent as "0025".
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                // After this loop iControllArg equals 4, the header length, and becomes the start
                // index for copying the body and CRC.
                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                // Only TCP has an open connection at this point; the serial port is opened further
                // down.
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Sends the whole frame on the accepted connection. On any socket error both
                    // sockets close, so the next call listens again.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    // The timeout applies to the single Receive below. When it expires, Receive
                    // throws and the catch returns ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED.
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // The reply must arrive within this one Receive of at most 1024 bytes, since
                    // ExtractReceiveBytes compares its header with the byte count taken here. A
                    // return of 0 means the terminal closed the connection.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }
                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else
            {
                // The serial path opens a fresh port for this exchange and closes it on every exit
                // after Open succeeds.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                // Catch order matters here: ArgumentOutOfRangeException must precede
                // ArgumentException, its base class.
                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    int recSize = 0;
                    // The reply has no terminator, so it is collected by polling. Every 20 ms
                    // BytesToRead is sampled; once it is non-zero and unchanged since the previous
                    // sample, the reply counts as complete. If nothing arrives, the loop ends
                    // after ReadTimeout, 180000 ms by default.
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    // endTime holds the moment polling starts; the loop deadline is that moment
                    // plus readTimeOut.
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    // Zero bytes at the deadline means no reply arrived at all.
                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        // The counted bytes are already buffered, so Read does not wait for new
                        // data. The port is closed before the bytes are parsed.
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // On TCP, every outcome outside IS_FATAL_ERROR's list, success included, closes the
            // connection and clears the readiness flag.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }

        /// <summary>
        /// Bill payment with process code 05. It is like the purchase request but has no payer ID.
        /// After the amount it carries BillID under tag 0xb3 and PayID under 0xb4, then the
        /// optional merchant message under 0xb6.
        /// </summary>
        public return_codes Bill_Payment_Service(string BillID, string PayID, string Amount, string MerchantMsg)
        {
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            string TransPCode = "";
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] InByteArray = null;
            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";
            string CommunicationType = POSPC_CommunicationType;
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            // The amount is checked before the bill and payment IDs, so when several inputs are
            // bad the amount error is reported.
            if (!AmountValidity(Amount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            if (!BillIdValidity(BillID))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_BILLID);
            }
            if (!PayIdValidity(PayID))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_PAYID);
            }
            // Same hex decoding and 160-byte limit as the purchase request's merchant message.
            if (MerchantMsg.Length != 0)
            {
                try
                {
                    String MerchantMsgUC = MerchantMsg.ToUpper();
                    String MerchantMsgNoColon = MerchantMsgUC.Replace(":", "");
                    String MerchantMsgNox = MerchantMsgNoColon.Replace("0X", "");
                    String MerchantMsgNo_x = MerchantMsgNox.Replace("\\x", "");
                    String MerchantMsgNoX_ = MerchantMsgNo_x.Replace("\\X", "");
                    if (MerchantMsgNoX_.Length % 2 == 0)
                    {
                        int strLength = MerchantMsgNoX_.Length;
                        InByteArray = new byte[strLength / 2];
                        for (int c = 0; c < strLength; c += 2)
                        {
                            InByteArray[c / 2] = Convert.ToByte(MerchantMsgNoX_.Substring(c, 2), 16);
                        }
                        if (InByteArray.Length > 160)
                        {
                            return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                        }
                    }
                    else
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_MERCHANT_MESSAGE);
                }
            }

            // Here a failed readiness step is always reported as ERR_POS_CARD_SWIPE_FAILED instead
            // of its own code, so port or socket errors during that step are not told apart.
            if (!IsCardSwipedFlag)
            {

                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (return_codes.ERR_POS_CARD_SWIPE_FAILED);
                }
            }
            try
            {
                iControllArg = 0;
                bArrayBCD = null;
                // The body opens with the same 0xa0 and 0xa1 elements as every request.
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 05. ExtractReceiveBytes compares the echoed code numerically with
                // this.
                TransPCode = "05";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(Amount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // BillID, 6 to 13 digits, is BCD-packed like the amount, so a 13-digit ID becomes
                // 7 bytes with a leading zero nibble.
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(BillID);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb3;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length); ;
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // PayID is packed the same way under tag 0xb4.
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(PayID);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb4;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                if (MerchantMsg.Length != 0)
                {
                    // Same tag value as the purchase request's merchant message.
                    sendPrepareed[iControllArg++] = 0xB6;
                    sendPrepareed[iControllArg++] = (byte)(InByteArray.Length);
                    for (iLoopArg = 0; iLoopArg < InByteArray.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = InByteArray[iLoopArg];
                    }
                }

                // calc crc
                try
                {
                    // CRC over the body only, computed after every tag has been written.
                    CRCTool crc16 = new CRCTool();
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // Header, body and CRC together. A 13-digit bill ID and a 13-digit pay ID each add
                // 9 bytes: tag, length and 7 BCD bytes.
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                // The TCP connection is dropped on a framing failure, which also clears the
                // readiness flag.
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Sends on the connection accepted in the readiness step, whether that step
                    // ran in this call or an earlier one.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    // The receive timeout is set again before every Receive, so a changed
                    // POSPC_TCPCOMMU_SocketRecTimeout applies from the next call.
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // A single Receive is taken as the whole reply. A result of 0 means the peer
                    // closed the connection, which is reported as a receive failure.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }

                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else // POS Port
            {
                // A port held open by another program makes Open throw
                // UnauthorizedAccessException, reported as ERR_PC_PORT_ACCESS_FAILED.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                // Unlike the readiness handshake, this exchange waits up to the configured
                // PC_PORT.ReadTimeout.
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    // Writes the whole frame; a write blocked for longer than 15000 ms throws
                    // TimeoutException and returns ERR_PC_PORT_TIMEOUT_FOR_SEND.
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    int recSize = 0;
                    // Reply collection by polling: the loop stops at the first 20 ms interval with
                    // no new bytes after some have arrived, or at the deadline.
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    // Nothing received before the deadline is reported as a receive timeout.
                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    // The reply is checked against process code 05 and the amount as the caller
                    // passed it.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // Same close rule on TCP as the other transaction methods.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }

        /// <summary>
        /// Account payment. It is sent with process code 01, the same as the purchase request, and
        /// differs in its body: a required account ID under tag 0xb2 and no merchant message.
        /// </summary>
        public return_codes Payment(string Amount, string PayerID, string AccountID)
        {
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            string TransPCode = "";
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";

            string CommunicationType = POSPC_CommunicationType;
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            if (!AmountValidity(Amount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            if (!PayerIDValidity(PayerID))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_PAYERID);
            }
            // Up to 20 digits, not all zero. Packed as BCD, a 20-digit ID takes 10 bytes.
            if (!AccountIDValidity(AccountID))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_ACCOUNTID);
            }

            // The readiness step's own failure code is returned unchanged.
            if (!IsCardSwipedFlag)
            {
                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (retCode);
                }
            }
            try
            {
                iControllArg = 0;
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 01 is shared with Debits_Goods_And_Service; the tags after the
                // amount distinguish the two requests.
                TransPCode = "01";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(Amount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // The payer ID is optional, as in the purchase request, and omitted from the body
                // when empty.
                if (PayerID.Length != 0)
                {
                    bArrayBCD = null;
                    bArrayBCD = Encoding.ASCII.GetBytes(PayerID);
                    bArray = null;
                    bArray = ByteArray2BCD(bArrayBCD);
                    sendPrepareed[iControllArg++] = 0xb1;
                    sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                    for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = bArray[iLoopArg];
                    }
                }

                // The account ID is always sent, after the optional payer ID.
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(AccountID);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // calc crc
                try
                {
                    CRCTool crc16 = new CRCTool();
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // Example with a five-digit amount, no payer ID and a 10-digit account: 19 bytes
                // of common tags plus 7 for tag 0xb2 (tag, length, five BCD bytes), plus 2 CRC
                // bytes, gives 28. The frame is 32 bytes with header "0032".
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Any send failure closes both sockets before returning.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // The 1024-byte buffer bounds the reply; the bytes actually received are
                    // copied into recFinal for parsing.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }
                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else
            {
                // A new port with the configured settings, opened only for this request and its
                // reply.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    // Same polling scheme as the other serial exchanges: a reply is complete when
                    // two samples 20 ms apart show the same non-zero count.
                    int recSize = 0;
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    // The port is already closed, so parsing does not hold the device.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // On TCP, a successful payment also closes the connection, because RET_OK is not on
            // IS_FATAL_ERROR's list.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }

        /// <summary>
        /// Refund with process code 02. The body carries the amount under 0xb0 and the reference
        /// number under 0xb5, with no payer ID or merchant message.
        /// </summary>
        public return_codes Refund(string Amount, string ReferenceNumber)
        {
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            string TransPCode = "";
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";

            string CommunicationType = POSPC_CommunicationType;
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            if (!AmountValidity(Amount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            // Reference number of 1 to 18 digits, not all zero.
            if (!ReferenceNumberValidity(ReferenceNumber))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_REFERENCE_NUMBER);
            }

            // As in the other methods, the readiness step runs only when the flag is clear.
            if (!IsCardSwipedFlag)
            {
                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (retCode);
                }
            }
            try
            {
                iControllArg = 0;
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 02, checked against the reply's tag 0xa2.
                TransPCode = "02";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(Amount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // An 18-digit reference packs into 9 bytes; an odd length gets a leading zero
                // nibble.
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(ReferenceNumber);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb5;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // calc crc
                try
                {
                    CRCTool crc16 = new CRCTool();
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // Frame size counts the four header digits themselves, as every request frame
                // does.
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Sends the finished frame; errors close both sockets and return a send
                    // failure.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // Blocks until data arrives or the receive timeout expires. The timeout throws
                    // into the catch, which closes the sockets.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }
                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else
            {
                // Serial exchange for the refund, with the same settings and timeouts as the other
                // requests.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    int recSize = 0;
                    // The wait is bounded by the port's ReadTimeout, copied from
                    // PC_PORT.ReadTimeout above.
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    // A refund with no reply before the deadline returns
                    // ERR_PC_PORT_TIMEOUT_FOR_REC after closing the port.
                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }

                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    // Parsed with process code 02 and the refund amount as passed.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, Amount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // Closes the TCP connection unless the code is one of the retryable input rejections.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }

        /// <summary>
        /// One split-payment entry. MultiPayment copies the three parallel input arrays into these
        /// so each entry's fields travel together.
        /// </summary>
        public struct MultiPaymentReqDataSet
        {
            public string AccountID;
            public string Amount;
            public string PayerID;
        }
        /// <summary>
        /// Split payment with process code 04 for COM callers, whose three arrays arrive as
        /// SAFEARRAYs of BSTR and are read in parallel by index. The entries are validated and
        /// summed, and the sum must equal TotalAmount. They are then sent as one ASCII list under
        /// tag 0xb7, with the total under 0xb0.
        /// </summary>
        public return_codes MultiPayment(string TotalAmount,
            [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
                    ref  string[] AccountID,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
                    ref  string[] Amount,
                [MarshalAs(UnmanagedType.SafeArray, SafeArraySubType = VarEnum.VT_BSTR)]
                    ref  string[] PayerID)
        {
            // Sized by AccountID. Amount and PayerID must have at least as many elements;
            // otherwise this copy throws IndexOutOfRangeException to the caller.
            MultiPaymentReqDataSet[] MultiPaymentReqDataSet = new MultiPaymentReqDataSet[AccountID.Length];
            int i = 0;
            for (i = 0; i < AccountID.Length; i++)
            {
                MultiPaymentReqDataSet[i].AccountID = AccountID[i];
                MultiPaymentReqDataSet[i].Amount = Amount[i];
                MultiPaymentReqDataSet[i].PayerID = PayerID[i];
            }

            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            String TransPCode = "";
            ulong totalAmountS = 0;
            String amountS = "";
            String accountIDS = "";
            String payerIDS = "";
            String MultiPaymentReqAll = "";
            i = 0;
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";

            string CommunicationType = POSPC_CommunicationType;
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            // The total uses the single-payment amount rule: 1 to 12 digits, not zero.
            if (!AmountValidity(TotalAmount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            // Between 1 and 10 entries are allowed.
            if ((MultiPaymentReqDataSet.Length == 0) || (MultiPaymentReqDataSet.Length > 10))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST);
            }
            else
            {
                for (i = 0; i < MultiPaymentReqDataSet.Length; i++)
                {
                    // A null AccountID ends the list. That entry and all after it are ignored, so
                    // the sum and the sent list cover only the entries before it.
                    if (MultiPaymentReqDataSet[i].AccountID == null)
                        break;

                    accountIDS = MultiPaymentReqDataSet[i].AccountID;
                    if (!multiPayment_AccountIDValidity(accountIDS))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_ACCOUNTID);
                    }

                    amountS = MultiPaymentReqDataSet[i].Amount;
                    if (!multiPayment_AmountValidity(amountS))
                    {
                        return (return_codes.ERR_PC_INVALID_AMOUNT);
                    }

                    // At most 10 amounts of at most 10 digits each cannot overflow a ulong sum.
                    totalAmountS = ulong.Parse(amountS) + totalAmountS;
                    payerIDS = MultiPaymentReqDataSet[i].PayerID;
                    // Each entry's payer ID follows the same optional rule as in the single
                    // payments: empty, or 3 to 17 digits, not all zero.
                    if (!PayerIDValidity(payerIDS))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_PAYERID);
                    }

                    // Each entry becomes "account,amount,payer;" using the text as given. For
                    // example, ("123","500","") and ("456","250","") give "123,500,;456,250,;".
                    MultiPaymentReqAll = MultiPaymentReqAll
                        + MultiPaymentReqDataSet[i].AccountID
                        + ','
                        + MultiPaymentReqDataSet[i].Amount
                        + ','
                        + MultiPaymentReqDataSet[i].PayerID
                        + ';';
                }
                // TotalAmount already passed AmountValidity, so this parse succeeds; "750" matches
                // the example sum of 500 + 250.
                if (totalAmountS != ulong.Parse(TotalAmount))
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_AMOUNT);
                }
                else
                {
                    // The joined list must be 1 to 400 characters. It can be empty only when the
                    // first entry's AccountID is null.
                    if ((MultiPaymentReqAll.Length <= 0) || (MultiPaymentReqAll.Length > 400))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST);
                    }
                }
            }
            // The readiness step runs only after all entries have been accepted.
            if (!IsCardSwipedFlag)
            {
                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (retCode);
                }
            }

            try
            {
                iControllArg = 0;
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 04, checked against the reply's tag 0xa2.
                TransPCode = "04";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }
                bArrayBCD = null;
                // Only the total goes under tag 0xb0; the individual amounts travel inside the
                // list text.
                bArrayBCD = Encoding.ASCII.GetBytes(TotalAmount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                bArrayBCD = null;
                // The list is sent as plain ASCII bytes, not BCD.
                bArrayBCD = Encoding.ASCII.GetBytes(MultiPaymentReqAll);

                sendPrepareed[iControllArg++] = 0xb7;
                // Tag 0xb7 is the only one whose length can exceed one byte. Below 255 the length
                // is a single byte; otherwise 0xff is written, followed by the length in two bytes
                // of host order. For example, 300 gives 0xff 0x2c 0x01 on a little-endian machine,
                // and exactly 255 also takes the long form.
                ushort stringMultiPaymentReqSize = (UInt16)bArrayBCD.Length;
                if (stringMultiPaymentReqSize < 255)
                {
                    sendPrepareed[iControllArg++] = (byte)stringMultiPaymentReqSize;
                }
                else
                {
                    sendPrepareed[iControllArg++] = 0xff;
                    byte[] stringMultiPaymentReqSizeArray = new byte[2];
                    stringMultiPaymentReqSizeArray = BitConverter.GetBytes(stringMultiPaymentReqSize);
                    for (i = 0; i < stringMultiPaymentReqSizeArray.Length; i++)
                    {
                        sendPrepareed[iControllArg++] = stringMultiPaymentReqSizeArray[i];
                    }
                }
                for (i = 0; i < bArrayBCD.Length; i++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[i];
                }

                // calc crc
                try
                {
                    // CRC over the full body, list included.
                    CRCTool crc16 = new CRCTool();
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // With a 400-character list, tag 0xb7 takes 403 bytes and the frame still fits the
                // 1024-byte staging buffer.
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Send on the shared accepted socket, with the same error handling as the
                    // other requests.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // The reply must fit in one Receive; its header length is checked against the
                    // byte count taken here.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }
                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    // The reply's amount is checked against TotalAmount, not against the
                    // individual entries.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, TotalAmount);

                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else
            {
                // Serial exchange, opened fresh for this request.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    int recSize = 0;
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    // Polling ends when the byte count stops growing between two 20 ms samples, or
                    // at the deadline.
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    // Parsed with process code 04 and the total amount.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, TotalAmount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // Same TCP close rule as the other transaction methods.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }

        /// <summary>
        /// Overload for callers passing plain arrays. It adds a PrintDetail byte, sent under tag
        /// 0xb8 after the list; validation, framing and transport otherwise match the COM overload.
        /// </summary>
        public return_codes MultiPayment(string TotalAmount,
           string[] AccountID,
            string[] Amount,
            string[] PayerID,
            byte PrintDetail)
        {
            // Amount and PayerID are indexed up to AccountID's length, as in the other overload.
            MultiPaymentReqDataSet[] MultiPaymentReqDataSet = new MultiPaymentReqDataSet[AccountID.Length];
            int i = 0;
            for (i = 0; i < AccountID.Length; i++)
            {
                MultiPaymentReqDataSet[i].AccountID = AccountID[i];
                MultiPaymentReqDataSet[i].Amount = Amount[i];
                MultiPaymentReqDataSet[i].PayerID = PayerID[i];
            }
            return_codes retVal = return_codes.ERR_POS_PC_OTHER;
            string TransPCode = "";
            ulong totalAmountS = 0;
            string amountS = "";
            string accountIDS = "";
            string payerIDS = "";
            string MultiPaymentReqAll = "";
            i = 0;
            return_codes retCode = return_codes.ERR_POS_CARD_SWIPE_FAILED;
            return_codes TerminalStatusCode = return_codes.ERR_POS_PC_OTHER;

            byte[] sendPrepareed = new byte[1024];

            byte[] bThredArray = null;
            byte[] bArray = null;
            byte[] bArrayBCD = null;

            int iControllArg, iLoopArg, iControlBack;
            int iSentTotalSize = 0;
            int iSentTotalTransSize = 0;
            string sSentTotalSize = "";

            string CommunicationType = POSPC_CommunicationType;
            TerminalStatusCode = CheckCommuType();
            if (TerminalStatusCode != return_codes.RET_OK)
            {
                return (TerminalStatusCode);
            }
            if (!AmountValidity(TotalAmount))
            {
                return (return_codes.ERR_PC_INVALID_AMOUNT);
            }
            // From 1 to 10 entries, as in the COM overload.
            if ((MultiPaymentReqDataSet.Length == 0) || (MultiPaymentReqDataSet.Length > 10))
            {
                return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST);
            }
            else
            {
                for (i = 0; i < MultiPaymentReqDataSet.Length; i++)
                {
                    // Entries after the first null AccountID are dropped from both the sum and the
                    // list.
                    if (MultiPaymentReqDataSet[i].AccountID == null)
                        break;

                    accountIDS = MultiPaymentReqDataSet[i].AccountID;
                    if (!multiPayment_AccountIDValidity(accountIDS))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_ACCOUNTID);
                    }

                    amountS = MultiPaymentReqDataSet[i].Amount;
                    if (!multiPayment_AmountValidity(amountS))
                    {
                        return (return_codes.ERR_PC_INVALID_AMOUNT);
                    }

                    // Running total of the entry amounts, compared with TotalAmount after the
                    // loop.
                    totalAmountS = ulong.Parse(amountS) + totalAmountS;
                    payerIDS = MultiPaymentReqDataSet[i].PayerID;
                    if (!PayerIDValidity(payerIDS))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_PAYERID);
                    }

                    // Same "account,amount,payer;" form as the COM overload.
                    MultiPaymentReqAll = MultiPaymentReqAll
                        + MultiPaymentReqDataSet[i].AccountID
                        + ','
                        + MultiPaymentReqDataSet[i].Amount
                        + ','
                        + MultiPaymentReqDataSet[i].PayerID
                        + ';';
                }
                // A sum different from TotalAmount rejects the request before any I/O.
                if (totalAmountS != ulong.Parse(TotalAmount))
                {
                    return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_AMOUNT);
                }
                else
                {
                    // The list must be 1 to 400 characters.
                    if ((MultiPaymentReqAll.Length <= 0) || (MultiPaymentReqAll.Length > 400))
                    {
                        return (return_codes.ERR_PC_INVALID_INPUT_MULTI_PAYMENT_REQUEST_LIST);
                    }
                }
            }
            if (!IsCardSwipedFlag)
            {
                retCode = IsCardSwiped();
                if (retCode == return_codes.RET_OK)
                {
                    IsCardSwipedFlag = true;
                }
                else
                {
                    return (retCode);
                }
            }

            try
            {
                iControllArg = 0;
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllType);
                sendPrepareed[iControllArg++] = 0xa0;
                sendPrepareed[iControllArg++] = (byte)(bArrayBCD.Length);
                for (iLoopArg = 0; iLoopArg < bArrayBCD.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(dllVersion);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa1;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                // Process code 04, the same as the COM overload.
                TransPCode = "04";
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TransPCode);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xa2;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }
                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(TotalAmount);
                bArray = null;
                bArray = ByteArray2BCD(bArrayBCD);
                sendPrepareed[iControllArg++] = 0xb0;
                sendPrepareed[iControllArg++] = (byte)(bArray.Length);
                for (iLoopArg = 0; iLoopArg < bArray.Length; iLoopArg++)
                {
                    sendPrepareed[iControllArg++] = bArray[iLoopArg];
                }

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(MultiPaymentReqAll);

                sendPrepareed[iControllArg++] = 0xb7;
                // Same one-byte or 0xff-plus-two-byte length rule for tag 0xb7 as in the COM
                // overload.
                ushort stringMultiPaymentReqSize = (UInt16)bArrayBCD.Length;
                if (stringMultiPaymentReqSize < 255)
                {
                    sendPrepareed[iControllArg++] = (byte)stringMultiPaymentReqSize;
                }
                else
                {
                    sendPrepareed[iControllArg++] = 0xff;
                    byte[] stringMultiPaymentReqSizeArray = new byte[2];
                    stringMultiPaymentReqSizeArray = BitConverter.GetBytes(stringMultiPaymentReqSize);
                    for (i = 0; i < stringMultiPaymentReqSizeArray.Length; i++)
                    {
                        sendPrepareed[iControllArg++] = stringMultiPaymentReqSizeArray[i];
                    }
                }
                for (i = 0; i < bArrayBCD.Length; i++)
                {
                    sendPrepareed[iControllArg++] = bArrayBCD[i];
                }

                // Tag 0xb8 with a fixed length of 1 carries PrintDetail unchanged; its value is
                // not checked here.
                sendPrepareed[iControllArg++] = 0xb8;
                sendPrepareed[iControllArg++] = 1;
                sendPrepareed[iControllArg++] = PrintDetail;

                // calc crc
                try
                {
                    // The CRC includes the 0xb8 element, because it is written before this step.
                    CRCTool crc16 = new CRCTool();
                    byte[] calcCRCData = new byte[iControllArg];
                    for (iLoopArg = 0; iLoopArg < iControllArg; iLoopArg++)
                    {
                        calcCRCData[iLoopArg] = sendPrepareed[iLoopArg];
                    }

                    crc16.Init(CRCTool.CRCCode.CRC16);
                    UInt16 calcCRC16 = (UInt16)crc16.crctablefast(calcCRCData);
                    byte[] calcCRC16B = new byte[2];
                    calcCRC16B = BitConverter.GetBytes(calcCRC16);
                    for (iLoopArg = 0; iLoopArg < calcCRC16B.Length; iLoopArg++)
                    {
                        sendPrepareed[iControllArg++] = calcCRC16B[iLoopArg];
                    }
                }
                catch (System.Exception)
                {
                    return (return_codes.ERR_PC_CALCULATE_CRC_ERROR);
                }

                // One frame is three bytes longer than the COM overload's for the same entries,
                // because of the 0xb8 element.
                iSentTotalTransSize = iControllArg;
                iSentTotalSize = iSentTotalTransSize + 4;
                bThredArray = new byte[iSentTotalSize];
                sSentTotalSize = "";
                sSentTotalSize = iSentTotalSize.ToString().PadLeft(4, '0');

                bArrayBCD = null;
                bArrayBCD = Encoding.ASCII.GetBytes(sSentTotalSize);

                for (iControllArg = 0; iControllArg < bArrayBCD.Length; iControllArg++)
                {
                    bThredArray[iControllArg] = bArrayBCD[iControllArg];
                }

                iControlBack = 0;
                for (iLoopArg = iControllArg; iLoopArg < iSentTotalSize; iLoopArg++)
                {
                    bThredArray[iLoopArg] = sendPrepareed[iControlBack];
                    iControlBack++;
                }
            }
            catch (System.Exception)
            {
                if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
                {
                    TCPSocketClose();
                }
                return (return_codes.ERR_PC_PREPARE_TLV_MSG_FAILED);
            }

            if (CommunicationType.ToUpper() == "TCP/IP".ToUpper())
            {
                try
                {
                    // Send failures close the shared sockets, so the next call accepts a new
                    // connection.
                    TransactionAcceptDescriptor.Send(bThredArray);
                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_SEND_MSG_FAILED);
                }
                try
                {
                    byte[] receiveData = new byte[1024];
                    TransactionAcceptDescriptor.SetSocketOption(
                        SocketOptionLevel.Socket, SocketOptionName.ReceiveTimeout, POSPC_TCPCOMMU_SocketRecTimeout);

                    int recSize = 0;

                    // One Receive with the configured timeout; a zero count means the peer closed.
                    recSize = TransactionAcceptDescriptor.Receive(receiveData);
                    if (recSize == 0)
                    {
                        TCPSocketClose();
                        return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                    }
                    byte[] recFinal = new byte[recSize];
                    for (iLoopArg = 0; iLoopArg < recSize; iLoopArg++)
                    {
                        recFinal[iLoopArg] = receiveData[iLoopArg];
                    }
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, TotalAmount);

                }
                catch (System.Exception)
                {
                    TCPSocketClose();
                    return (return_codes.ERR_PC_TCP_SOCKET_RECEIVED_MSG_FAILED);
                }
            }
            else
            {
                // Serial exchange with the configured settings; the port is closed before parsing
                // or on any error.
                SerialPort POS_Serial_Port = new SerialPort(PC_PORT.PortName, PC_PORT.BaudRate, PC_PORT.Parity, PC_PORT.DataBits, PC_PORT.StopBits);
                POS_Serial_Port.Handshake = Handshake.None;
                POS_Serial_Port.WriteTimeout = 15000;
                POS_Serial_Port.ReadTimeout = PC_PORT.ReadTimeout;

                try { POS_Serial_Port.Open(); }
                catch (System.InvalidOperationException) { return (return_codes.ERR_PC_PORT_OPEN_FAILED); }
                catch (System.ArgumentOutOfRangeException) { return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS); }
                catch (System.ArgumentException) { return (return_codes.ERR_PC_INVALID_PORT_NAME); }
                catch (System.IO.IOException) { return (return_codes.ERR_PC_INVALID_PORT_STATE); }
                catch (System.UnauthorizedAccessException) { return (return_codes.ERR_PC_PORT_ACCESS_FAILED); }

                try
                {
                    POS_Serial_Port.Write(bThredArray, 0, bThredArray.Length);
                }
                catch (System.ArgumentNullException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_NULL_STR_TO_WRITE_IN_PORT);
                }
                catch (System.InvalidOperationException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_OPEN_FAILED);
                }
                catch (System.ArgumentOutOfRangeException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                }
                catch (System.ArgumentException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_INVALID_PORT_NAME);
                }
                catch (System.TimeoutException)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_SEND);
                }
                try
                {
                    int recSize = 0;
                    TimeSpan readTimeOut = new TimeSpan(0, 0, 0, 0, POS_Serial_Port.ReadTimeout);
                    DateTime endTime = System.DateTime.Now;
                    int lastCount = 0;
                    // Same 20 ms polling loop, bounded by PC_PORT.ReadTimeout.
                    while (DateTime.Now < (endTime + readTimeOut))
                    {
                        try
                        {
                            lastCount = recSize;
                            Thread.Sleep(20);
                            recSize = POS_Serial_Port.BytesToRead;
                            if ((recSize == lastCount) && (recSize != 0))
                            {
                                break;
                            }
                        }
                        catch (System.IO.IOException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                        catch (System.InvalidOperationException)
                        {
                            SerialPortClose(POS_Serial_Port);
                            return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                        }
                    }

                    if (recSize == 0)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    byte[] recFinal = new byte[recSize];
                    try
                    {
                        POS_Serial_Port.Read(recFinal, 0, recSize);
                    }
                    catch (System.ArgumentNullException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_NULL_STR_IN_READ_PORT);
                    }
                    catch (System.InvalidOperationException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                    }
                    catch (System.ArgumentOutOfRangeException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_PARAMETERS);
                    }
                    catch (System.ArgumentException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_INVALID_PORT_NAME);
                    }
                    catch (System.TimeoutException)
                    {
                        SerialPortClose(POS_Serial_Port);
                        return (return_codes.ERR_PC_PORT_TIMEOUT_FOR_REC);
                    }
                    SerialPortClose(POS_Serial_Port);
                    // Parsed against process code 04 and TotalAmount.
                    retVal = ExtractReceiveBytes(recFinal, TransPCode, TotalAmount);

                }
                catch (System.Exception)
                {
                    SerialPortClose(POS_Serial_Port);
                    return (return_codes.ERR_PC_PORT_EXCEPTION_FOR_REC);
                }
            }

            // On TCP, any code outside IS_FATAL_ERROR's list ends the connection and the readiness
            // state.
            if ((CommunicationType.ToUpper() == "TCP/IP".ToUpper()) && IS_FATAL_ERROR(retVal))
            {
                TCPSocketClose();
            }

            return (retVal);
        }
    }
}
