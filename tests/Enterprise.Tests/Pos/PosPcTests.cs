/*
 * Tests POS_PC's Transaction over TCP. Here the program listens on a port and the terminal
 * connects in, retrying until the listener is up. Each test takes a free port, starts
 * TerminalStandIn.AnswerOnce, and then runs one transaction. It checks the tag-length-value fields
 * of the request, the return code, and the values parsed from the reply.
 */
using System.Text;
using POS_PC;
using Xunit;
using static Enterprise.Tests.Pos.TerminalStandIn;

namespace Enterprise.Tests.Pos
{
    public class PosPcTests
    {
        /// <summary>
        /// 5000 is the receive timeout given to the transaction.
        /// </summary>
        static Transaction NewTransaction(int port)
        {
            return new Transaction
            {
                POSPC_CommunicationType = "TCP/IP",
                POSPC_TCPCOMMU_SocketPortNumebr = port.ToString(),
                POSPC_TCPCOMMU_SocketRecTimeout = 5000
            };
        }

        [Fact]
        public void PurchaseWithMerchantMessageApprovedByTheTerminalReturnsItsTraceAndTerminal()
        {
            int port = FreePort();
            // The tests below show that reply bytes are read as packed decimal digits. Tag c2 with
            // 45 67 89 becomes TraceNumber "456789", and c7 with 12 34 56 78 becomes TerminalNo
            // "12345678".
            var terminal = AnswerOnce(port, "00", Field(0xc2, 0x45, 0x67, 0x89), Field(0xc7, 0x12, 0x34, 0x56, 0x78));
            var t = NewTransaction(port);

            // The third argument "0x41:0x42" is expected as the raw bytes 41 42 under tag b6. The
            // amount "125000" is expected as the packed digits 12 50 00 under b0.
            Assert.Equal(return_codes.RET_OK, t.Debits_Goods_And_Service("125000", "", "0x41:0x42"));
            var request = terminal.Result;
            // Tag a2 distinguishes the transaction: 01 here, 02 for refund, 05 for bill payment.
            Assert.Equal(new byte[] { 0x01 }, request[0xa2]);
            Assert.Equal(new byte[] { 0x12, 0x50, 0x00 }, request[0xb0]);
            Assert.Equal(new byte[] { 0x41, 0x42 }, request[0xb6]);
            Assert.Equal("456789", t.TraceNumber);
            Assert.Equal("12345678", t.TerminalNo);
        }

        [Fact]
        public void PurchaseRefusedByTheBankReturnsTheReasonCode()
        {
            int port = FreePort();
            // A non-"00" status must give ERR_POS_FAILED_TRANSACTION, with the status kept as
            // ReasonCode.
            var terminal = AnswerOnce(port, "51");
            var t = NewTransaction(port);

            Assert.Equal(return_codes.ERR_POS_FAILED_TRANSACTION, t.Debits_Goods_And_Service("125000", "", ""));
            terminal.Wait();
            Assert.Equal("51", t.ReasonCode);
        }

        [Fact]
        public void RefundSendsTheReferenceAndIsApproved()
        {
            int port = FreePort();
            // c2 with 00 12 34 is expected as "1234", so leading zero digits are dropped.
            var terminal = AnswerOnce(port, "00", Field(0xc2, 0x00, 0x12, 0x34));
            var t = NewTransaction(port);

            Assert.Equal(return_codes.RET_OK, t.Refund("50000", "123456789012"));
            var request = terminal.Result;
            Assert.Equal(new byte[] { 0x02 }, request[0xa2]);
            // The 12-digit reference "123456789012" is expected packed two digits per byte into
            // six bytes.
            Assert.Equal(new byte[] { 0x12, 0x34, 0x56, 0x78, 0x90, 0x12 }, request[0xb5]);
            Assert.Equal("1234", t.TraceNumber);
        }

        [Fact]
        public void BillPaymentSendsBillAndPayIdsAndIsApproved()
        {
            int port = FreePort();
            var terminal = AnswerOnce(port, "00", Field(0xc7, 0x00, 0x00, 0x77, 0x01));
            var t = NewTransaction(port);

            Assert.Equal(return_codes.RET_OK, t.Bill_Payment_Service("1234567890123", "12000160", "120000", ""));
            var request = terminal.Result;
            Assert.Equal(new byte[] { 0x05 }, request[0xa2]);
            // The 13-digit bill id gets a leading zero to fill whole bytes: "1234567890123"
            // becomes 01 23 45 67 89 01 23.
            Assert.Equal(new byte[] { 0x01, 0x23, 0x45, 0x67, 0x89, 0x01, 0x23 }, request[0xb3]);
            Assert.Equal(new byte[] { 0x12, 0x00, 0x01, 0x60 }, request[0xb4]);
            // c7 with 00 00 77 01 gives "7701" once the leading zeros are dropped.
            Assert.Equal("7701", t.TerminalNo);
        }

        [Fact]
        public void AmountWithLeadingZeroApprovedByTheTerminalIsAccepted()
        {
            int port = FreePort();
            var terminal = AnswerOnce(port, "00");
            var t = NewTransaction(port);

            // Only the return code is checked for this leading-zero amount. The encoding of
            // "01000" is not asserted.
            Assert.Equal(return_codes.RET_OK, t.Debits_Goods_And_Service("01000", "", ""));
            terminal.Wait();
        }
    }
}
