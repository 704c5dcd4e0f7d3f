/*
 * Tests PcPosActivexControl against a loopback terminal that reads one JSON request line and
 * writes one JSON reply line. The test checks both sides: the request fields the control sent, and
 * the result it raises through OnSaleResultEvent.
 */
using System.Threading.Tasks;
using PcPosActivex;
using Xunit;

namespace Enterprise.Tests.Pos
{
    public class PcPosActivexTests
    {
        [Fact]
        public void SaleAnsweredByTheTerminalRaisesItsResultWithAmountAndReference()
        {
            using (var terminal = new PcPosSdkTerminalStandIn())
            {
                // The reply copies the request's Amount back. The amount check on the result
                // therefore covers the full round trip. The test expects reply code "00" to come
                // back as PcPosStatusCode 0.
                var answer = terminal.AnswerOnce(r => new { ResponseCode = "00", Amount = (string)r["Amount"], Rrn = "123456789012", Terminal = "98765432" });
                var control = new PcPosActivexControl();
                control.NewPcPos();
                control.PcPosMode = 1;
                control.PcPosIp = "127.0.0.1";
                control.PcPosPort = terminal.Port;
                // The event is raised away from the test's flow, so it completes this source.
                // TrySetResult ignores any later raise.
                var result = new TaskCompletionSource<PcPosTransactionResult>();
                control.OnSaleResultEvent += r => result.TrySetResult(r);

                control.Pc2PosAmount = "125000";
                control.Pc2PosInvoiceNumber = "42";
                control.AsyncSaleTransaction();

                // Wait returns false instead of throwing when 10 seconds pass, which gives the
                // assert its message.
                Assert.True(result.Task.Wait(10000), "no sale result");
                // Result blocks until the terminal task has read the request and replied.
                Assert.Equal("Sale", (string)answer.Result["Type"]);
                Assert.Equal("42", (string)answer.Result["InvoiceNumber"]);
                Assert.Equal(0, result.Task.Result.PcPosStatusCode);
                Assert.Equal("125000", result.Task.Result.Amount);
                Assert.Equal("123456789012", result.Task.Result.Rrn);
                Assert.Equal("98765432", result.Task.Result.TerminalNo);
            }
        }
    }
}
