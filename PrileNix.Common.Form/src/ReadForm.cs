/*
 * Edits a ReadInfo in UCRead: Init points the reader picker at the users query and fills the
 * editor for an initialized record, and SetValues and GetValues move the reader ID, read date and
 * notes each way.
 */
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Form for one reader of an item: the reader, the date read and notes, edited in UCRead.
    /// </summary>
    public class ReadForm : SysObjectForm<ReadInfo>
    {
        private UCRead uci;

        public ReadForm()
        {
            // The caption text is set but not shown.
            CaptionVisible = false;
            Caption = "مشخصات رویت";
            Text = "رویت";
            uci = new UCRead();
            InitUI(this, uci);
        }

        protected override void Init()
        {
            uci.dopReaderID.SysQueryID = SQz.SQ(UserInfo.SQID);
            if (InstanceObjectInfo.SysObjectState.IsInitialized)
                SetValues();
        }

        protected override void SetValues()
        {
            uci.dopReaderID.SelectedItemID = InstanceObjectInfo.ReaderID;
            // The date moves by SetDate on existing date objects in both directions, into the
            // editor's RdDate here and into the record's PDReadDate in GetValues.
            uci.ddpPDReadDate.RdDate.SetDate(InstanceObjectInfo.PDReadDate);
            uci.txtNotes.Text = InstanceObjectInfo.Notes;
        }

        protected override void GetValues()
        {
            InstanceObjectInfo.ReaderID = uci.dopReaderID.SelectedItemID;
            InstanceObjectInfo.PDReadDate.SetDate(uci.ddpPDReadDate.RdDate);
            InstanceObjectInfo.Notes = uci.txtNotes.Text;
        }
    }
}
