/*
 * Pass-through logic for a cycle's attachments. Each method makes a new CycleAttachmentDL and
 * hands over its arguments, keeping no state between calls.
 */
namespace PrileNix.Common.Logic
{
	using System.Collections;

	using PrileNix.Common.Model;
	using PrileNix.Common.Data;


	public class CycleAttachment
		: SysObject<CycleAttachmentInfo, CycleAttachmentDL>
	{
		public void InsertCycleAttachment(int cycleID, string filename)
		{
			CycleAttachmentDL cycleAttachmentDL = new CycleAttachmentDL();
			cycleAttachmentDL.InsertCycleAttachment(cycleID, filename);
		}

		/// <summary>
		/// This overload takes a binaryID instead of a filename. Which overload runs depends only
		/// on the compile-time type of the second argument.
		/// </summary>
		public void InsertCycleAttachment(int cycleID, int binaryID)
		{
			CycleAttachmentDL cycleAttachmentDL = new CycleAttachmentDL();
			cycleAttachmentDL.InsertCycleAttachment(cycleID, binaryID);
		}


		/// <summary>
		/// Deletion is keyed by cycleID together with objID and objTypeID.
		/// </summary>
		public void DeleteCycleAttachment(int cycleID, int objID, int objTypeID)
		{
			CycleAttachmentDL cycleAttachmentDL = new CycleAttachmentDL();
			cycleAttachmentDL.DeleteCycleAttachment(cycleID, objID, objTypeID);
		}

		public ArrayList GetCycleAttachments(int cycleID, int objTypeID)
		{
			CycleAttachmentDL cycleAttachmentDL = new CycleAttachmentDL();
			return cycleAttachmentDL.GetCycleAttachments(cycleID, objTypeID);	
		}
	}
}
