/*
 * Saves and refers (routes) one workflow work item from this form. SaveWork writes priority and
 * note changes on the current holder's work record, then refreshes the creator labels. ReferWork
 * sends the work to one destination position and/or the parallel list, records a follow-up
 * position, creates a related form through CreateRelatedForm when the process definition calls for
 * one, and then advances process steps. The methods share form fields (PriorityID, Note,
 * FollowUpPositionID, ResponseTime, CanEdit, IsPrivate, IsRead, cmdSavePushed) and the global
 * Definition.WorkInfo; SaveWork sets cmdSavePushed, which ReferWork reads, and CreateRelatedForm
 * repoints WorkInfo to the new form.
 */
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System;
using System.Diagnostics;
using System.Drawing;
using System.Runtime.CompilerServices;
using System.Windows.Forms;

namespace ProcessExecuter
{
    public partial class frmRefer : DevComponents.DotNetBar.Office2007Form
    {
        /// <summary>
        /// Setting this property moves the Click handler from the old button to the new one, so
        /// cmdCancel_Click stays wired to whichever button is assigned and is never attached twice.
        /// </summary>
        private DevComponents.DotNetBar.ButtonX cmdCancel
        {
            [DebuggerNonUserCode()]
            get
            {
                return _cmdCancel;
            }

            // Synchronized locks on the form instance, so the detach and attach of the handler run
            // as one step against other synchronized setters.
            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                // A fresh delegate is built for both the removal and the addition; removal still
                // works because delegates compare equal by target and method.
                EventHandler cmdCancel_onClick = new EventHandler(this.cmdCancel_Click);
                if (_cmdCancel is object)
                {
                    _cmdCancel.Click -= cmdCancel_onClick;
                }

                _cmdCancel = value;
                if (_cmdCancel is object)
                {
                    _cmdCancel.Click += cmdCancel_onClick;
                }
            }
        }

        /// <summary>
        /// Unlike cmdCancel, the setter only stores the timer and wires no events.
        /// </summary>
        internal virtual Timer Timer1
        {
            [DebuggerNonUserCode()]
            get
            {
                return _Timer1;
            }

            [MethodImpl(MethodImplOptions.Synchronized)]
            [DebuggerNonUserCode()]
            set
            {
                _Timer1 = value;
            }
        }

