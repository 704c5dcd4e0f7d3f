/*
 * Specializes the item selector for read records, with columns for reader, read date and notes.
 * Add skips the edit form: it takes users picked from a list and appends one New record for each
 * user not already in the list.
 */
using PrileNix.Common.Data;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;
using Jalsario.Utility;

namespace PrileNix.Common.Form
{
	public class ReadISC: ItemSelectorController<ReadInfo, Read, ReadForm> 
	{
		public ReadISC(DUCItemsSelector dis):base(dis)
		{}

		#region Design-time Methods
		protected override string[] CHs()
		{
            return new string[] { "توزیع شونده", "تاریخ رویت", "توضیحات" };
		}
		protected override string[] CVs(ReadInfo ei)
		{
			return new string[]{CommonPerson.ToString(ei.ReaderID),ei.PDReadDate.ParsDate,ei.Notes};
		}
		protected override void OnAdd()
		{
            // The user IDs chosen in the picker dialog.
            System.Collections.ArrayList listUserID = HelperFCommon.ShowUserList();

            // eliminate duplicate entries
            System.Collections.ArrayList readers = new System.Collections.ArrayList();
            // Collects the reader IDs of all items currently in the list.
            foreach (ReadInfo readInfo in DIS.Items)
                readers.Add(readInfo.ReaderID);
            foreach (int userID in listUserID)
                if (readers.Contains(userID))
                    Routines.ShowMessageBoxFa("توزیع شونده  '" + CommonPerson.GetInstanceX(userID).FullName+ "' در لیست موجود می باشد.", "اطلاعات تکراری", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Exclamation);
                else
                {
                    ReadInfo nrI = new ReadInfo();
                    // Marking the record New makes Publish insert it.
                    nrI.SysObjectState.Value = EObjectState.New;
                    nrI.ReaderID = userID;

                    Add2ItemSelector(-1, nrI);
                }
  		}

		#endregion
	}
}
