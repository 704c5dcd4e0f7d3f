/*
 * Reads a cycle's recipients and the inbox and sentbox tables through a fresh CycleRecipientDL on
 * each call.
 */
namespace PrileNix.Common.Logic
{
	using System.Data;
	using System.Collections;

	using PrileNix.Common.Model;
	using PrileNix.Common.Data;

	public class CycleRecipient
		: SysObject<CycleRecipientInfo, CycleRecipientDL>
	{
		public ArrayList GetCycleRecipients(int cycleID, int recipientTypeID)
		{
			CycleRecipientDL recipientDL = new CycleRecipientDL();
			return recipientDL.GetCycleRecipients(cycleID, recipientTypeID);
		}

		/// <summary>
		/// The user is not a parameter: GlobalInfo.UserID is read when the call runs, so it must be
		/// set beforehand. The same holds for GetSentbox.
		/// </summary>
		public DataTable GetInbox(string criteria)
		{
			CycleRecipientDL cycleRecipientDL = new CycleRecipientDL();

			return cycleRecipientDL.GetInbox(criteria, GlobalInfo.UserID);
		}

		public DataTable GetSentbox(string criteria)
		{
			CycleRecipientDL cycleRecipientDL = new CycleRecipientDL();

			return cycleRecipientDL.GetSentbox(criteria, GlobalInfo.UserID);
		}

	}
}