        /// <summary>
        /// Compares the priority selector with PriorityID and the trimmed note with Note
        /// (case-sensitive). Both changed gives status 9, only the note 22, only the priority 5; if
        /// neither changed the status stays -1 and nothing is written to the database.
        /// </summary>
        public void SaveWork()
        {
            // ReferWork reads this flag: when it is still false there, ResponseTime is reset to -1
            // before referring.
            cmdSavePushed = true;
            int currentStatus = -1;
            if (aslPriority.ID != PriorityID & Operators.CompareString(Strings.Trim(txtNote.Text), Note, false) != 0)
            {
                currentStatus = 9;
            }
            else if (aslPriority.ID == PriorityID & Operators.CompareString(Strings.Trim(txtNote.Text), Note, false) != 0)
            {
                currentStatus = 22;
            }
            else if (aslPriority.ID != PriorityID & Operators.CompareString(Strings.Trim(txtNote.Text), Note, false) == 0)
            {
                currentStatus = 5;
            }

            if (currentStatus != -1)
            {
                // Cleared only when a save actually happens, since the block is skipped for status
                // -1.
                SavedFirstTime = false;
                PriorityID = aslPriority.ID;
                // An empty priority selection (-1) is stored and sent as 3.
                if (PriorityID == -1)
                    PriorityID = 3;
                // In a checked block the (int) casts of long fields throw OverflowException
                // instead of wrapping if a value exceeds the int range.
                checked
                {
                    // The work stays with the current position (current and previous position IDs
                    // are passed unchanged). A null deadline becomes the sentinel "1900/01/01"
                    // with an empty Farsi date, and the flow time is sent as minutes since
                    // midnight, e.g. 14:30 gives 14*60+30 = 870.
                    Definition.DataHub.spBelrovioUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)CurrentPositionID, (int)PrevPositionID, (int)PriorityID, 1, -1, 1, Conversions.ToString(PauseDate), FarsiPauseDate, aslFollower.ID, -1, -1, Conversions.ToString(Interaction.IIf(adtDeadline.IsNull(), "1900/01/01", adtDeadline.EnglishDate)), Conversions.ToString(Interaction.IIf(adtDeadline.IsNull(), "", adtDeadline.FarsiDate)), FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, -1, -1, -1, -1, -1, -1, currentStatus, Conversions.ToString(adtFlowDate.EnglishDate), adtFlowDate.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(LastReceiveDate), FarsiLastReceiveDate, (int)CollectEndWorkID, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute);

                    {
                        // rssqlDynamic is one shared recordset, so it is closed below before any
                        // other code opens it again. The isnull defaults give empty names and -1
                        // for a position without an employee.
                        var withBlock = Definition.DataHub.rssqlDynamic;
                        withBlock.Open("Select isnull(FullName,'') as FullName,isnull(Name,'') as Name,isnull(EmployeeID,-1) as EmployeeID From vwPosition_User Where UserID= " + Conversions.ToString(FormExecuter.Classes.UserSession.ID) + " and ID=" + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID));
                        if (withBlock.RecordCount > 0)
                        {
                            lblCreatorPosition.Text = Conversions.ToString(withBlock.Fields("Name"));
                            lblCreatorUser.Text = Conversions.ToString(withBlock.Fields("FullName"));
                            // The picture is cleared first so that a position with EmployeeID -1
                            // shows no image instead of the previous one.
                            CreatorPicture.Image = null;
                            if (Operators.ConditionalCompareObjectNotEqual(withBlock.Fields("EmployeeID"), -1, false))
                                ShowImage(Conversions.ToLong(withBlock.Fields("EmployeeID")));
                        }

                        withBlock.Close();
                    }
                }


                lblLastDate.Text = adtFlowDate.FarsiDate;
                // Hour and minute are joined without zero padding, so 9:05 shows as "9:5".
                lblLastTime.Text = Conversions.ToString((int)atmFlowTime.Hour) + ":" + Conversions.ToString((int)atmFlowTime.Minute);
            }

            // These run even when nothing was saved, so the next SaveWork compares against the
            // current control values. PriorityID takes the raw selector value here, so the
            // fallback to 3 above is not kept in the field.
            Note = txtNote.Text;
            PriorityID = aslPriority.ID;
            FollowUpPositionID = aslFollower.ID;
        }

        /// <summary>
        /// Returns the ID of a new form of NextFormTypeID mapped from FormID, or -1. When both form
        /// types are equal nothing is created and -1 comes back without a message; the only caller
        /// in ReferWork calls it just for differing types.
        /// </summary>
        public long CreateRelatedForm(long FormID, long FormTypeID, long NextFormTypeID, long WorkID, long ToPositionID)
        {
            long RelatedFormID = -1L;
            // VB-style error state is reset so that an error left over from earlier code is not
            // reported here.
            Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            try
            {
                Information.Err().Clear();
                if (FormTypeID == NextFormTypeID)
                {
                }
                else
                {
                    string str = "";
                    // A result of zero or less means the mapping tables gave no form; the method
                    // shows an error and returns -1 before linking anything.
                    RelatedFormID = checked(Definition.DataHub.spBelrovioMapForm((int)FormID, (int)FormTypeID, (int)NextFormTypeID, FormExecuter.Classes.UserSession.ID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.PositionID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, str));
                    if (RelatedFormID <= 0L)
                    {
                        RelatedFormID = -1L;
                        Definition.FarsiMessageBox("اشکال", "اطلاعات جداول نگاشت فرم‌ها كامل نمي‌باشد. بنابراين ايجاد فرم مرتبط امكان‌پذير نيست.");
                        return RelatedFormID;
                    }

                    checked
                    {
                        // Links the source form and the new form so the relation is stored before
                        // positions are routed to the new form.
                        Definition.DataHub.spBelrovioRelateForms((int)FormTypeID, (int)FormID, (int)NextFormTypeID, (int)RelatedFormID, 1);
                    }

                    checked
                    {
                        // Routes the new form to the current user's position first, then to
                        // ToPositionID only when a real position (greater than zero) is given.
                        FormExecuter.Classes.DataLayout.SearchLegalPos((int)RelatedFormID, (int)NextFormTypeID, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.ID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtFlowDate.EnglishDate), adtFlowDate.FarsiDate, -1, "1900/01/01", "");
                    }

                    if (ToPositionID > 0L)
                    {
                        checked
                        {
                            FormExecuter.Classes.DataLayout.SearchLegalPos((int)RelatedFormID, (int)NextFormTypeID, (int)ToPositionID, -1, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtFlowDate.EnglishDate), adtFlowDate.FarsiDate, -1, "1900/01/01", "");
                        }
                    }

                    checked
                    {
                        // Writes a history entry with action code 29 that records both the source
                        // and the new form with the current priority, response time, pause date
                        // and follow-up data.
                        Definition.DataHub.spBelrovioInsertWorkHistory((int)WorkID, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, -1, -1, -1, 29, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, "", (int)FormID, (int)FormTypeID, (int)RelatedFormID, (int)NextFormTypeID, (int)PriorityID, (int)ResponseTime, 1, PauseDate, FarsiPauseDate, (int)FollowUpPositionID, Conversions.ToString(FollowUpDeadlineDate), FarsiFollowUpDeadlineDate, atmFlowTime.Hour * 60 + atmFlowTime.Minute);
                    }

                    // From here on Definition.WorkInfo points at the related form, so later calls
                    // in ReferWork that read WorkInfo.FormID and FormTypeID act on the new form.
                    Definition.WorkInfo.FormID = RelatedFormID;
                    Definition.WorkInfo.FormTypeID = NextFormTypeID;
                }
            }
            catch (Exception exc)
            {
                // Any exception in the steps above ends in -1 and a message; steps that already
                // ran before the exception are not undone in this method.
                Microsoft.VisualBasic.CompilerServices.ProjectData.SetProjectError(exc);
                RelatedFormID = -1L;
                Definition.FarsiMessageBox("اشکال", "از آنجايي که نگاشت فرم‌ها تعريف نشده است، ادامه مسير فرآيند ممکن نيست.");
                Microsoft.VisualBasic.CompilerServices.ProjectData.ClearProjectError();
            }

            return RelatedFormID;
        }

        /// <summary>
        /// Refers the current work. It can move the last parallel entry into the single-destination
        /// controls, resolves follower and destination users, and may create a related form. It
        /// then updates the work through one of three history-state branches, hands the parallel
        /// list to ParallelWork and, when a process definition exists, sets the step IDs. Close()
        /// does not end the method, so the step update at the end still runs after the form closes.
        /// </summary>
        public void ReferWork()
        {
            int FinalStatus;
            long IsSameFormType;
            int HistoryState;
            DateTime DueDate;
            string FarsiDueDate;
            int IDCount;
            int i;
            long FinalMode;
            long FinalAutoEmailComm;
            long FinalAutoSMSComm;
            long WorkHistory;
            FormExecuter.Classes.ADORecordSet Rec;
            FormExecuter.Classes.ADORecordSet TmpRec;

            checked
            {
                // آیا آخرین مقصد ارجاع موازی به یک پایان کار داده شده است؟
                if (aslDest.IsNull & lvParallel.Items.Count > 1)
                {
                    // Runs only with no single destination and more than one parallel row.
                    // Answering No pops the last row into the main controls so it is referred as
                    // the single destination; answering Yes leaves every row for ParallelWork.
                    if (Definition.Confirm("هشدار", "آيا مي‌خواهيد که يک نسخه از کار در فهرست کاري شما باقي بماند؟ ") == Definition.YesNo.No)
                    {
                        // Parallel row columns used here: 2 destination position, 3 priority, 4
                        // note, 5 private flag, 6 can-edit flag. A flag column reading "1" gives
                        // Val 1 and a checked box.
                        IDCount = lvParallel.Items.Count - 1;
                        aslDest.ID = (int)Math.Round(Conversion.Val(lvParallel.Items[IDCount].SubItems[2].Text));
                        txtNote.Text = Strings.Trim(lvParallel.Items[IDCount].SubItems[4].Text);
                        aslPriority.ID = (int)Math.Round(Conversion.Val(lvParallel.Items[IDCount].SubItems[3].Text));
                        chkIsPrivate.Checked = Conversion.Val(lvParallel.Items[IDCount].SubItems[5].Text) == 1d;
                        chkCanEdit.Checked = Conversion.Val(lvParallel.Items[IDCount].SubItems[6].Text) == 1d;
                        lvParallel.Items.RemoveAt(IDCount);
                    }
                }

                // This compares the follower saved by SaveWork or an earlier run with the current
                // selection, before FollowUpPositionID is reset below. A change raises FinalStatus
                // from 2 to 23.
                bool UpdatableFollowUp = FollowUpPositionID != aslFollower.ID;
                PriorityID = aslPriority.ID;
                if (PriorityID == -1)
                    PriorityID = 3;

                // دریافت اطلاعات ناظر و ساختن مهلت ناظر
                FollowUpPositionID = -1L;
                // Reset to -1 so that no follower, or a follower position without a record, is
                // passed as -1.
                FollowUpEmployeeID = -1L;
                FollowUpUserID = -1L;
                if (!aslFollower.IsNull)
                {
                    FollowUpPositionID = aslFollower.ID;
                    var withBlock = Definition.DataHub.rssqlDynamic;
                    // The left join keeps the position row even when it has no employee, and
                    // isnull then turns the missing IDs into -1.
                    withBlock.Open("SELECT isnull(EmployeeID,-1) as EmployeeID,isnull(UserID,-1) as UserID From tblPosition a Left Outer Join tblEmployee b On a. EmployeeID=b.ID Where a.ID=" + Conversions.ToString(FollowUpPositionID));
                    if (withBlock.RecordCount != 0)
                    {
                        FollowUpEmployeeID = Conversions.ToLong(withBlock.Fields("EmployeeID"));
                        FollowUpUserID = Conversions.ToLong(withBlock.Fields("UserID"));
                    }

                    withBlock.Close();
                }

                if (!adtDeadline.IsNull())
                {
                    DueDate = adtDeadline.EnglishDate;
                    FarsiDueDate = adtDeadline.FarsiDate;
                }
                else
                {
                    // Same sentinel as SaveWork: no deadline becomes "1900/01/01" with an empty
                    // Farsi date.
                    DueDate = Conversions.ToDate("1900/01/01");
                    FarsiDueDate = "";
                }

                // دریافت اطلاعات مقصد ارجاع
                long DestPositionID = -1L;
                long DestEmployeeID = -1L;
                long DestUserID = -1L;

                if (!aslDest.IsNull)
                {
                    DestPositionID = aslDest.ID;
                    var withBlock1 = Definition.DataHub.rssqlDynamic;
                    // Same lookup as for the follower, now for the destination position; without a
                    // destination all three destination IDs stay -1.
                    withBlock1.Open("SELECT isnull(EmployeeID,-1) as EmployeeID,isnull(UserID,-1) as UserID From tblPosition a Left Outer Join tblEmployee b On a. EmployeeID=b.ID Where a.ID=" + Conversions.ToString(DestPositionID));
                    if (withBlock1.RecordCount != 0)
                    {
                        DestEmployeeID = Conversions.ToLong(withBlock1.Fields("EmployeeID"));
                        DestUserID = Conversions.ToLong(withBlock1.Fields("UserID"));
                    }

                    withBlock1.Close();
                }

                // The checkboxes become the 0/1 values that the stored procedures and the
                // IsPrivate updates expect.
                if (!chkCanEdit.Checked)
                    CanEdit = 0;
                else
                    CanEdit = 1;
                if (!chkIsPrivate.Checked)
                    IsPrivate = 0;
                else
                    IsPrivate = 1;
                // These three are passed to spBelrovioUpdateWork as -1 on every path in this
                // method.
                FinalAutoEmailComm = -1L;
                FinalAutoSMSComm = -1L;
                FinalMode = -1L;
                // ResponseTime is kept only if SaveWork ran earlier in this form instance.
                if (!cmdSavePushed)
                    ResponseTime = -1L;
                if (Definition.SysParameters.HasProcessDef)
                {
                    Rec = Definition.DataHub.rssqlDynamic;
                    // Loads the work rows of this process instance at its current step; the first
                    // row's ID is the work ID given to CreateRelatedForm.
                    Rec.Open("Select * From tblBelrovioWFWork Where ProcessInstanceID=" + Conversions.ToString(Definition.WorkInfo.ProcessInstanceID) + " and CurrentProcessStepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID) + "");

                    // بررسی امکان ایجاد فرم‌های مرتبط
                    if (Rec.RecordCount > 0)
                    {
                        {
                            var forEndVar = Definition.NextState_Num;
                            // NSI is walked from 1 to NextState_Num. The first entry with a
                            // positive form type that differs from the current one and targets the
                            // chosen destination creates a related form; break limits this to one
                            // form per referral.
                            for (i = 1; i <= forEndVar; i++)
                            {
                                if (Definition.NSI[i].FormTypeID > 0 & Definition.NSI[i].FormTypeID != Definition.WorkInfo.FormTypeID & Definition.NSI[i].PositionID == aslDest.ID)
                                {
                                    // باید ایجاد شود
                                    if (CreateRelatedForm(Definition.WorkInfo.FormID, Definition.WorkInfo.FormTypeID, Definition.NSI[i].FormTypeID, Conversions.ToLong(Rec.Fields("ID")), Definition.NSI[i].PositionID) == -1L)
                                    {
                                        // On failure the form closes and the referral is skipped
                                        // completely.
                                        Close();
                                        return;
                                    }

                                    break;
                                }
                            }
                        }
                    }

                    Rec.Close();
                    Rec = null;
                }

                // With no single destination only the parallel list is used. If its first row has
                // destination -1, an error is shown and the method returns with the form still
                // open; with an empty list the form just closes and nothing is referred.
                if (DestPositionID == -1L)
                {
                    if (lvParallel.Items.Count > 0)
                    {
                        if (Conversion.Val(lvParallel.Items[0].SubItems[2].Text) != -1d)
                        {
                            ParallelWork();
                            Close();
                        }
                        else
                        {
                            Definition.FarsiMessageBox("اشکال", "مقصد ارجاع موازی مشخص نيست.");
                            return;
                        }
                    }
                    else
                    {
                        Close();
                    }
                }
                else // ارجاع به یک نفر
                {
                    // The result picks the branch: 0, greater than zero, or below zero, where the
                    // work is first collected with spBelrovioCollectWork.
                    HistoryState = Definition.DataHub.spBelrovioIsWorkHistoryAvailable((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)DestPositionID, FormExecuter.Classes.UserSession.PositionID, (int)PriorityID, 1, (int)ResponseTime, adtEvent.EnglishDate, adtEvent.FarsiDate, (int)DestEmployeeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute, (int)Definition.WorkInfo.ProcessInstanceID);
                    // Final status is 2, or 23 when the follower selection changed.
                    FinalStatus = 2;
                    if (UpdatableFollowUp)
                        FinalStatus = 23;
                    if (HistoryState == 0) // سابقه این ارجاع موجود نیست
                    {
                        IsRead = 0;
                        // A return of -1 shows an error and leaves without closing the form or
                        // setting WorkSent.
                        if (Definition.DataHub.spBelrovioUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)DestPositionID, FormExecuter.Classes.UserSession.PositionID, (int)PriorityID, 1, (int)ResponseTime, 1, Conversions.ToString(PauseDate), FarsiPauseDate, (int)FollowUpPositionID, -1, -1, Conversions.ToString(DueDate), FarsiDueDate, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)DestPositionID, (int)DestEmployeeID, (int)DestUserID, (int)FinalAutoEmailComm, (int)FinalAutoSMSComm, (int)FinalMode, FinalStatus, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute) == -1) // اشکال در ارجاع کار
                        {
                            Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، گردش کار انجام نشد.");
                            return;
                        }

                        {
                            // The newest history row (highest ID) of the work and the work row
                            // itself both get the private flag. If no history row is found, the
                            // first update targets ID -1.
                            var withBlock2 = Definition.DataHub.rssqlDynamic;
                            WorkHistory = -1L;
                            withBlock2.Open("Select Top 1 * From tblBelrovioWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " Order By ID Desc");
                            if (withBlock2.RecordCount > 0)
                                WorkHistory = Conversions.ToLong(withBlock2.Fields("ID"));
                            withBlock2.Close();
                            withBlock2.Open("Update tblBelrovioWFWorkHistory set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(WorkHistory));
                            withBlock2.Open("Update tblBelrovioWFWork set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(Definition.WorkInfo.ID));

                            // مسیریابی تابلوی اعلانات برای نویسنده ارجاع
                            checked
                            {
                                // The destination gets the form with its can-edit flag, while the
                                // follower below is always routed with 0.
                                FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)DestPositionID, (int)DestUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", (int)CanEdit);

                                // مسیریابی تابلوی اعلانات برای ناظر ارجاع
                                if (FollowUpPositionID > 0L)
                                {
                                    FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)FollowUpPositionID, (int)FollowUpUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", 0);
                                }
                            }
                        }

                        // Set only after the update succeeded, so failed referrals leave WorkSent
                        // unchanged.
                        Definition.WorkSent = true;
                    }
                    else if (HistoryState > 0) // این ارجاع در وضعیت لغو قرار دارد
                    {
                        IsRead = 0;
                        // The result fills the slot that the other two branches pass as -1.
                        IsSameFormType = Definition.DataHub.spBelrovioGetParallelWorkInfo((int)Definition.WorkInfo.FormTypeID, (int)Definition.WorkInfo.FormID, (int)DestPositionID);
                        // Differs from the first branch by passing 4 instead of 1 in the ninth
                        // argument and IsSameFormType in place of -1.
                        if (Definition.DataHub.spBelrovioUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)DestPositionID, FormExecuter.Classes.UserSession.PositionID, (int)PriorityID, 1, (int)ResponseTime, 4, Conversions.ToString(PauseDate), FarsiPauseDate, (int)FollowUpPositionID, -1, -1, Conversions.ToString(DueDate), FarsiDueDate, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)DestPositionID, (int)DestEmployeeID, (int)DestUserID, (int)FinalAutoEmailComm, (int)FinalAutoSMSComm, (int)FinalMode, FinalStatus, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, (int)IsSameFormType, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute) == -1) // اشکال در ارجاع کار
                        {
                            Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، گردش کار انجام نشد. نگهدارنده سيستم را مطلع نماييد.");
                            return;
                        }

                        {
                            var withBlock3 = Definition.DataHub.rssqlDynamic;
                            WorkHistory = -1L;
                            withBlock3.Open("Select Top 1 * From tblBelrovioWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " Order By ID Desc");
                            if (withBlock3.RecordCount > 0)
                                WorkHistory = Conversions.ToLong(withBlock3.Fields("ID"));
                            withBlock3.Close();
                            withBlock3.Open("Update tblBelrovioWFWorkHistory set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(WorkHistory));
                            withBlock3.Open("Update tblBelrovioWFWork set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(Definition.WorkInfo.ID));

                            // مسیریابی تابلوی اعلانات برای نویسنده ارجاع
                            checked
                            {
                                FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)DestPositionID, (int)DestUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", (int)CanEdit);

                                // مسیریابی تابلوی اعلانات برای ناظر ارجاع
                                if (FollowUpPositionID > 0L)
                                {
                                    FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)FollowUpPositionID, (int)FollowUpUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", 0);
                                }
                            }
                        }

                        Definition.WorkSent = true;
                    }
                    else if (Definition.DataHub.spBelrovioCollectWork((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)DestPositionID, FormExecuter.Classes.UserSession.PositionID, (int)Definition.WorkInfo.ID) < 0)
                    {
                        // A negative collect result means the work already sits in the user's
                        // list; the message is skipped during automatic flow, and neither an
                        // update nor WorkSent follows.
                        if (!Definition.HasAutomaticFlow)
                            Definition.FarsiMessageBox("اشکال", "هم اکنون اين کار در فهرست کاري شما وجود دارد.");
                    }
                    else
                    {
                        // تا این مرحله جمع‌آوری کار صورت گرفته است
                        IsRead = 0;
                        // After a successful collect the update matches the cancelled branch
                        // except that -1 is passed in place of IsSameFormType.
                        if (Definition.DataHub.spBelrovioUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)DestPositionID, FormExecuter.Classes.UserSession.PositionID, (int)PriorityID, 1, (int)ResponseTime, 4, Conversions.ToString(PauseDate), FarsiPauseDate, (int)FollowUpPositionID, -1, -1, Conversions.ToString(DueDate), FarsiDueDate, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)DestPositionID, (int)DestEmployeeID, (int)DestUserID, (int)FinalAutoEmailComm, (int)FinalAutoSMSComm, (int)FinalMode, FinalStatus, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute) == -1) // اشکال در ارجاع کار
                        {
                            Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، گردش کار انجام نشد. نگهدارنده سيستم را مطلع نماييد.");
                            return;
                        }

                        {
                            var withBlock4 = Definition.DataHub.rssqlDynamic;
                            WorkHistory = -1L;
                            withBlock4.Open("Select Top 1 * From tblBelrovioWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " Order By ID Desc");
                            if (withBlock4.RecordCount > 0)
                                WorkHistory = Conversions.ToLong(withBlock4.Fields("ID"));
                            withBlock4.Close();
                            withBlock4.Open("Update tblBelrovioWFWorkHistory set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(WorkHistory));
                            withBlock4.Open("Update tblBelrovioWFWork set IsPrivate= " + Conversions.ToString(IsPrivate) + " Where ID = " + Conversions.ToString(Definition.WorkInfo.ID));

                            // مسیریابی تابلوی اعلانات برای نویسنده ارجاع
                            checked
                            {
                                FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)DestPositionID, (int)DestUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", (int)CanEdit);

                                // مسیریابی تابلوی اعلانات برای ناظر ارجاع
                                if (FollowUpPositionID > 0L)
                                {
                                    FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)FollowUpPositionID, (int)FollowUpUserID, 1, FormExecuter.Classes.UserSession.ID, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, -1, "1900/01/01", "", 0);
                                }
                            }
                        }

                        Definition.WorkSent = true;
                    }

                    // After the single referral the parallel list is still processed. Unlike the
                    // earlier path, an unset first destination only shows a message and does not
                    // return, so the step update below still runs with the form open.
                    if (lvParallel.Items.Count > 0)
                    {
                        if (Conversion.Val(lvParallel.Items[0].SubItems[2].Text) != -1d)
                        {
                            ParallelWork();
                            Close();
                        }
                        else
                        {
                            Definition.FarsiMessageBox("اشکال", "مقصد ارجاع موازی مشخص نيست.");
                        }
                    }
                    else
                    {
                        Close();
                    }
                }

                // Re-reads the work rows still at the current step after the referral. Each row's
                // latest history entry gets that step ID, and the row moves to the StepID of the
                // first NSI entry whose position matches its CurrentPositionID; rows with no match
                // keep their step.
                if (Definition.SysParameters.HasProcessDef)
                {
                    TmpRec = Definition.DataHub.rssqlDynamic;
                    TmpRec.Open("Select * From tblBelrovioWFWork Where ProcessInstanceID=" + Conversions.ToString(Definition.WorkInfo.ProcessInstanceID) + " and CurrentProcessStepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID) + "");
                    if (TmpRec.RecordCount > 0)
                    {
                        while (!TmpRec.EOF())
                        {
                            // rssqlHelpQuery runs the updates so that TmpRec, the shared
                            // rssqlDynamic recordset, keeps its position while it is walked.
                            Definition.DataHub.rssqlHelpQuery.Open(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject(Operators.ConcatenateObject("Update tblBelrovioWFWorkHistory set StepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID), " Where WorkID="), TmpRec.Fields("ID")), " and ID =(Select max(ID) From tblBelrovioWFWorkHistory Where WorkID="), TmpRec.Fields("ID")), ")")));
                            {
                                var forEndVar2 = Definition.NextState_Num;
                                for (i = 1; i <= forEndVar2; i++)
                                {
                                    if (Operators.ConditionalCompareObjectEqual(Definition.NSI[i].PositionID, TmpRec.Fields("CurrentPositionID"), false))
                                    {
                                        Definition.DataHub.rssqlHelpQuery.Open(Conversions.ToString(Operators.ConcatenateObject(Operators.ConcatenateObject("Update tblBelrovioWFWork set CurrentProcessStepID=" + Conversions.ToString(Definition.NSI[i].StepID), " Where ID="), TmpRec.Fields("ID"))));
                                        break;
                                    }
                                }
                            }

                            // Advances the recordset; without it the loop would never reach EOF.
                            TmpRec.MoveNext();
                        }
                    }

                    TmpRec.Close();
                    TmpRec = null;
                }
            }
        }
    }
}
