/*
 * Lets the current user keep a list of reusable notes and pick one. The constructor loads the
 * user's notes from the database into the list view. New and Edit open the note panel and set
 * FormStatus, and Save writes the change and reloads the list the same way. Delete removes the
 * selected note, and a double click hands its text back through Definition.CommonNote and closes
 * the form.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using FormExecuter.Classes;

namespace ProcessExecuter
{
    public partial class frmCommonNote
    {
        /// <summary>
        /// Mode of the form: 0 browsing, 1 adding, 2 editing. cmdNew and cmdEdit set it, cmdSave
        /// and cmdDelete read it, and cmdSave resets it to 0.
        /// </summary>
        public int FormStatus;
        /// <summary>
        /// The note text as it was before editing, passed to the update call so the stored row can
        /// be found by its old text.
        /// </summary>
        public string OldNote;

        /// <summary>
        /// Holds a weak reference to every instance built, under a lock, without keeping closed
        /// forms alive.
        /// </summary>
        static List<WeakReference> __ENCList = new List<WeakReference>();
        public frmCommonNote()
        {
            ListViewItem ItemX = default;
            lock (__ENCList)
                __ENCList.Add(new WeakReference(this));
            InitializeComponent();
            FormStatus = 0;
            pnlNote.Visible = false;
            txtNote.Text = "";
            cmdNew.Enabled = true;
            cmdEdit.Enabled = true;
            // Save and Delete start disabled; Delete becomes enabled only after a save.
            cmdSave.Enabled = false;
            cmdDelete.Enabled = false;
            lvCommonNote.Items.Clear();
            // Loads only the current user's notes, sorted by text; Isnull turns a null note into
            // an empty string.
            Definition.DataHub.rssqlCommon1.Open(@"Select CreatorID, Isnull(Note,'') as Note From tblBelrovioWFCommonNotes Where CreatorID=" + Conversions.ToString(UserSession.ID) + @" Order By Note");

            if (Definition.DataHub.rssqlCommon1.RecordCount != 0)
            {
                while (!Definition.DataHub.rssqlCommon1.EOF())
                {
                    // Cells map to the columns in order: position, CreatorID in the zero-width
                    // column (hidden but readable as SubItems[1]), and the note text as
                    // SubItems[2].
                    string[] ItemLV = new string[3];
                    ItemLV[0] = Conversions.ToString(Definition.DataHub.rssqlCommon1.AbsolutePosition);
                    ItemLV[1] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("CreatorID"));
                    ItemLV[2] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("Note"));
                    // The record position is also used as the item's image index.
                    ItemX = new ListViewItem(ItemLV, Definition.DataHub.rssqlCommon1.AbsolutePosition);
                    lvCommonNote.Items.Add(ItemX);
                    Definition.DataHub.rssqlCommon1.MoveNext();
                }
            }
            Definition.DataHub.rssqlCommon1.Close();
            Definition.RefreshLVRows(lvCommonNote, 0);
        }

        private void lvCommonNote_DoubleClick(object sender, EventArgs e)
        {
            if (lvCommonNote.SelectedItems.Count > 0)
            {
                // The chosen text is returned through Definition.CommonNote, for the caller to
                // read after the form closes.
                Definition.CommonNote = lvCommonNote.SelectedItems[0].SubItems[2].Text;
                this.Close();
            }
        }

        private void cmdDelete_Click(object sender, EventArgs e)
        {
            // Deleting works only in browse mode, so not while a new or edited note is open.
            if (lvCommonNote.SelectedItems.Count > 0 & FormStatus == 0)
            {
                // The row is identified by creator and text; a CreatorID cell of "12" goes through
                // Val to 12.0 and then to 12.
                Definition.DataHub.spBelrovioDeleteWFCommonNote(Conversions.ToInteger(Conversion.Val(lvCommonNote.SelectedItems[0].SubItems[1].Text)), lvCommonNote.SelectedItems[0].SubItems[2].Text);
                lvCommonNote.Items.Remove(lvCommonNote.SelectedItems[0]);
                Definition.RefreshLVRows(lvCommonNote, 0);
            }
        }


        private void cmdEdit_Click(object sender, EventArgs e)
        {
            if (lvCommonNote.SelectedItems.Count > 0)
            {
                FormStatus = 2;
                cmdNew.Enabled = false;
                cmdEdit.Enabled = false;
                cmdDelete.Enabled = false;
                cmdSave.Enabled = true;
                txtNote.Text = lvCommonNote.SelectedItems[0].SubItems[2].Text;
                // Captured before the user changes the text, since the update needs the old value.
                OldNote = txtNote.Text;
                pnlNote.Visible = true;
            }
        }

        private void cmdCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmdNew_Click(object sender, EventArgs e)
        {
            FormStatus = 1;
            cmdNew.Enabled = false;
            cmdEdit.Enabled = false;
            cmdDelete.Enabled = false;
            cmdSave.Enabled = true;
            pnlNote.Visible = true;
        }

        private void cmdSave_Click(object sender, EventArgs e)
        {
            ListViewItem ItemX = default;
            if (FormStatus == 1)
            {
                // Blank or whitespace-only new notes are skipped, and the insert runs only when
                // the availability check returns 0.
                if (Strings.Trim(txtNote.Text) != "")
                {
                    if (Definition.DataHub.spBelrovioIsWFCommonNoteAvailable(UserSession.ID, txtNote.Text) == 0)
                        Definition.DataHub.spBelrovioInsertWFCommonNote(UserSession.ID, txtNote.Text);
                }
            }
            else if (FormStatus == 2)
            {
                // Unlike an insert, an update is sent without checking for blank text.
                Definition.DataHub.spBelrovioUpdateWFCommonNote(UserSession.ID, txtNote.Text, OldNote);
            }
            cmdNew.Enabled = true;
            cmdEdit.Enabled = true;
            cmdDelete.Enabled = true;
            cmdSave.Enabled = false;
            pnlNote.Visible = false;
            txtNote.Text = "";
            // The list is rebuilt from the database after every save, even when nothing was
            // inserted.
            lvCommonNote.Items.Clear();
            Definition.DataHub.rssqlCommon1.Open(@"Select CreatorID, Isnull(Note,'') as Note From tblBelrovioWFCommonNotes Where CreatorID=" + Conversions.ToString(UserSession.ID) + @" Order By Note");

            if (Definition.DataHub.rssqlCommon1.RecordCount != 0)
            {
                while (!Definition.DataHub.rssqlCommon1.EOF())
                {
                    string[] ItemLV = new string[3];
                    ItemLV[0] = Conversions.ToString(Definition.DataHub.rssqlCommon1.AbsolutePosition);
                    ItemLV[1] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("CreatorID"));
                    ItemLV[2] = Conversions.ToString(Definition.DataHub.rssqlCommon1.Fields("Note"));
                    ItemX = new ListViewItem(ItemLV, Definition.DataHub.rssqlCommon1.AbsolutePosition);
                    lvCommonNote.Items.Add(ItemX);
                    Definition.DataHub.rssqlCommon1.MoveNext();
                }
            }
            Definition.DataHub.rssqlCommon1.Close();
            Definition.RefreshLVRows(lvCommonNote, 0);
            // Reset last, so Delete and the other buttons act in browse mode again.
            FormStatus = 0;
        }

        private void lvCommonNote_SelectedIndexChanged(object sender, EventArgs e)
        {
        }
    }
}
