/*
 * Runs the workflow actions for one form record through the shared static Definition state and its
 * DataHub recordsets. Callers set FormID, FormTypeID, CS, OCS and, for automatic flow,
 * CurProcessInstanceID. They then call InitFlowWork or AutoFlowWork, which copy these into
 * Definition.WorkInfo, where the relationship and quick-reply methods read them. Most actions look
 * up the open work row that the form has at the user's position and branch on how many rows came
 * back: one row is acted on directly, several go to Definition.FindProcesses, and none leads to a
 * message or to starting a new flow. The date and time controls turn the flow moment into the
 * values the stored procedures take, and the events let the host react before a flow, after a
 * related form is created, and when the form should unload.
 */
using System;
using System.ComponentModel;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Windows.Forms;
using FormExecuter;
using FormExecuter.Classes;
using LorbeNia;
using System.Runtime.CompilerServices;

namespace ProcessExecuter
{
    public partial class frmFlowWork : Form
    {

        #region Declaration

        public bool RunOperation;
        /// <summary>
        /// Process instance that an automatic flow attaches the new work to. FlowWork uses it only
        /// when Definition.HasAutomaticFlow is set and the value is greater than zero.
        /// </summary>
        public long CurProcessInstanceID;
        /// <summary>
        /// Connection string copied into Definition.ConnectionString and handed to the history
        /// viewer.
        /// </summary>
        public string CS;
        /// <summary>
        /// Copied into the OLEConnectionString of Definition and of the history viewer.
        /// </summary>
        public string OCS;
        /// <summary>
        /// FormTypeID and FormID identify the record whose workflow is handled. InitFlowWork and
        /// AutoFlowWork copy them into Definition.WorkInfo, and ShowHistory reads them directly.
        /// </summary>
        public long FormTypeID;
        public long FormID;
        public Error Err;
        public FormError frmError;

        frmSelProcess frmSelP;
        /// <summary>
        /// Dialog that QuickReply opens when the previous sender of the work is known.
        /// </summary>
        frmRefer frmrefer;

        frmShowRelationships frmshowrelationships;

        frmFormRelatinships frmcreaterelationship;

        /// <summary>
        /// Raised at the start of ShowRelationships, CreateRelationship and FlowWork, before any
        /// lookup runs.
        /// </summary>
        public event BeforeFlowWorkEventHandler BeforeFlowWork;
        public delegate void BeforeFlowWorkEventHandler();
        /// <summary>
        /// Raised by CreateRelationship in the new-version path with the type of the related form
        /// that was just created.
        /// </summary>
        public event RelFormCreatedEventHandler RelFormCreated;
        public delegate void RelFormCreatedEventHandler(long RelatedFormTypeID);
        /// <summary>
        /// Raised by QuickReply once Definition.WorkSent reports that the work was sent on.
        /// </summary>
        public event UnloadEventHandler Unload;
        public delegate void UnloadEventHandler();

        #endregion

        #region Method

        /// <summary>
        /// Opens the history viewer for the form's open work at the user's position. If the lookup
        /// finds several rows, the user picks one through FindProcesses. If it finds none, a
        /// message is shown and the viewer stays closed because WorkID remains -1.
        /// </summary>
        public void ShowHistory()
        {
            // Set first so that FindProcesses, if it runs below, knows it was reached from the
            // history path.
            Definition.IsCalledForHistory = true;

            LorbeNia.LorbeNia atashwffrm = new LorbeNia.LorbeNia();
            atashwffrm.OLEConnectionString = this.OCS;
            atashwffrm.ConnectionString = this.CS;
            atashwffrm.FormID = this.FormID;
            atashwffrm.FormTypeID = this.FormTypeID;
            atashwffrm.WorkID = -1;

            // Open work means a row whose StatusTypeID is neither 3 nor 4 and whose current
            // position is the user's. The same filter is used by every lookup in this class.
            Definition.DataHub.rssqlCommon2.Open("Select ID from tblBelrovioWFWork Where FormID=" + this.FormID + " And FormTypeID=" + this.FormTypeID + " And CurrentPositionID=" + UserSession.PositionID + " And StatusTypeID <> 3  and StatusTypeID <> 4");
            if (Definition.DataHub.rssqlCommon2.RecordCount == 1)
            {
                atashwffrm.WorkID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ID"));
                Definition.DataHub.rssqlCommon2.Close();
            }
            else
            {
                if (Definition.DataHub.rssqlCommon2.RecordCount > 1)
                {
                    Definition.DataHub.rssqlCommon2.Close();
                    Definition.FindProcesses();

                    // Relies on FindProcesses having stored the chosen work's ID in
                    // Definition.WorkInfo.ID.
                    atashwffrm.WorkID = Definition.WorkInfo.ID;
                }
                else
                {
                    Definition.DataHub.rssqlCommon2.Close();
                    Definition.FarsiMessageBox("خطا", "کار مربوطه وجود ندارد.");
                }
            }

            if (atashwffrm.WorkID != -1)
            {
                // The viewer needs the process instance as well as the work ID, so the instance is
                // read from the chosen work row before ClearShow runs.
                Definition.DataHub.rssqlCommon2.Open("Select ProcessInstanceID from tblBelrovioWFWork Where ID=" + Conversions.ToString(atashwffrm.WorkID));
                if (Definition.DataHub.rssqlCommon2.RecordCount > 0)
                {
                    atashwffrm.ProcessInstanceID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ProcessInstanceID"));
                    Definition.DataHub.rssqlCommon2.Close();
                    atashwffrm.ClearShow();
                }
            }
        }

