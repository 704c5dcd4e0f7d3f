/*
 * Declares the dispatch-only event interface that PcPosActivexControl exposes as its COM event
 * source; a host implements these methods and receives transaction, discovery, log and card-info
 * results through them.
 */
using System.Runtime.InteropServices;

namespace PcPosActivex.Interfaces
{
    [ComVisible(true)]
    [InterfaceType(ComInterfaceType.InterfaceIsIDispatch)]
    [Guid("ECA5DD1D-096E-440c-BA6A-0118D351650B")]
    public interface IComEvents
    {
        /// <summary>
        /// The DispId numbers are what hosts bind to, so renumbering them breaks sinks that were
        /// built against them.
        /// </summary>
        [DispId(16)]
        void OnSaleResultEvent(PcPosTransactionResult pResult);

        [DispId(17)]
        void OnBillPaymentResultEvent(PcPosTransactionResult pResult);

        [DispId(18)]
        void OnInquiriedIdentifiedResultEvent(PcPosTransactionResult pResult);
        [DispId(19)]
        void OnGovernmentInquiriedIdentifiedResultEvent(PcPosTransactionResult pResult);
        [DispId(20)]
        void OnPosDiscoveryEvent(string result);
        [DispId(21)]
        void OnLogResultEvent(PcPosLogResult pLogs);
        [DispId(22)]
        void OnCardInfoResultEvent(PcPosCardInfo pCardInfo);
    }
}
