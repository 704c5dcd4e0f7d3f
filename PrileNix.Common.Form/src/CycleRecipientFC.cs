/*
 * Drives the dialogs for a "cycle" record and its per-person recipient rows, then writes the
 * user's choices through the PrileNix.Common.Logic classes. Show opens an existing recipient item
 * in frmCycle, and Insert builds a fresh cycle through frmNewCycle. The three custom actions
 * (Forward, Reply and ReplyAll) load the selected recipient row and its cycle, prefill
 * frmNewCycle, and on OK save the edited cycle as a new record linked to the source. Every save
 * path inserts the cycle first, because its new ID is then the key for recipient, link and
 * attachment rows. Each save path ends with RefreshRequired.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using Jalsario.Utility;

using PrileNix.Common.Model;
using PrileNix.Common.Logic;


namespace PrileNix.Common.Form
{
    /// <summary>
    /// Form controller for cycle recipient items, built on FormControllerRoot's
    /// Show/Insert/custom-action hooks and its RetID, FormModeFC and WorkingItemID members.
    /// </summary>
    public class CycleRecipientFC : FormControllerRoot
    {
        /// <summary>
        /// The frmCycle most recently opened by Show; each call replaces it, and it stays null
        /// until Show has run.
        /// </summary>
        frmCycle fxCycle;
        /// <summary>
        /// The frmNewCycle most recently opened by Insert; Forward, Reply and ReplyAll use their
        /// own local forms and never set this field.
        /// </summary>
        frmNewCycle fxNewCycle;


        /// <summary>
        /// Exposes the last form created by Show, so it can still be read after its modal dialog
        /// has closed.
        /// </summary>
        public frmCycle FxCycle
        {
            get
            {
                return fxCycle;
            }
        }


        /// <summary>
        /// Exposes the last form created by Insert, so the entered data can be read after the
        /// dialog closes.
        /// </summary>
        public frmNewCycle FxNewCycle
        {
            get
            {
                return fxNewCycle;
            }
        }


        public CycleRecipientFC()
        {

        }


        /// <summary>
        /// Opens the recipient item with the given ID in a modal frmCycle and returns RetID once
        /// the dialog closes.
        /// </summary>
        public override int Show(int id)
        {
            // RetID is reset first, so a dialog that sets nothing returns the reset value rather
            // than one left over from an earlier call.
            ResetRetID();

            this.FormModeFC = EFormModeFC.Edit;
            fxCycle = new frmCycle();
            fxCycle.InstanceCycleRecipientID = id;
            // ShowDialog blocks, so RetID is only read after the user has closed the form.
            fxCycle.ShowDialog();

            return RetID;
        }


        /// <summary>
        /// Creates a new cycle from frmNewCycle, and on OK stores it with one recipient row per
        /// chosen person plus the current user, then its attachments. It returns the new cycle ID,
        /// or the reset RetID if the dialog is cancelled.
        /// </summary>
        public override int Insert()
        {
            ResetRetID();

            this.FormModeFC = EFormModeFC.Edit;

            
            // Base-class hooks run in the order OnInit, OnBeforeShow, then OnAfterShow, and
            // OnAfterShow runs only when the dialog returns OK.
            OnInit();

            
            fxNewCycle = new frmNewCycle();
            CycleInfo cycle = new CycleInfo();
            CycleRecipientInfo cycleRecipient = new CycleRecipientInfo();


            // The form edits these two empty model objects; after OK they are read back from the
            // form rather than reused from these locals.
            fxNewCycle.InstanceCycleInfo = cycle;
            fxNewCycle.InstanceCycleRecipientInfo = cycleRecipient;

            OnBeforeShow();

            
            if (fxNewCycle.ShowDialog() == DialogResult.OK)
            {
                OnAfterShow();

                cycle = fxNewCycle.InstanceCycleInfo;
                cycleRecipient = fxNewCycle.InstanceCycleRecipientInfo;
                
                
                // Creator and both dates are set by this controller, not taken from the form: the
                // current user and the current time.
                cycle.CreatorPersonID = GlobalInfo.UserID;
                cycle.PDCreateDate.SetChrisDate(DateTime.Now);
                cycle.PDSendDate.SetChrisDate(DateTime.Now);


                Cycle cycleLogic = new Cycle();
                CycleRecipient recipientLogic = new CycleRecipient();
                CycleAttachment attachmentLogic = new CycleAttachment();


                // The cycle must be inserted before anything else, because cycle.ID is read right
                // after this call as the key for every recipient and attachment row.
                cycleLogic.InsertInstance(cycle);

                // One CycleRecipientInfo object is reused as a template for every recipient row,
                // so these shared fields are set once, and only RecipientPersonID and
                // RecipientTypeID change per insert.
                cycleRecipient.CycleID = cycle.ID;
                cycleRecipient.Seq = -1;
                cycleRecipient.bActiveSeq = false;
                cycleRecipient.bOwner = false;
                cycleRecipient.bRead = false;
                cycleRecipient.PDReadDate.SetEmpty();
                cycleRecipient.bVerifier = false;
                cycleRecipient.bVerified = false;
                cycleRecipient.bArchived = false;
                cycleRecipient.Notes = string.Empty;

                // Each list yields one row per ID, with type 1, 2 or 4 depending on the list. For
                // example, TO [5, 9], CC [7], no BCC and current user 3 give rows (5,1), (9,1),
                // (7,2) and then (3,8).
                for (int i = 0; i < fxNewCycle.SelectedTORecipientIDs.Count; i++)
                {
                    cycleRecipient.RecipientPersonID = (int)fxNewCycle.SelectedTORecipientIDs[i];
                    cycleRecipient.RecipientTypeID = 1;
                    recipientLogic.InsertInstance(cycleRecipient);
                }

                for (int i = 0; i < fxNewCycle.SelectedCCRecipientIDs.Count; i++)
                {
                    cycleRecipient.RecipientPersonID = (int)fxNewCycle.SelectedCCRecipientIDs[i];
                    cycleRecipient.RecipientTypeID = 2;
                    recipientLogic.InsertInstance(cycleRecipient);
                }

                for (int i = 0; i < fxNewCycle.SelectedBCCRecipientIDs.Count; i++)
                {
                    cycleRecipient.RecipientPersonID = (int)fxNewCycle.SelectedBCCRecipientIDs[i];
                    cycleRecipient.RecipientTypeID = 4;
                    recipientLogic.InsertInstance(cycleRecipient);
                }

                // The current user always receives one more row of type 8, whatever the lists
                // contain, even when they are empty.
                cycleRecipient.RecipientPersonID = GlobalInfo.UserID;
                cycleRecipient.RecipientTypeID = 8;
                recipientLogic.InsertInstance(cycleRecipient);


                // Binary attachments are stored by file name. Any state except Deleted is inserted
                // here, unlike the reply paths, which need Active.
                foreach (CycleAttachmentInfo att in fxNewCycle.SelectedBinaryAttachments)
                {
                    if (att.SysObjectState.Value != EObjectState.Deleted)
                    {
                        string path = att.Ex_Filename;

                        attachmentLogic.InsertCycleAttachment(cycle.ID, path);
                    }
                }

                // Object attachments are inserted as whole records once they carry the new cycle's
                // ID; entries marked Deleted are skipped.
                foreach (CycleAttachmentInfo att in fxNewCycle.SelectedDObjectAttachments)
                {
                    if (att.SysObjectState.Value != EObjectState.Deleted)
                    {
                        att.CycleID = cycle.ID;
                        attachmentLogic.InsertInstance(att);
                    }
                }
                

                // Lets the base controller know that views showing cycles need reloading.
                RefreshRequired();
                

                // RetID is set only on the OK path, so a cancel returns the value that ResetRetID
                // left.
                RetID = cycle.ID;
            }
            
            return RetID;
        }


        /// <summary>
        /// Lists the three extra actions this controller offers, each pairing a display label with
        /// the private handler that runs it.
        /// </summary>
        public override List<CustomActionInfo> OnCustomAction()
        {
            List<CustomActionInfo> r = new List<CustomActionInfo>();
            r.Add(new CustomActionInfo("ارجاع", new VoidHandler(Forward)));
            r.Add(new CustomActionInfo("پاسخ", new VoidHandler(Reply)));
            r.Add(new CustomActionInfo("پاسخ به همه", new VoidHandler(ReplyAll)));

            return r;
        }


        /// <summary>
        /// Forwards the selected recipient item. It loads the item and its cycle, lets the user
        /// edit them with the existing attachments preselected, then saves the result as a new
        /// cycle linked back to the source.
        /// </summary>
        private void Forward()
        {
            int cycleRecipientID = this.WorkingItemID;

            // A WorkingItemID of -1 means no item is selected, and the action then does nothing.
            if (cycleRecipientID != -1)
            { 
                Cycle cycleLogic = new Cycle();
                CycleRecipient cycleRecipientLogic = new CycleRecipient();
                CycleAttachment attachmentLogic = new CycleAttachment();
                CycleLink linkLogic = new CycleLink();


                // The recipient row is loaded first because its CycleID is the only route to the
                // parent cycle and its attachments.
                CycleRecipientInfo cycleRecipient = cycleRecipientLogic.GetInstance(cycleRecipientID);
                CycleInfo cycle = cycleLogic.GetInstance(cycleRecipient.CycleID);
                


                frmNewCycle f = new frmNewCycle();
                f.InstanceCycleInfo = cycle;
                f.InstanceCycleRecipientInfo = cycleRecipient;
                // The second argument picks the list, with 1 for binary attachments and 2 for
                // object attachments, matching how each list is saved below.
                f.SelectedBinaryAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 1);
                f.SelectedDObjectAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 2);


                // On cancel nothing is written and no refresh is requested.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    cycle = f.InstanceCycleInfo;
                    cycleRecipient = f.InstanceCycleRecipientInfo;


                    // The loaded cycle is overwritten with the current user and time, so the copy
                    // is saved as the forwarder's own cycle.
                    cycle.CreatorPersonID = GlobalInfo.UserID;
                    cycle.PDCreateDate.SetChrisDate(DateTime.Now);
                    cycle.PDSendDate.SetChrisDate(DateTime.Now);


                    // Inserting the loaded-and-edited object stores a new cycle; the code reads
                    // cycle.ID afterwards as that new record's key.
                    cycleLogic.InsertInstance(cycle);


                    // The link row must be built before cycleRecipient.CycleID is overwritten
                    // below, because at this point it still holds the source cycle's ID used as
                    // InitialCycleID.
                    CycleLinkInfo cycleLink = new CycleLinkInfo();
                    cycleLink.InitialCycleID = cycleRecipient.CycleID;
                    cycleLink.CycleID = cycle.ID;
                    linkLogic.InsertInstance(cycleLink);


                    // The template came from the loaded row, so every state flag, the read date,
                    // the notes and Seq are reset here; otherwise the new rows would carry the
                    // source recipient's status.
                    cycleRecipient.CycleID = cycle.ID;
                    cycleRecipient.Seq = -1;
                    cycleRecipient.bActiveSeq = false;
                    cycleRecipient.bOwner = false;
                    cycleRecipient.bRead = false;
                    cycleRecipient.PDReadDate.SetEmpty();
                    cycleRecipient.bVerifier = false;
                    cycleRecipient.bVerified = false;
                    cycleRecipient.bArchived = false;
                    cycleRecipient.Notes = string.Empty;

                    // The recipient rows are written the same way as in Insert, with types 1, 2
                    // and 4 for the three lists and 8 for the current user.
                    for (int i = 0; i < f.SelectedTORecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedTORecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 1;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 2;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedBCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedBCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 4;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    cycleRecipient.RecipientPersonID = GlobalInfo.UserID;
                    cycleRecipient.RecipientTypeID = 8;
                    cycleRecipientLogic.InsertInstance(cycleRecipient);


                    // Only Active and Deleted states are acted on; attachments in any other state
                    // are neither copied nor removed.
                    ArrayList attachments = f.SelectedBinaryAttachments;
                    foreach (CycleAttachmentInfo att in attachments)
                    {
                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            // An ObjID of -1 marks an attachment that exists only as a file, so it
                            // is stored by path; otherwise the existing object is attached by its
                            // ID.
                            if (att.ObjID == -1) //File System Object
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.Ex_Filename);
                            else
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.ObjID);
                        }

                        // Removal is keyed on the new cycle's ID together with the attachment's
                        // ObjID and ObjTypeID.
                        if (att.SysObjectState.Value == EObjectState.Deleted)
                        {
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);

                        }
                    }


                    // CycleID is set before the state checks, so every entry in the list points at
                    // the new cycle whether or not it is inserted.
                    foreach (CycleAttachmentInfo att in f.SelectedDObjectAttachments)
                    {
                        att.CycleID = cycle.ID;

                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            attachmentLogic.InsertInstance(att);
                        }

                        if (att.SysObjectState.Value == EObjectState.Deleted)
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);
                    }


                    // Called only on the OK path, after all rows are written.
                    RefreshRequired();
                }
            }
        }


        /// <summary>
        /// Replies to the selected recipient item. It follows the same load, edit and
        /// save-as-linked-cycle steps as Forward, but puts the original cycle's creator in the TO
        /// list in advance.
        /// </summary>
        private void Reply()
        {
            int cycleRecipientID = this.WorkingItemID;

            if (cycleRecipientID != -1)
            { 
                Cycle cycleLogic = new Cycle();
                CycleRecipient cycleRecipientLogic = new CycleRecipient();
                CycleAttachment attachmentLogic = new CycleAttachment();
                CycleLink linkLogic = new CycleLink();


                CycleRecipientInfo cycleRecipient = cycleRecipientLogic.GetInstance(cycleRecipientID);
                CycleInfo cycle = cycleLogic.GetInstance(cycleRecipient.CycleID);
                


                frmNewCycle f = new frmNewCycle();
                f.InstanceCycleInfo = cycle;
                f.InstanceCycleRecipientInfo = cycleRecipient;
                // CreatorPersonID is read here, before the save path overwrites it with the
                // current user, so the reply goes to the person who created the source cycle.
                f.SelectedTORecipientIDs.Add(cycle.CreatorPersonID);
                f.SelectedBinaryAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 1);
                f.SelectedDObjectAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 2);


                if (f.ShowDialog() == DialogResult.OK)
                {
                    cycle = f.InstanceCycleInfo;
                    cycleRecipient = f.InstanceCycleRecipientInfo;

                    cycle.CreatorPersonID = GlobalInfo.UserID;
                    cycle.PDCreateDate.SetChrisDate(DateTime.Now);
                    cycle.PDSendDate.SetChrisDate(DateTime.Now);


                    cycleLogic.InsertInstance(cycle);


                    // As in Forward, the link is built while cycleRecipient.CycleID still names
                    // the source cycle.
                    CycleLinkInfo cycleLink = new CycleLinkInfo();
                    cycleLink.InitialCycleID = cycleRecipient.CycleID;
                    cycleLink.CycleID = cycle.ID;
                    linkLogic.InsertInstance(cycleLink);


                    cycleRecipient.CycleID = cycle.ID;
                    cycleRecipient.Seq = -1;
                    cycleRecipient.bActiveSeq = false;
                    cycleRecipient.bOwner = false;
                    cycleRecipient.bRead = false;
                    cycleRecipient.PDReadDate.SetEmpty();
                    cycleRecipient.bVerifier = false;
                    cycleRecipient.bVerified = false;
                    cycleRecipient.bArchived = false;
                    cycleRecipient.Notes = string.Empty;

                    for (int i = 0; i < f.SelectedTORecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedTORecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 1;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 2;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedBCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedBCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 4;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    cycleRecipient.RecipientPersonID = GlobalInfo.UserID;
                    cycleRecipient.RecipientTypeID = 8;
                    cycleRecipientLogic.InsertInstance(cycleRecipient);


                    // Attachment handling matches Forward: Active files are copied by path or
                    // ObjID, Deleted entries are removed from the new cycle, and other states are
                    // ignored.
                    ArrayList attachments = f.SelectedBinaryAttachments;
                    foreach (CycleAttachmentInfo att in attachments)
                    {
                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            if (att.ObjID == -1) //File System Object
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.Ex_Filename);
                            else
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.ObjID);
                        }

                        if (att.SysObjectState.Value == EObjectState.Deleted)
                        {
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);

                        }
                    }


                    foreach (CycleAttachmentInfo att in f.SelectedDObjectAttachments)
                    {
                        att.CycleID = cycle.ID;

                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            attachmentLogic.InsertInstance(att);
                        }

                        if (att.SysObjectState.Value == EObjectState.Deleted)
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);
                    }

                    // Refresh happens only after a confirmed reply has been fully written.
                    RefreshRequired();
                }
            }
        }


        /// <summary>
        /// Replies to everyone on the selected item. The TO list is prefilled with the source
        /// cycle's type-1 recipients plus its creator, and CC with its type-2 recipients; saving
        /// then works as in Reply.
        /// </summary>
        private void ReplyAll()
        {
            int cycleRecipientID = this.WorkingItemID;

            if (cycleRecipientID != -1)
            {
                Cycle cycleLogic = new Cycle();
                CycleRecipient cycleRecipientLogic = new CycleRecipient();
                CycleAttachment attachmentLogic = new CycleAttachment();
                CycleLink linkLogic = new CycleLink();


                CycleRecipientInfo cycleRecipient = cycleRecipientLogic.GetInstance(cycleRecipientID);
                CycleInfo cycle = cycleLogic.GetInstance(cycleRecipient.CycleID);
                


                frmNewCycle f = new frmNewCycle();
                f.InstanceCycleInfo = cycle;
                f.InstanceCycleRecipientInfo = cycleRecipient;
                // Assigning replaces the form's TO list with the stored type-1 recipients of the
                // source cycle, so the creator must be appended after this line or it would be
                // lost.
                f.SelectedTORecipientIDs = cycleRecipientLogic.GetCycleRecipients(cycleRecipient.CycleID, 1);
                f.SelectedTORecipientIDs.Add(cycle.CreatorPersonID);
                // Only TO and CC are prefilled; the form's BCC list is left as it is, so stored
                // type-4 recipients are not copied into the reply.
                f.SelectedCCRecipientIDs = cycleRecipientLogic.GetCycleRecipients(cycleRecipient.CycleID, 2);
                // Attachments from the source cycle are preselected, so the user can keep or
                // remove each one before saving.
                f.SelectedBinaryAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 1);
                f.SelectedDObjectAttachments = attachmentLogic.GetCycleAttachments(cycleRecipient.CycleID, 2);


                // Everything after this check writes to storage and runs only when the user
                // confirms with OK.
                if (f.ShowDialog() == DialogResult.OK)
                {
                    cycle = f.InstanceCycleInfo;
                    cycleRecipient = f.InstanceCycleRecipientInfo;

                    cycle.CreatorPersonID = GlobalInfo.UserID;
                    cycle.PDCreateDate.SetChrisDate(DateTime.Now);
                    cycle.PDSendDate.SetChrisDate(DateTime.Now);


                    cycleLogic.InsertInstance(cycle);


                    CycleLinkInfo cycleLink = new CycleLinkInfo();
                    cycleLink.InitialCycleID = cycleRecipient.CycleID;
                    cycleLink.CycleID = cycle.ID;
                    linkLogic.InsertInstance(cycleLink);


                    // The template reset is needed here as well, since the loaded row would
                    // otherwise pass its flags and read date to every new recipient.
                    cycleRecipient.CycleID = cycle.ID;
                    cycleRecipient.Seq = -1;
                    cycleRecipient.bActiveSeq = false;
                    cycleRecipient.bOwner = false;
                    cycleRecipient.bRead = false;
                    cycleRecipient.PDReadDate.SetEmpty();
                    cycleRecipient.bVerifier = false;
                    cycleRecipient.bVerified = false;
                    cycleRecipient.bArchived = false;
                    cycleRecipient.Notes = string.Empty;

                    for (int i = 0; i < f.SelectedTORecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedTORecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 1;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 2;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    for (int i = 0; i < f.SelectedBCCRecipientIDs.Count; i++)
                    {
                        cycleRecipient.RecipientPersonID = (int)f.SelectedBCCRecipientIDs[i];
                        cycleRecipient.RecipientTypeID = 4;
                        cycleRecipientLogic.InsertInstance(cycleRecipient);
                    }

                    cycleRecipient.RecipientPersonID = GlobalInfo.UserID;
                    cycleRecipient.RecipientTypeID = 8;
                    cycleRecipientLogic.InsertInstance(cycleRecipient);


                    // Binary attachments with ObjID -1 are stored by file path, others by object
                    // ID, and Deleted ones are removed using the new cycle ID.
                    ArrayList attachments = f.SelectedBinaryAttachments;
                    foreach (CycleAttachmentInfo att in attachments)
                    {
                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            if (att.ObjID == -1) //File System Object
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.Ex_Filename);
                            else
                                attachmentLogic.InsertCycleAttachment(cycle.ID, att.ObjID);
                        }

                        if (att.SysObjectState.Value == EObjectState.Deleted)
                        {
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);

                        }
                    }


                    foreach (CycleAttachmentInfo att in f.SelectedDObjectAttachments)
                    {
                        att.CycleID = cycle.ID;

                        if (att.SysObjectState.Value == EObjectState.Active)
                        {
                            attachmentLogic.InsertInstance(att);
                        }

                        if (att.SysObjectState.Value == EObjectState.Deleted)
                            attachmentLogic.DeleteCycleAttachment(cycle.ID, att.ObjID, att.ObjTypeID);
                    }


                    // Signals the base controller to reload once the reply-all cycle, link,
                    // recipients and attachments are all stored.
                    RefreshRequired();
                }
            }
        }
    }
}