        /// <summary>
        /// Stores the open work ID in Definition.WorkInfo.ID, or -1 if there is none, before the
        /// relationships dialog reads it. When several rows match, the first row's ID is taken,
        /// unlike CreateRelationship, which needs exactly one.
        /// </summary>
        public void ShowRelationships()
        {
            if (BeforeFlowWork != null) BeforeFlowWork();

            // Reset so that a work ID from an earlier call never carries into this dialog.
            Definition.WorkInfo.ID = -1;
            Definition.DataHub.rssqlCommon2.Open("Select ID From tblBelrovioWFWork Where FormID=" + Conversions.ToString(Definition.WorkInfo.FormID) + " And FormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " And CurrentPositionID=" + UserSession.PositionID + " And StatusTypeID <> 3  and StatusTypeID <> 4");
            if (Definition.DataHub.rssqlCommon2.RecordCount != 0) Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ID"));
            Definition.DataHub.rssqlCommon2.Close();

            frmshowrelationships = new frmShowRelationships();
            frmshowrelationships.ShowDialog();
        }

        /// <summary>
        /// Opens the dialog for creating a related form, using the open work ID only when exactly
        /// one row matches. Afterwards it reports the result, as an event in the new version and as
        /// a message box in the old one.
        /// </summary>
        public void CreateRelationship()
        {
            if (BeforeFlowWork != null) BeforeFlowWork();

            Definition.WorkInfo.ID = -1;
            Definition.DataHub.rssqlCommon2.Open("Select ID From tblBelrovioWFWork Where FormID=" + Conversions.ToString(Definition.WorkInfo.FormID) + " And FormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " And CurrentPositionID=" + UserSession.PositionID + " And StatusTypeID <> 3  and StatusTypeID <> 4");
            if (Definition.DataHub.rssqlCommon2.RecordCount == 1) Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ID"));
            Definition.DataHub.rssqlCommon2.Close();

            frmcreaterelationship = new frmFormRelatinships();
            frmcreaterelationship.ShowDialog();

            if (Definition.IsNewVersion)
            {
                // A RelatedFormTypeID of -1 means no type was chosen, so the event is raised only
                // when a new form exists and it has a type.
                if (Definition.NewFormCreated && (Definition.RelatedFormTypeID != -1))
                    if (RelFormCreated != null) RelFormCreated(Definition.RelatedFormTypeID);
            }
            else
            {
                // The old version treats a positive related form ID together with a positive type
                // ID as proof that creation succeeded.
                if ((Definition.RelatedFormID > 0) & (Definition.RelatedFormTypeID > 0)) Definition.FarsiMessageBox("ايجاد فرم مرتبط", "فرم مرتبط با موفقيت ايجاد شد.");
            }

        }

        /// <summary>
        /// Sets up Definition for this form; the other methods need it to have run first. A fresh
        /// WorkInformation replaces any work data from a previous form, and InitWork then loads the
        /// work state.
        /// </summary>
        public void InitFlowWork()
        {
            Definition.IsCalledForQuickReply = false;
            Definition.OLEConnectionString = this.OCS;
            Definition.ConnectionString = this.CS;
            Definition.WorkInfo = new Definition.WorkInformation();
            Definition.WorkInfo.FormID = this.FormID;
            Definition.WorkInfo.FormTypeID = this.FormTypeID;
            Definition.InitWork();
        }

        /// <summary>
        /// Same setup as InitFlowWork, followed by a flow at the current moment. HasAutomaticFlow
        /// makes FlowWork skip the confirmation prompt and place the work in CurProcessInstanceID
        /// when that value is positive.
        /// </summary>
        public void AutoFlowWork()
        {
            Definition.IsCalledForQuickReply = false;
            Definition.OLEConnectionString = this.OCS;
            Definition.ConnectionString = this.CS;
            Definition.WorkInfo = new Definition.WorkInformation();
            Definition.WorkInfo.FormID = this.FormID;
            Definition.WorkInfo.FormTypeID = this.FormTypeID;
            Definition.InitWork();
            Definition.HasAutomaticFlow = true;
            FlowWork(Definition.WorkInfo.FormID, Definition.WorkInfo.FormTypeID, DateAndTime.Now, Definition.WorkInfo.Note);
        }

        /// <summary>
        /// IsCalledForTermination is set before FlowWork and is not cleared here, so whatever reads
        /// it later sees the termination request.
        /// </summary>
        public void TerminateWork(long WorkFormID, long WorkFormTypeID, DateTime FlowDate, string WorkNote)
        {
            Definition.IsCalledForTermination = true;
            FlowWork(WorkFormID, WorkFormTypeID, FlowDate, WorkNote);
        }

        /// <summary>
        /// Replies to the sender of the open work. With exactly one match, the refer dialog opens
        /// if the sender's position is known. With several matches, the ID stays -1 and
        /// FindProcesses lets the user choose. With no match, nothing happens.
        /// </summary>
        public void QuickReply()
        {
            Definition.IsCalledForQuickReply = true;

            Definition.WorkInfo.ID = -1;
            Definition.DataHub.rssqlCommon2.Open("Select ID From tblBelrovioWFWork Where FormID=" + Conversions.ToString(Definition.WorkInfo.FormID) + " And FormTypeID=" + Conversions.ToString(Definition.WorkInfo.FormTypeID) + " And CurrentPositionID=" + UserSession.PositionID + " And StatusTypeID <> 3  and StatusTypeID <> 4");

            if (Definition.DataHub.rssqlCommon2.RecordCount == 0)
            {
            }
            else
            {
                if (Definition.DataHub.rssqlCommon2.RecordCount == 1) Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ID"));
                Definition.DataHub.rssqlCommon2.Close();

                // Only the single-row case sets a positive ID, so the else branch handles the
                // several-rows case.
                if (Definition.WorkInfo.ID > 0)
                {
                    if (Definition.HasKnownSender(Definition.WorkInfo.ID))
                    {
                        frmrefer = new frmRefer();
                        frmrefer.InitRefer();
                        frmrefer.ViewWorkInfo();
                        frmrefer.ShowDialog();
                    }
                    else
                    {
                        Definition.FarsiMessageBox("اشکال", "موقعيت سازماني فرستنده قبلی مشخص نیست.");
                    }
                }
                else
                {
                    Definition.IsCalledForQuickReply = true;
                    Definition.IsCalledForHistory = false;
                    Definition.FindProcesses();
                }

                // Checked after either branch, so the host unloads whenever the reply or the
                // FindProcesses path reports the work as sent.
                if (Definition.WorkSent)
                {
                    if (Unload != null) Unload();
                }
            }

        }

        /// <summary>
        /// Flows the form's work. It records the note, checks that the user holds a position, and
        /// then continues the one open work, lets the user pick among several, or creates new work
        /// when none exists.
        /// </summary>
        public void FlowWork(long WorkFormID, long WorkFormTypeID, DateTime FlowDate, string WorkNote)
        {
            if (BeforeFlowWork != null) BeforeFlowWork();

            Definition.IsCalledForQuickReply = false;

            // Setting EnglishDate on the date control lets both its EnglishDate and its FarsiDate
            // be read for the stored procedures below.
            adtFlowDate.EnglishDate = FlowDate;

            // rsTime is only another name for the shared rssqlCommon2 recordset, so it is closed
            // before that recordset is reused. Setting it to null clears only the local name.
            ADORecordSet rsTime = Definition.DataHub.rssqlCommon2;
            rsTime.Open("select Top 1 getDate() as CurTime from tblBelrovioSystemParameters");
            if (rsTime.RecordCount > 0)
            {
                long I;
                long J;
                I = Strings.InStr(1, rsTime.Fields(0).ToString(), ":", CompareMethod.Text);
                for (J = I - 1; (J >= 1); J += -1)
                {
                    if (Operators.CompareString(Strings.Mid(rsTime.Fields(0).ToString(), Conversions.ToInteger(J), 1), " ", false) == 0)
                    {
                        break;
                    }
                }
                atmFlowTime.SetTime(Conversions.ToDate(rsTime.Fields(0).ToString().Substring(Conversions.ToInteger(J))));
            }
            rsTime.Close();
            rsTime = null;

            // The note is written before the position check, so it is stored even when the method
            // returns early. Doubling each single quote keeps the text inside the SQL literal, and
            // the update applies to every work row of the form.
            if (Operators.CompareString(WorkNote, "", false) != 0)
            {
                Definition.DataHub.rssqlCommon2.Source = "Update tblBelrovioWFWork set Description='" + Strings.Replace(WorkNote, "'", "''", 1, -1, CompareMethod.Binary) + "' where FormID=" + Conversions.ToString(WorkFormID) + " and FormTypeID=" + Conversions.ToString(WorkFormTypeID) + "";
                Definition.DataHub.rssqlCommon2.Open();
            }

            if (UserSession.PositionID <= 0)
            {
                Definition.FarsiMessageBox("خطا", "به شما موقعيت سازماني منتسب نشده است. بنابراين امکان ثبت و ارجاع کار از طرف شما وجود ندارد.");
                return;
            }

            // Exactly one open row: that work is continued. More than one: FindProcesses lets the
            // user choose. None: a new work row may be created.
            Definition.DataHub.rssqlCommon2.Open("Select ID from tblBelrovioWFWork Where FormID=" + Conversions.ToString(WorkFormID) + " And FormTypeID=" + Conversions.ToString(WorkFormTypeID) + " And CurrentPositionID=" + UserSession.PositionID + " And StatusTypeID <> 3  and StatusTypeID <> 4");
            if (Definition.DataHub.rssqlCommon2.RecordCount == 1)
            {
                Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.rssqlCommon2.Fields("ID"));
                Definition.InitWorkAction();
            }
            else
            {
                if (Definition.DataHub.rssqlCommon2.RecordCount > 1)
                {
                    Definition.IsCalledForHistory = false;
                    Definition.FindProcesses();
                }
                else
                {
                    // In the new version, if another position already holds open work on this
                    // form, the user needs permission 20 on the form type before starting more
                    // work.
                    if (Definition.IsNewVersion)
                    {

                        if (Definition.DataHub.rssqlCommon1.State == ADORecordSetStates.adStateOpen) Definition.DataHub.rssqlCommon1.Close();

                        Definition.DataHub.rssqlCommon1.Open("Select * from tblBelrovioWFWork Where FormID=" + Conversions.ToString(WorkFormID) + " And FormTypeID=" + Conversions.ToString(WorkFormTypeID) + " And CurrentPositionID <> " + UserSession.PositionID + " And StatusTypeID not in (3, 4)");
                        if (Definition.DataHub.rssqlCommon1.RecordCount > 0)
                        {
                            Definition.DataHub.rssqlCommon1.Close();

                            if (!Definition.HasPermission(WorkFormTypeID, 20))
                            {
                                Definition.FarsiMessageBox("خطا", "شما به انجام اين عمليات مجاز نيستيد.");
                                return;
                            }
                        }
                        else
                        {
                            Definition.DataHub.rssqlCommon1.Close();
                        }
                    }

                    if (Definition.HasAutomaticFlow && (CurProcessInstanceID > 0))
                    {
                        // The instance's ModelID becomes the process, and the start step is the
                        // lowest-ID entity of EntityTypeID 3 in that model. If the model has no
                        // such entity, the step is 0. If the instance does not exist, process 1
                        // with step 0 is used instead.
                        Definition.DataHub.rssqlCommon1.Open("Select ModelID from tblBelrovioModelInstances Where ID=" + Conversions.ToString(CurProcessInstanceID));
                        if (Definition.DataHub.rssqlCommon1.RecordCount != 0)
                        {
                            Definition.WorkInfo.ProcessID = Conversions.ToLong(Definition.DataHub.rssqlCommon1.Fields("ModelID"));
                            Definition.DataHub.rssqlCommon1.Close();

                            Definition.DataHub.rssqlCommon1.Open("Select ID from tblBelrovioModelEntities Where (EntityTypeID=3) and ID =(Select min(ID) from tblBelrovioModelEntities a Where a.ModelID=tblBelrovioModelEntities.ModelID and (a.EntityTypeID=3)) and ModelID in (Select ModelID from tblBelrovioModelInstances Where ID = " + Conversions.ToString(CurProcessInstanceID) + ")");
                            if (Definition.DataHub.rssqlCommon1.RecordCount != 0)
                            {
                                Definition.WorkInfo.CurrentProcessStepID = Conversions.ToLong(Definition.DataHub.rssqlCommon1.Fields("ID"));
                                Definition.DataHub.rssqlCommon1.Close();
                            }
                            else
                            {
                                Definition.WorkInfo.CurrentProcessStepID = 0;
                                Definition.DataHub.rssqlCommon1.Close();
                            }
                        }
                        else
                        {
                            Definition.WorkInfo.ProcessID = 1;
                            Definition.WorkInfo.CurrentProcessStepID = 0;
                            Definition.DataHub.rssqlCommon1.Close();
                        }

                        Definition.CanEditWork = Conversions.ToLong(Definition.DataHub.spBelrovioCanFormBeEdited(UserSession.PositionID, (int)WorkFormID, (int)WorkFormTypeID));
                        // The stored procedure returns the new work ID. The flow time is passed as
                        // minutes since midnight, so 14:05 gives 14 * 60 + 5 = 845. The step is
                        // written afterwards only when one was found.
                        Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.spBelrovioFlowWork((int)WorkFormID, (int)WorkFormTypeID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, WorkNote, UserSession.PositionID, UserSession.EmployeeID, UserSession.ID, UserSession.PositionID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, (int)CurProcessInstanceID, atmFlowTime.Hour * 60 + atmFlowTime.Minute));
                        if (Definition.WorkInfo.CurrentProcessStepID > 0)
                            Definition.DataHub.rssqlCommon1.Open("Update tblBelrovioWFWork set CurrentProcessStepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID) + " where ID=" + Conversions.ToString(Definition.WorkInfo.ID));

                        Definition.InitWorkAction();
                    }
                    else
                    {
                        // When there is no automatic flow, the user must confirm. A new flow
                        // always uses process 1 and gets a new process instance. Declining leaves
                        // everything unchanged.
                        if (Definition.Confirm("گردش کار جديد", "آيا گردش كار جديدي را بر روي اين فرم آغاز مي‌نماييد؟") == Definition.YesNo.Yes)
                        {
                            Definition.WorkInfo.ProcessID = 1;

                            Definition.CanEditWork = Conversions.ToLong(Definition.DataHub.spBelrovioCanFormBeEdited(UserSession.PositionID, (int)WorkFormID, (int)WorkFormTypeID));
                            // The process instance must exist before the work row is created,
                            // because spBelrovioFlowWork receives its ID.
                            Definition.WorkInfo.ProcessInstanceID = Conversions.ToLong(Definition.DataHub.spBelrovioInsertWFProcessInstance((int)Definition.WorkInfo.ProcessID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, UserSession.PositionID, UserSession.EmployeeID, UserSession.ID, (int)WorkFormID, (int)WorkFormTypeID));
                            Definition.WorkInfo.ID = Conversions.ToLong(Definition.DataHub.spBelrovioFlowWork((int)WorkFormID, (int)WorkFormTypeID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, WorkNote, UserSession.PositionID, UserSession.EmployeeID, UserSession.ID, UserSession.PositionID, adtFlowDate.EnglishDate, adtFlowDate.FarsiDate, (int)Definition.WorkInfo.ProcessInstanceID, atmFlowTime.Hour * 60 + atmFlowTime.Minute));
                            // CurrentProcessStepID is not set on this path, so it keeps whatever
                            // value WorkInfo already holds. The update runs only if that value is
                            // positive.
                            if (Definition.WorkInfo.CurrentProcessStepID > 0)
                                Definition.DataHub.rssqlCommon1.Open("Update tblBelrovioWFWork set CurrentProcessStepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID) + " where ID=" + Conversions.ToString(Definition.WorkInfo.ID));
                            Definition.InitWorkAction();
                        }
                    }
                }
            }
        }

        #endregion

    }
}
