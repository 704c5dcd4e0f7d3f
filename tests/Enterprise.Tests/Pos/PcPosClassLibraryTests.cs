/*
 * Tests NetworkManager and MessagePcPos against PcPosTerminalStandIn. That terminal reads a
 * length-headed message with a SHA-1 digest and replies with the given fields joined by 0x1C. Each
 * test builds a packet with generatePacket and sends it with sendData. Some tests then read and
 * parse the reply with LanRecievedData, either from its return value or through the callback
 * passed to the constructor. Others only check what the terminal received: its service and action
 * as hex, followed by the payload fields.
 */
using System.Linq;
using System.Threading.Tasks;
using PcPosClassLibrary;
using Xunit;

namespace Enterprise.Tests.Pos
{
    public class PcPosClassLibraryTests
    {
        /// <summary>
        /// These are the reply fields. The tests expect the second, fourth and sixth of them to
        /// come back as Amount, ReferenceNumber and TerminalCode.
        /// </summary>
        static readonly string[] Approved = { "00", "125000", "603799******1234", "112233445566", "000123", "98765432", "1245", "14020715" };

        [Fact]
        public void PaymentIsAnsweredAndItsReplyParsed()
        {
            using (var terminal = new PcPosTerminalStandIn())
            {
                // false makes the terminal send the whole reply in one write.
                var answer = terminal.AnswerOnce(false, Approved);
                DataRecievedArgs got = null;
                // The callback keeps the parsed reply. The asserts below read it after
                // LanRecievedData returns, so the callback must have run by then.
                var nm = new NetworkManager("127.0.0.1", terminal.Port, (s, e) => got = e);
                byte[] packet = new MessagePcPos().generatePacket(2, 125000, 0, "", "", 0);
                nm.sendData(packet, packet.Length);
                // The argument bounds the wait in milliseconds. The silent-terminal test shows
                // that a read with no reply ends instead of hanging.
                nm.LanRecievedData(5000);
                nm.Close();

                // The first element is the request header's service and action bytes in hex. After
                // it come the payload fields, so the payload here starts with "1245" and then the
                // amount.
                Assert.Equal(new[] { "02F94570", "1245", "125000" }, answer.Result.Take(3));
                var rd = got.recievedData;
                Assert.False(rd.HasError, rd.ErrorMessage);
                Assert.Equal("02F94570", rd.RequestCode);
                Assert.Equal("125000", rd.Amount);
                Assert.Equal("112233445566", rd.ReferenceNumber);
                Assert.Equal("98765432", rd.TerminalCode);
            }
        }

        [Fact]
        public void ReplyWhoseHeaderArrivesInTwoPiecesIsParsed()
        {
            using (var terminal = new PcPosTerminalStandIn())
            {
                // true makes the terminal send the reply header as 10 bytes, pause 200 ms, then
                // send the rest. The read has to assemble the header across separate reads.
                var answer = terminal.AnswerOnce(true, Approved);
                var nm = new NetworkManager("127.0.0.1", terminal.Port, (s, e) => { });
                byte[] packet = new MessagePcPos().generatePacket(2, 125000, 0, "", "", 0);
                nm.sendData(packet, packet.Length);
                var rd = nm.LanRecievedData(5000);
                // Waiting on the terminal task surfaces any exception from it, such as a bad
                // digest, before the listener is disposed.
                answer.Wait();

                Assert.False(rd.HasError, rd.ErrorMessage);
                Assert.Equal("125000", rd.Amount);
                Assert.Equal("112233445566", rd.ReferenceNumber);
            }
        }

        [Fact]
        public void InsurancePaymentCarriesTheInsuranceIdOnce()
        {
            using (var terminal = new PcPosTerminalStandIn())
            {
                var answer = terminal.AnswerOnce(false, Approved);
                var nm = new NetworkManager("127.0.0.1", terminal.Port, (s, e) => { });
                // Service type 8 carries the last argument, 778899.
                byte[] packet = new MessagePcPos().generatePacket(8, 0, 0, "", "", 778899);
                nm.sendData(packet, packet.Length);

                Assert.Equal("02F95052", answer.Result[0]);
                // Assert.Single checks that the id appears in exactly one payload field, not
                // repeated.
                Assert.Single(answer.Result, "778899");
            }
        }

        [Fact]
        public void MultiBillPaymentCarriesEveryBillAndPaymentId()
        {
            // There are four bills and four payment ids, each list joined by '|'.
            string bills = "9999999255523326fffffffffff672543|99999998242013261fffffffffff672777|9999999355523326fffffffffff672543|99999997242013261fffffffffff672777";
            string payments = "23326000|32031|23326001|32032";
            using (var terminal = new PcPosTerminalStandIn())
            {
                var answer = terminal.AnswerOnce(false, Approved);
                var nm = new NetworkManager("127.0.0.1", terminal.Port, (s, e) => { });
                byte[] packet = new MessagePcPos().generatePacket(6, 0, 0, bills, payments, 0);
                nm.sendData(packet, packet.Length);

                // Both lists must reach the terminal unchanged, as the fourth and fifth payload
                // fields after "0000" and "0".
                Assert.Equal(new[] { "02F94C62", "0000", "0", bills, payments }, answer.Result.Take(5));
                nm.Close();
            }
        }

        [Fact]
        public void SilentTerminalEndsTheReadWithATimeout()
        {
            using (var terminal = new PcPosTerminalStandIn())
            {
                // No AnswerOnce is started. The connection is still accepted into the listener's
                // backlog, but nothing ever answers it.
                var nm = new NetworkManager("127.0.0.1", terminal.Port, (s, e) => { });
                // Running the read on its own task lets the test fail on the 8-second bound
                // instead of blocking if the loop never ends.
                var read = Task.Run(() => nm.LanRecievedData(1000));

                Assert.True(read.Wait(8000), "the read loop did not end");
                // The read must end with ErrorCode 132.
                Assert.Equal(132, read.Result.ErrorCode);
            }
        }
    }
}
