/*
 * Sends the current work item to every destination listed in the parallel-referral list view and
 * prepares the referral form's state beforehand. InitRefer resets flags and controls, sets the
 * flow time from the database server clock, picks the destination lookup views from a system
 * parameter, and finishes by calling FillWorkInfo, which copies the current work row from
 * tblAtashWFWork into form fields. ParallelWork then reads each list row and asks a stored
 * procedure whether history is available, which decides whether to create a new flow, flow with a
 * parallel marker, or collect the work back. All steps share the DataHub recordsets and the static
 * Definition.WorkInfo, and ParallelWork relies on adtEvent and atmFlowTime being set first.
 */
using System;
using System.Runtime.CompilerServices;
using System.Windows.Forms;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;

namespace ProcessExecuter
{
	public partial class frmRefer : DevComponents.DotNetBar.Office2007Form
	{

		/// <summary>
		/// Walks lvParallel from the first row to the last and dispatches each destination. Column
		/// 2 holds the destination position ID, column 3 the priority, column 4 the note, column 5
		/// IsPrivate and column 6 CanEdit. On any exception the catch shows one error box and the
		/// loop stops, but rows already sent stay sent.
		/// </summary>
		public void ParallelWork()
		{
			// Declared outside the loop, so when a row takes no flowing branch this keeps the
			// previous row's work ID, and the CurrentProcessStepID update at the end of the loop
			// targets that ID.
			long newWorkID = 0L;
			// Never changed in this method, so every stored-procedure call receives a wait time of
			// 0.
			long waitTime = 0L;
			long priority = 0L;
			// Set only in the historyState > 0 branch and never reset. The collectResult == 0 path
			// therefore passes the value left by an earlier row, or 0 if no earlier row took that
			// branch.
			long parallelWorkInfo = 0L;
			// In a checked context, the (int) casts of long IDs throw OverflowException when a
			// value is out of Int32 range, and the catch below handles it.
			checked
			{
				try
				{
					int lastIndex = this.lvParallel.Items.Count - 1;
					for (int i = 0; i <= lastIndex; i++)
					{

						// Follow-up targets are fixed at -1 for parallel referrals and are passed
						// unchanged to every flow call.
						long followEmployeeID = -1L;
						long followPositionID = -1L;
						long followUserID = -1L;
						long destPositionID = -1L;
						long destEmployeeID = -1L;
						long destUserID = -1L;

						// Conversion.Val yields 0 for empty or non-numeric text, so such rows skip
						// the lookup and keep -1 for position, employee and user.
						if (Conversion.Val(this.lvParallel.Items[i].SubItems[2].Text) > 0.0)
						{
							destPositionID = (long)System.Math.Round(Conversion.Val(this.lvParallel.Items[i].SubItems[2].Text));
							FormExecuter.Classes.ADORecordSet recordSet = Definition.DataHub.rssqlDynamic;
							// Left join so a position with no employee still returns a row, with
							// isnull mapping missing IDs to -1.
							recordSet.Open("SELECT isnull(EmployeeID,-1) as EmployeeID,isnull(UserID,-1) as UserID From tblPosition a Left Outer Join tblEmployee b On a. EmployeeID=b.ID Where a.ID=" + Conversions.ToString(destPositionID));
							if (recordSet.RecordCount != 0)
							{
								destEmployeeID = Conversions.ToLong(recordSet.Fields("EmployeeID"));
								destUserID = Conversions.ToLong(recordSet.Fields("UserID"));
							}
							recordSet.Close();
							recordSet = null;
						}
						// A priority of -1 means none was chosen and falls back to 3, which
						// matches the default ID that InitRefer gives aslPriority.
						priority = (long)System.Math.Round(Conversion.Val(this.lvParallel.Items[i].SubItems[3].Text));
						if (priority == -1L)
						{
							priority = 3L;
						}
						// Both flags are overwritten on the form for every row, so after the loop
						// they hold the last row's values.
						this.CanEdit = (int)System.Math.Round(Conversion.Val(this.lvParallel.Items[i].SubItems[6].Text));
						this.IsPrivate = (int)System.Math.Round(Conversion.Val(this.lvParallel.Items[i].SubItems[5].Text));
						int flowTypeID = 24;
						// The last minute argument is minutes since midnight from the flow-time
						// picker, for example 14:35 gives 14*60+35 = 875. The sign of the result
						// chooses the branch below: 0, positive or negative.
						int historyState = Definition.DataHub.spAtashIsWorkHistoryAvailable((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, FormExecuter.Classes.UserSession.PositionID, (int)priority, 1, (int)waitTime, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, (int)destEmployeeID, this.atmFlowTime.Hour * 60 + this.atmFlowTime.Minute, (int)Definition.WorkInfo.ProcessInstanceID);
						if (historyState == 0)
						{
							this.IsRead = 0;
							// Creates a new flowed work item with status argument 1 and flow type
							// 24 and returns its ID.
							newWorkID = Definition.DataHub.spAtashCompeletelyFlowWork((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, "", FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)destPositionID, (int)destEmployeeID, (int)destUserID, Strings.Trim(this.lvParallel.Items[i].SubItems[4].Text), (int)followPositionID, (int)followEmployeeID, (int)followUserID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, (int)Definition.WorkInfo.ProcessInstanceID, (int)Definition.WorkInfo.ID, flowTypeID, (int)priority, 1, (int)waitTime, 1, this.atmFlowTime.Hour * 60 + this.atmFlowTime.Minute, this.CanEdit);
							long historyID = -1L;
							// Takes the newest history row written for the new work so the privacy
							// flag can be copied onto it. If none exists, historyID stays -1.
							Definition.DataHub.rssqlDynamic.Open("Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(newWorkID) + " Order By ID Desc");
							if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
							{
								historyID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ID"));
							}
							// Closing here is needed because rssqlDynamic is reused for the two
							// updates that follow.
							Definition.DataHub.rssqlDynamic.Close();
							Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWorkHistory set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(historyID));
							Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(newWorkID));
							// Runs with the same destination position, user and CanEdit flag that
							// were just used for the flow.
							FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, (int)destUserID, 1, FormExecuter.Classes.UserSession.ID, "" + Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, -1, "1900/01/01", "", this.CanEdit);
							Definition.WorkSent = true;
							// A non-positive ID means no work row exists to stamp with the
							// sender's position.
							if (newWorkID > 0L)
							{
								Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set PrevPositionID=" + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + " Where ID=" + Conversions.ToString(newWorkID));
							}
						}
						else if (historyState > 0)
						{
							this.IsRead = 0;
							// The result is stored in parallelWorkInfo and reused later by the
							// spAtashUpdateWork path, possibly on a later row.
							parallelWorkInfo = Definition.DataHub.spAtashGetParallelWorkInfo((int)Definition.WorkInfo.FormTypeID, (int)Definition.WorkInfo.FormID, (int)destPositionID);
							// Same call as the historyState == 0 branch except the status argument
							// is 4 instead of 1.
							newWorkID = Definition.DataHub.spAtashCompeletelyFlowWork((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, "", FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)destPositionID, (int)destEmployeeID, (int)destUserID, Strings.Trim(this.lvParallel.Items[i].SubItems[4].Text), (int)followPositionID, (int)followEmployeeID, (int)followUserID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, (int)Definition.WorkInfo.ProcessInstanceID, (int)Definition.WorkInfo.ID, flowTypeID, (int)priority, 1, (int)waitTime, 4, this.atmFlowTime.Hour * 60 + this.atmFlowTime.Minute, this.CanEdit);
							long historyID = -1L;
							Definition.DataHub.rssqlDynamic.Open("Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(newWorkID) + " Order By ID Desc");
							if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
							{
								historyID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ID"));
							}
							Definition.DataHub.rssqlDynamic.Close();
							Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWorkHistory set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(historyID));
							Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(newWorkID));
							FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, (int)destUserID, 1, FormExecuter.Classes.UserSession.ID, "" + Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, -1, "1900/01/01", "", this.CanEdit);
							Definition.WorkSent = true;
							if (newWorkID > 0L)
							{
								Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set PrevPositionID=" + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + " Where ID=" + Conversions.ToString(newWorkID));
							}
						}
						else if (historyState < 0)
						{
							// The result is handled in layers. A value of 1 first re-checks the
							// current work's status and then falls through to the final else, so
							// it also flows a new work. A negative value only warns. A value of 0
							// updates the existing work in place. Values above 1 flow a new work.
							int collectResult = Definition.DataHub.spAtashCollectWork((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, FormExecuter.Classes.UserSession.PositionID, (int)Definition.WorkInfo.ID);
							if (collectResult == 1)
							{
								FormExecuter.Classes.ADORecordSet recordSet = Definition.DataHub.rssqlCommon1;
								// Uses rssqlCommon1 rather than rssqlDynamic, so this read does
								// not disturb the shared dynamic recordset.
								recordSet.Open("Select * From tblAtashWFWork Where ID=" + Conversions.ToString(Definition.WorkInfo.ID));
								if (recordSet.RecordCount > 0)
								{
									// Looks for other work in the same process instance and at the
									// same current position whose status is 1 or 2. If there is
									// none, the current work itself is set back to status 1.
									Definition.DataHub.rssqlCommon2.Open("Select * From tblAtashWFWork Where ProcessInstanceID=" + Conversions.ToString(recordSet.Fields("ProcessInstanceID")) + " and CurrentPositionID=" + Conversions.ToString(recordSet.Fields("CurrentPositionID")) + " and StatusTypeID in (1,2)");
									if (Definition.DataHub.rssqlCommon2.RecordCount == 0)
									{
										Definition.DataHub.rssqlCommand3.Open("Update tblAtashWFWork set StatusTypeID=1 Where ID=" + Conversions.ToString(Definition.WorkInfo.ID));
									}
									recordSet.Close();
								}
								recordSet.Close();
								recordSet = null;
							}
							if (collectResult < 0)
							{
								// The warning is suppressed when the flow runs automatically, so
								// automatic runs produce no dialog.
								if (!Definition.HasAutomaticFlow)
								{
									Definition.FarsiMessageBox("اشکال", "هم اکنون اين كار در فهرست کاري شما وجود دارد.");
								}
							}
							else
							{
								if (collectResult == 0)
								{
									this.IsRead = 0;
									// Flow type 2 is used only for this in-place update. The other
									// calls keep the initial 24.
									flowTypeID = 2;
									// Updates the existing work Definition.WorkInfo.ID instead of
									// creating a new row. The pause and follow-up values come from
									// FillWorkInfo, and the follow-up employee and user fields
									// come from the form.
									newWorkID = Definition.DataHub.spAtashUpdateWork((int)Definition.WorkInfo.ID, this.IsRead, this.CanEdit, (int)destPositionID, FormExecuter.Classes.UserSession.PositionID, (int)priority, 1, (int)waitTime, 1, Conversions.ToString(this.PauseDate), this.FarsiPauseDate, (int)this.FollowUpPositionID, (int)this.FollowUpEmployeeID, (int)this.FollowUpUserID, Conversions.ToString(this.FollowUpDeadlineDate), this.FarsiFollowUpDeadlineDate, FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)destPositionID, (int)destEmployeeID, (int)destUserID, (int)followPositionID, (int)followEmployeeID, (int)followUserID, flowTypeID, Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, Strings.Trim(this.lvParallel.Items[i].SubItems[4].Text), Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, (int)parallelWorkInfo, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, this.atmFlowTime.Hour * 60 + this.atmFlowTime.Minute);
									// A result of -1 ends the whole method, not just this row, so
									// later destinations in the list are not processed.
									if (newWorkID == -1L)
									{
										Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، گردش کار انجام نشد. نگهدارنده سيستم را مطلع نماييد.");
										return;
									}
									long historyID = -1L;
									// Uses WorkInfo.ID rather than newWorkID because the history
									// belongs to the updated existing work.
									Definition.DataHub.rssqlDynamic.Open("Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " Order By ID Desc");
									if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
									{
										historyID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ID"));
									}
									Definition.DataHub.rssqlDynamic.Close();
									Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWorkHistory set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(historyID));
									Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(Definition.WorkInfo.ID));
									FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, (int)destUserID, 1, FormExecuter.Classes.UserSession.ID, "" + Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, -1, "1900/01/01", "", this.CanEdit);
									Definition.WorkSent = true;
								}
								else
								{
									this.IsRead = 0;
									// flowTypeID is still 24 here, because only the collectResult
									// == 0 branch changes it.
									newWorkID = Definition.DataHub.spAtashCompeletelyFlowWork((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, "", FormExecuter.Classes.UserSession.PositionID, FormExecuter.Classes.UserSession.EmployeeID, FormExecuter.Classes.UserSession.ID, (int)destPositionID, (int)destEmployeeID, (int)destUserID, Strings.Trim(this.lvParallel.Items[i].SubItems[4].Text), (int)followPositionID, (int)followEmployeeID, (int)followUserID, this.adtEvent.EnglishDate, this.adtEvent.FarsiDate, (int)Definition.WorkInfo.ProcessInstanceID, (int)Definition.WorkInfo.ID, flowTypeID, (int)priority, 1, (int)waitTime, 4, this.atmFlowTime.Hour * 60 + this.atmFlowTime.Minute, this.CanEdit);
									long historyID = -1L;
									Definition.DataHub.rssqlDynamic.Open("Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(newWorkID) + " Order By ID Desc");
									if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
									{
										historyID = Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("ID"));
									}
									Definition.DataHub.rssqlDynamic.Close();
									Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWorkHistory set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(historyID));
									Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set IsPrivate= " + Conversions.ToString(this.IsPrivate) + " Where ID = " + Conversions.ToString(newWorkID));
									FormExecuter.Classes.DataLayout.SearchLegalPos((int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, (int)destPositionID, (int)destUserID, 1, FormExecuter.Classes.UserSession.ID, "" + Conversions.ToString(this.adtEvent.EnglishDate), this.adtEvent.FarsiDate, -1, "1900/01/01", "", this.CanEdit);
									Definition.WorkSent = true;
									if (newWorkID > 0L)
									{
										Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set PrevPositionID=" + Conversions.ToString(FormExecuter.Classes.UserSession.PositionID) + " Where ID = " + Conversions.ToString(newWorkID));
									}
								}
							}
						}
						// Runs after every row, so when no flow happened on this row it stamps
						// whichever work ID was produced last.
						if (Definition.WorkInfo.CurrentProcessStepID > 0L)
						{
							Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set CurrentProcessStepID=" + Conversions.ToString(Definition.WorkInfo.CurrentProcessStepID) + " Where ID=" + Conversions.ToString(newWorkID));
						}
					}
				}
				catch (Exception projectError)
				{
					// Records the exception in the Visual Basic runtime error state, then clears
					// it after the message so no stale error remains.
					ProjectData.SetProjectError(projectError);
					Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، عمليات انجام نشد. نگهدارنده سيستم را مطلع نماييد.");
					ProjectData.ClearProjectError();
				}
			}
		}

		/// <summary>
		/// Copies the row for Definition.WorkInfo.ID into form fields. If no row matches, every
		/// field keeps its earlier value.
		/// </summary>
		public void FillWorkInfo()
		{
			FormExecuter.Classes.ADORecordSet recordSet = Definition.DataHub.rssqlHelpQuery;
			// Two left-join chains resolve the employee and user of both the current and the
			// previous position. Every nullable column gets a sentinel: -1 for IDs, an empty
			// string for text and 1900/01/01 for dates. PauseDate and FarsiPauseDate are literal
			// constants, not columns.
			recordSet.Open("SELECT isnull(PrevPositionID,-1) as PrevPositionID, isnull(c.EmployeeID,-1) as PrevEmployeeID,isnull(d.UserID,-1) as PrevUserID,isnull(CurrentPositionID,-1) as CurrentPositionID, isnull(a.EmployeeID,-1) as CurrentEmployeeID,isnull(b.UserID,-1) as CurrentUserID,isnull(tblAtashWFWork.Note,'') as Note,isnull(FollowUpPositionID,-1) as FollowUpPositionID,isnull(IsRead,-1) as IsRead,isnull(PriorityID,-1) as PriorityID,isnull(CollectEndWorkID,-1) as CollectEndWorkID,isnull(ProcessInstanceID,-1) as ProcessInstanceID, isnull(FarsiLastReceiveDate,'') as FarsiLastReceiveDate,isnull(LastReceiveDate,'1900/01/01') as LastReceiveDate,'' as FarsiPauseDate,'1900/01/01' as PauseDate,isnull(FarsiFollowUpDeadlineDate,'') as FarsiFollowUpDeadlineDate,isnull(FollowUpDeadlineDate,'1900/01/01') as FollowUpDeadlineDate From tblAtashWFWork Left Outer Join tblPosition a On tblAtashWFWork.CurrentPositionID=a.ID Left Outer Join tblEmployee b On a.EmployeeID=b.ID  Left Outer Join tblPosition c On tblAtashWFWork.PrevPositionID=c.ID Left Outer Join tblEmployee d On c.EmployeeID=d.ID Where tblAtashWFWork.ID=" + Conversions.ToString(Definition.WorkInfo.ID));
			if (recordSet.RecordCount != 0)
			{
				// Safe to convert directly because the query's isnull guarantees a date string is
				// present.
				this.LastReceiveDate = Conversions.ToDate(recordSet.Fields("LastReceiveDate"));
				this.FarsiLastReceiveDate = Conversions.ToString(recordSet.Fields("FarsiLastReceiveDate"));
				this.ProcessInstanceID = Conversions.ToLong(recordSet.Fields("ProcessInstanceID"));
				this.CollectEndWorkID = Conversions.ToLong(recordSet.Fields("CollectEndWorkID"));
				this.PriorityID = Conversions.ToLong(recordSet.Fields("PriorityID"));
				this.IsRead = Conversions.ToInteger(recordSet.Fields("IsRead"));
				// The edit flag comes from a permission check for the session's position, not from
				// the work row.
				this.CanEdit = Definition.HasEditPermission(Definition.WorkInfo.FormID, Definition.WorkInfo.FormTypeID, FormExecuter.Classes.UserSession.PositionID);
				// Always receives the constant 1900/01/01 from the query, whatever pause state the
				// row has.
				this.PauseDate = Conversions.ToDate(recordSet.Fields("PauseDate"));
				this.FarsiPauseDate = Conversions.ToString(recordSet.Fields("FarsiPauseDate"));
				this.FollowUpDeadlineDate = Conversions.ToDate(recordSet.Fields("FollowUpDeadlineDate"));
				this.FarsiFollowUpDeadlineDate = Conversions.ToString(recordSet.Fields("FarsiFollowUpDeadlineDate"));
				this.FollowUpPositionID = Conversions.ToLong(recordSet.Fields("FollowUpPositionID"));
				this.Note = Conversions.ToString(recordSet.Fields("Note"));
				this.CurrentPositionID = Conversions.ToLong(recordSet.Fields("CurrentPositionID"));
				this.CurrentEmployeeID = Conversions.ToLong(recordSet.Fields("CurrentEmployeeID"));
				this.CurrentUserID = Conversions.ToLong(recordSet.Fields("CurrentUserID"));
				this.PrevPositionID = Conversions.ToLong(recordSet.Fields("PrevPositionID"));
				this.PrevEmployeeID = Conversions.ToLong(recordSet.Fields("PrevEmployeeID"));
				this.PrevUserID = Conversions.ToLong(recordSet.Fields("PrevUserID"));
			}
			recordSet.Close();
			recordSet = null;
		}

		/// <summary>
		/// Resets the form for a new referral and then loads the current work. It must run before
		/// ParallelWork, which reads atmFlowTime, adtEvent and the fields set here.
		/// </summary>
		public void InitRefer()
		{
			this.lblBack.Visible = false;
			this.adtBack.Visible = false;
			this.cmdBackDate.Visible = false;
			// A new parallel-referral form instance is created on each initialisation.
			this.frmPRefer = new frmParallelRefer();
			FormExecuter.Classes.ADORecordSet recordSet = Definition.DataHub.rssqlCommon2;
			// Reads the time from the database server rather than the local machine, so flow times
			// follow the server clock.
			recordSet.Open("select Top 1 getDate() as CurTime from tblAtashSystemParameters");
			checked
			{
				if (recordSet.RecordCount > 0)
				{
					// Strings.InStr and Strings.Mid are 1-based. The scan starts at the first
					// colon and walks left until it finds a space.
					long colonPos = Strings.InStr(1, recordSet.Fields(0).ToString(), ":", CompareMethod.Text);
					long spacePos = colonPos - 1L;
					// For a value rendered as "<date> 9:05:00 AM", the scan stops on the space
					// before 9. If no space exists, spacePos drops to 0.
					while ((spacePos >= 1L) && Operators.CompareString(Strings.Mid(recordSet.Fields(0).ToString(), (int)spacePos, 1), " ", false) != 0)
					{
						spacePos--;
					}
					// Substring is 0-based, so passing the 1-based index of the space starts just
					// after it and yields "9:05:00 AM". With spacePos 0 the whole string is
					// parsed.
					this.atmFlowTime.SetTime(Conversions.ToDate(recordSet.Fields(0).ToString().Substring((int)spacePos)));
				}
				recordSet.Close();
				recordSet = null;
				// The flow date uses the local machine's date, unlike the flow time, which comes
				// from the server.
				this.adtFlowDate.EnglishDate = DateTime.Now.Date;
				this.HasResponseTime = false;
				this.HasFollower = false;
				this.cmdSavePushed = false;
				Definition.WorkFinished = false;
				Definition.WorkSent = false;
				this.SavedFirstTime = true;
				this.NoteSaved = false;
				// The action's edit permission decides both the checkbox and the global
				// Definition.CanEditWork. A value other than 1 locks editing off.
				if (Definition.ActionCanEdit == 1)
				{
					this.chkCanEdit.Checked = true;
					this.chkCanEdit.Enabled = true;
					Definition.CanEditWork = 1;
				}
				else
				{
					this.chkCanEdit.Checked = false;
					this.chkCanEdit.Enabled = false;
					Definition.CanEditWork = 0;
				}
				this.chkIsPrivate.Checked = false;
				this.lblLastDate.Text = "";
				this.lblLastTime.Text = "";
				this.ResponseTime = -1L;
				this.lvParallel.Items.Clear();
				this.aslPriority.OLEConnectionString = Definition.OLEConnectionString;
				this.aslPriority.ViewMajor = "vwAtashWFPriorityMajor";
				this.aslPriority.ViewMinor = "vwAtashWFPriorityMinor";
				this.aslPriority.ID = 3;
				// With length 0 the array still gets one slot, since its size is PositionGroup_Len
				// + 1.
				this.PositionGroup_Len = 0L;
				this.PositionGroup = new ProcessExecuter.frmRefer.PositionInfo[(int)(this.PositionGroup_Len + 1L)];
				this.aslDest.OLEConnectionString = Definition.OLEConnectionString;
				this.aslDest.ViewMinor = "vwPositionMinor";
				this.aslDest.ViewMajor = "vwPosition_Employee_Special3";
				// System parameter 944 chooses the destination view. Value 0 keeps Special3 and
				// every other value selects Special1. If the parameter row is missing, the
				// Special3 default set above stays.
				Definition.DataHub.rssqlCommon2.Open("Select * From tblAtashSystemParameters where ID=944");
				if (Definition.DataHub.rssqlCommon2.RecordCount > 0)
				{
					if (Operators.ConditionalCompareObjectEqual(Definition.DataHub.rssqlCommon2.Fields("Value"), 0, false))
					{
						this.aslDest.ViewMajor = "vwPosition_Employee_Special3";
					}
					else if (Operators.ConditionalCompareObjectEqual(Definition.DataHub.rssqlCommon2.Fields("Value"), 1, false))
					{
						this.aslDest.ViewMajor = "vwPosition_Employee_Special1";
					}
					else
					{
						this.aslDest.ViewMajor = "vwPosition_Employee_Special1";
					}
				}
				Definition.DataHub.rssqlCommon2.Close();
				this.aslFollower.OLEConnectionString = Definition.OLEConnectionString;
				this.aslFollower.ViewMajor = "vwPosition_Employee_Special3";
				this.aslFollower.ViewMinor = "vwPositionMinor";
				this.adtEvent.EnglishDate = DateTime.Now.Date;
				// A quick reply always goes back to the sender. The destination is fixed and
				// locked, the optional controls are hidden, and Send moves into Save's position.
				if (Definition.IsCalledForQuickReply)
				{
					this.aslDest.ID = (int)Definition.SenderPositionID;
					this.aslDest.Enabled = false;
					this.tabItem2.Visible = false;
					this.chkIsPrivate.Visible = false;
					this.cmdFinish.Visible = false;
					this.cmdSuspend.Visible = false;
					this.cmdSave.Visible = false;
					this.cmdSend.Left = this.cmdSave.Left;
				}
				else
				{
					// Every control hidden for a quick reply is shown again, because the same form
					// instance can be reinitialised for a normal referral.
					this.aslDest.Enabled = true;
					this.tabItem2.Visible = true;
					this.chkIsPrivate.Visible = true;
					this.cmdFinish.Visible = true;
					this.cmdSuspend.Visible = true;
					this.cmdSave.Visible = true;
				}
				// Runs last so the work fields are loaded after all flags have been reset.
				this.FillWorkInfo();
			}
		}
	}
}
