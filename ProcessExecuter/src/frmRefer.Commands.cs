using System;
using System.Windows.Forms;
using System.Drawing;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using FormExecuter;
using FormExecuter.Classes;
using System.Runtime.CompilerServices;
using LorbeNia;

namespace ProcessExecuter
{
public partial class frmRefer : DevComponents.DotNetBar.Office2007Form
{

	/// <summary>
	/// Loads the work's latest state into the form: the form and process labels, the last note and
	/// its writer, the previous sender as destination, SavedFirstTime, the process IDs, the next
	/// steps, and the tab-2 buttons.
	/// </summary>
	public void ViewWorkInfo()
	{
		HasHistory = false;
		ADORecordSet rsHistory = Definition.DataHub.rssqlHelpQuery;
		// The isnull defaults act as markers. '1900/01/01' means no deadline, and -1 means no
		// follower or priority.
		rsHistory.Open("Select Top 1 *,isnull(FollowUpDeadlineDate,'1900/01/01') as TestNullFollowUpDeadlineDate,isnull(FollowUpPositionID,-1) as TestNullFollowUpPositionID,isnull(PriorityID,-1) as TestNullPriorityID,isnull(FormType,'') as TestNullFormType,isnull(CurrentProcessStepName,'') as TestNullCurrentProcessStepName,isnull(ProcessName,'') as TestNullProcessName,isnull(Note,'') as TestNullNote From vwAtashWFWork Where ID=" + Conversions.ToString(Definition.WorkInfo.ID) + " And (EventTypeID=1 or  EventTypeID=24 or EventTypeID=25 or  EventTypeID=38 or EventTypeID=39 ) Order By WorkTrackID Desc");
		if (rsHistory.RecordCount > 0)
		{
			HasHistory = true;
			lblFormVal.Text = Conversions.ToString(rsHistory.Fields("FormID"));
			lblFormTypeVal.Text = Conversions.ToString(rsHistory.Fields("FormTypeID"));
			txtNote.Text = Conversions.ToString(rsHistory.Fields("TestNullNote"));
            lblProcessNameVal.Text = Conversions.ToString(rsHistory.Fields("TestNullProcessName"));
            lblActivityVal.Text = Conversions.ToString(rsHistory.Fields("TestNullCurrentProcessStepName"));
            txtNote.Text = Conversions.ToString(rsHistory.Fields("TestNullNote"));
            aslPriority.ID = Conversions.ToInteger(rsHistory.Fields("TestNullPriorityID"));
            aslFollower.ID = Conversions.ToInteger(rsHistory.Fields("TestNullFollowUpPositionID"));
            // The marker date means no deadline was set, so the date control is cleared.
            if (ObjectType.ObjTst(rsHistory.Fields("TestNullFollowUpDeadlineDate"), "1900/01/01", false) != 0)
				adtDeadline.EnglishDate = Conversions.ToDate(rsHistory.Fields("TestNullFollowUpDeadlineDate"));
			else
			{
				adtDeadline.SetNull();
			}
			Definition.DataHub.rssqlDynamic.Open("SELECT top 1 isnull(FarsiEventDate,'') as FarsiEventDate,isnull(EventTime,-1) as EventTime,isnull(FromEmployeeID,-1) as FromEmployeeID,isnull(FromUser,'') as FromUser,isnull(FromPosition,'') as FromPosition From vwAtashWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " and ((EventTypeID = 22)or(EventTypeID = 24)or(EventTypeID = 9)or(EventTypeID = 10)or(EventTypeID = 11)or(EventTypeID = 30)or(EventTypeID = 31)or(EventTypeID = 32)or(EventTypeID = 33)or(EventTypeID=38) or(EventTypeID=39) ) ORDER BY ID DESC ");
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				lblLastDate.Text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("FarsiEventDate"));
				lblLastTime.Text = "";
				// EventTime is minutes since midnight; 545 shows as "9:5", with no padding. The -1
				// null marker and 0 show no time.
				if (ObjectType.ObjTst(Definition.DataHub.rssqlDynamic.Fields("EventTime"), 0, false) > 0)
					lblLastTime.Text = Conversions.ToString(ObjectType.StrCatObj(ObjectType.StrCatObj(Conversion.Int(ObjectType.DivObj(Definition.DataHub.rssqlDynamic.Fields("EventTime"), 60)), ":"), ObjectType.ModObj(Definition.DataHub.rssqlDynamic.Fields("EventTime"), 60)));
				lblCreatorPosition.Text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("FromPosition"));
				lblCreatorUser.Text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("FromUser"));
				CreatorPicture.Image = null;
				// -1 is the null marker, so no picture is looked up.
				if (ObjectType.ObjTst(Definition.DataHub.rssqlDynamic.Fields("FromEmployeeID"), -1, false) != 0)
					ShowImage(Conversions.ToLong(Definition.DataHub.rssqlDynamic.Fields("FromEmployeeID")));
			}
			else
			{
				lblLastDate.Text = "";
				lblLastTime.Text = "";
				lblCreatorPosition.Text = "";
				lblCreatorUser.Text = "";
			}
			Definition.DataHub.rssqlDynamic.Close();

			Definition.DataHub.rssqlDynamic.Open("SELECT top 1 isnull(FarsiEventDate,'') as FarsiEventDate,isnull(EventTime,-1) as EventTime,isnull(FromEmployeeID,-1) as FromEmployeeID,isnull(FromUser,'') as FromUser,isnull(FromPosition,'') as FromPosition,isnull(FromPositionID,-1) as FromPositionID From vwAtashWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " and ((EventTypeID = 2)or(EventTypeID = 35)or(EventTypeID = 23)or(EventTypeID = 24)or(EventTypeID = 25)or(EventTypeID = 37)or(EventTypeID = 38)or(EventTypeID = 39)) ORDER BY ID DESC ");
			if (Definition.DataHub.rssqlDynamic.RecordCount > 0)
			{
				// By default the destination is the previous sender. With no sender position it is
				// cleared.
				if (ObjectType.ObjTst(Definition.DataHub.rssqlDynamic.Fields("FromPositionID"), -1, false) == 0)
					aslDest.SetNull();
				else
				{
					aslDest.ID = Conversions.ToInteger(Definition.DataHub.rssqlDynamic.Fields("FromPositionID"));
				}
				lblPrevPositionVal.Text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("FromPosition"));
				lblPrevUserVal.Text = Conversions.ToString(Definition.DataHub.rssqlDynamic.Fields("FromUser"));
			}
			else
			{
				lblPrevPositionVal.Text = "";
				lblPrevUserVal.Text = "";
			}
			Definition.DataHub.rssqlDynamic.Close();
		}
		rsHistory.Close();
		rsHistory = null;
		// lngLastRefer stays 0 when the work was never referred to the user's position, and then
		// SavedFirstTime stays true.
		long lngLastRefer = 0L;
		ADORecordSet rs = Definition.DataHub.rssqlHelpQuery;
		rs.Source = "Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " and ToPositionID=" + Conversions.ToString(UserSession.PositionID) + " Order By ID Desc";
		rs.Open();
		if (rs.RecordCount > 0)
			lngLastRefer = Conversions.ToLong(rs.Fields("ID"));
		rs.Close();

		SavedFirstTime = true;
		if (lngLastRefer > 0L)
		{
			// SavedFirstTime turns false only if a history row with no destination, of these event
			// types, follows the last referral to this position.
			rs.Source = "Select Top 1 * From tblAtashWFWorkHistory Where WorkID=" + Conversions.ToString(Definition.WorkInfo.ID) + " and ToPositionID is null and EventTypeID in (9,10,11,22,24,32,33,38) and ID>" + Conversions.ToString(lngLastRefer) + " Order By ID Desc ";
			rs.Open();
			if (rs.RecordCount > 0)
				SavedFirstTime = false;
			rs.Close();
		}

		rs = null;

        // Reset first, so that a work with no model instance (the inner join returns no row) keeps
        // -1 in all three IDs.
        Definition.WorkInfo.ProcessInstanceID = -1L;
        Definition.WorkInfo.CurrentProcessStepID = -1L;
        Definition.WorkInfo.ProcessID = -1L;

		ADORecordSet rsPID = Definition.DataHub.rssqlHelpQuery;
		rsPID.Open("Select isnull(ModelID,-1) as ModelID, isnull(CurrentProcessStepID,-1) as CurrentProcessStepID,isnull(ProcessInstanceID,-1) as ProcessInstanceID From tblAtashWFWork Inner Join tblAtashModelInstances on tblAtashModelInstances.ID=ProcessInstanceID Where tblAtashWFWork.ID=" + Conversions.ToString(Definition.WorkInfo.ID));
		if (rsPID.RecordCount > 0)
		{
			Definition.WorkInfo.ProcessInstanceID = Conversions.ToLong(rsPID.Fields("ProcessInstanceID"));
			Definition.WorkInfo.CurrentProcessStepID = Conversions.ToLong(rsPID.Fields("CurrentProcessStepID"));
			Definition.WorkInfo.ProcessID = Conversions.ToLong(rsPID.Fields("ModelID"));
		}
		rsPID.Close();
		rsPID = null;


		// Runs after the history lookup. A single next state with a position replaces the
		// destination set above.
		if (Definition.SysParameters.HasProcessDef)
			FillNextStepInfo(Definition.WorkInfo.ID);

		
		// The tab-2 buttons copy the enabled state and place of the tab-1 buttons.
		cmdSend2.Enabled = cmdSend.Enabled;
		cmdSend2.Left = cmdSend.Left;
		cmdSend2.Top = cmdSend.Top;
		cmdCancel2.Enabled = cmdCancel.Enabled;
		cmdCancel2.Left = cmdCancel.Left;
		cmdCancel2.Top = cmdCancel.Top;

	}

	/// <summary>
	/// Blank gives -1, and exactly "True" gives 1, case-sensitive. Otherwise slashes are removed
	/// and the leading number is rounded, so "1400/05/12" gives 14000512 and "12ab" gives 12. Any
	/// exception returns 0, the default.
	/// </summary>
	public long DBVal(string str)
	{
		long functionReturnValue = default(long);
		try
		{
			Information.Err().Clear();
			if (Operators.CompareString(Strings.Trim(str), "", false) == 0)
				functionReturnValue = -1L;
			else
			{
				if (Operators.CompareString(str, "True", false) == 0)
					functionReturnValue = 1L;
				else
				{
					str = Strings.Replace(str, "/", "", 1, Strings.Len(str), Constants.vbTextCompare);
					functionReturnValue = checked((long)Math.Round(Conversion.Val(str)));
				}
			}
		}
		catch (Exception ex)
		{
			ProjectData.SetProjectError(ex);
			if (Information.Err().Number == 6)
				functionReturnValue = 0L;
			ProjectData.ClearProjectError();
		}

		return functionReturnValue;
	}

	/// <summary>
	/// Replaces the fixed Persian placeholders with the user, employee, position and form IDs.
	/// Conversion.Str puts a leading space before non-negative numbers, so 5 becomes " 5".
	/// </summary>
	public string SpecCondition(string cond)
	{
		string txt = cond;

		txt = Strings.Replace(txt, "مشخصه كاربر", Conversion.Str(UserSession.ID), 1, -1, Constants.vbBinaryCompare);
		txt = Strings.Replace(txt, "مشخصه كارمند", Conversion.Str(UserSession.EmployeeID), 1, -1, Constants.vbBinaryCompare);
		txt = Strings.Replace(txt, "مشخصه موقعيت كاربر", Conversion.Str(UserSession.PositionID), 1, -1, Constants.vbBinaryCompare);
		txt = Strings.Replace(txt, "مشخصه شماره رايانه اي فرم", Conversion.Str(Definition.WorkInfo.FormID), 1, -1, Constants.vbBinaryCompare);

		return txt;
	}

	public class PositionInfo
	{

		public long PositionID;
		public string PositionName;
		public long EmployeeID;
        public string EmployeeName;
	}
	/// <summary>
	/// Moves the parallel rows into the dialog rather than copying them, since a ListViewItem can
	/// belong to only one ListView at a time. Remove must precede Add.
	/// </summary>
	private void cmdNew_Click(object sender, EventArgs e)
	{
        frmPRefer.InitPRefer();
        frmPRefer.txtNote.Text = Strings.Trim(txtNote.Text);
		// No priority unless this form has one.
		frmPRefer.aslPriority.ID = -1;
		frmPRefer.FormStatus = -1;
		if (!aslPriority.IsNull)
			frmPRefer.aslPriority.ID = aslPriority.ID;
		frmPRefer.chkGroupRefer.Checked = false;
		frmPRefer.chkGroupRefer.Enabled = true;
		// The parallel dialog skips this destination when adding.
		frmPRefer.aslPrevDest.ID = aslDest.ID;
		frmPRefer.lvPrevParallel.Items.Clear();
		while (lvParallel.Items.Count > 0)
		{
			ListViewItem lvi = new ListViewItem();
			lvi = lvParallel.Items[0];
			lvParallel.Items.Remove(lvi);
			frmPRefer.lvPrevParallel.Items.Add(lvi);
		}
		// The rows come back whether the dialog ended with OK or Cancel. The list changes only
		// when OK added or replaced a row.
		frmPRefer.ShowDialog();
		lvParallel.Items.Clear();
		while (frmPRefer.lvPrevParallel.Items.Count > 0)
		{
			ListViewItem lvi = new ListViewItem();
			lvi = frmPRefer.lvPrevParallel.Items[0];
			frmPRefer.lvPrevParallel.Items.Remove(lvi);
			lvParallel.Items.Add(lvi);
		}
	}

	private void cmdDelete_Click(object sender, EventArgs e)
	{
		// MultiSelect is off, so at most one row is selected. It is removed only after
		// confirmation, and the remaining rows are renumbered.
		if (lvParallel.SelectedItems.Count > 0)
			if (Definition.Confirm("انصراف از ارجاع", "آيا از ارجاع انتخاب شده صرف نظر می کنید؟") == Definition.YesNo.Yes)
			{
				lvParallel.Items.Remove(lvParallel.SelectedItems[0]);
				Definition.RefreshLVRows(lvParallel, 0);
			}
	}

	private void cmdNewNote_Click(object sender, EventArgs e)
	{
		txtNote.Text = "";
		lblCreatorPosition.Text = "";
		lblCreatorUser.Text = "";
		lblLastDate.Text = "";
		lblLastTime.Text = "";
		CreatorPicture.Image = null;
	}

	private void cmdSelectNote_Click(object sender, EventArgs e)
	{
		frmcommonnote = new frmCommonNote();
		frmcommonnote.ShowDialog();
		// An empty Definition.CommonNote leaves the current note as it is.
		if (Operators.CompareString(Definition.CommonNote, "", false) != 0)
			txtNote.Text = Definition.CommonNote;
	}

	private void cmdAddtoNotes_Click(object sender, EventArgs e)
	{
		// A blank note is skipped. A note already stored for the user is not added again.
		if (Operators.CompareString(Strings.Trim(txtNote.Text), "", false) != 0)
			if (Definition.DataHub.spAtashIsWFCommonNoteAvailable(UserSession.ID, txtNote.Text) == 0)
				Definition.DataHub.spAtashInsertWFCommonNote(UserSession.ID, txtNote.Text);
	}

	/// <summary>
	/// Toggles the suspend-until date, its label and its button together.
	/// </summary>
	private void cmdSuspend_Click(object sender, EventArgs e)
	{
		if (lblBack.Visible == false)
		{
			lblBack.Visible = true;
			adtBack.Visible = true;
			cmdBackDate.Visible = true;
		}
		else
		{
			lblBack.Visible = false;
			adtBack.Visible = false;
			cmdBackDate.Visible = false;
		}
	}

	/// <summary>
	/// Suspends the work until the adtBack date (status argument 2), then reloads the form from the
	/// database.
	/// </summary>
	private void cmdBackDate_Click(object sender, EventArgs e)
	{
		lblBack.Visible = false;
		adtBack.Visible = false;
		cmdBackDate.Visible = false;
		SaveWork();
		FillWorkInfo();
		checked
		{
			// checked: IDs beyond the int range throw instead of wrapping.
			Definition.DataHub.spAtashUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)CurrentPositionID, (int)PrevPositionID, (int)PriorityID, 1, -1, 2, Conversions.ToString(adtBack.EnglishDate), adtBack.FarsiDate, (int)FollowUpPositionID, -1, -1, Conversions.ToString(FollowUpDeadlineDate), FarsiFollowUpDeadlineDate, UserSession.PositionID, UserSession.EmployeeID, UserSession.ID, -1, -1, -1, -1, -1, -1, 7, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(LastReceiveDate), FarsiLastReceiveDate, (int)CollectEndWorkID, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute);
		}
		ViewWorkInfo();

	}

	private void cmdCancel_Click(object sender, EventArgs e)
	{
		this.Close();
	}

	/// <summary>
	/// Ends the work in two writes. A direct update sets StatusTypeID 3 with the end user, date and
	/// time, then spAtashUpdateWork records status 3. If the procedure returns -1, a message is
	/// shown and Definition.WorkFinished is not set.
	/// </summary>
	public void TerminateWork()
	{
		if (Definition.Confirm("هشدار", "آیا از خاتمه گردش کار اطمینان دارید؟") == Definition.YesNo.Yes)
		{
            // EndTime is minutes since midnight; 14:30 gives 870.
            Definition.DataHub.rssqlDynamic.Open("Update tblAtashWFWork set StatusTypeID=3, EndedByUserID = " + Conversions.ToString(UserSession.ID) + ",EndDate='" + Conversions.ToString(adtEvent.EnglishDate) + "',FarsiEndDate='" + adtEvent.FarsiDate + "',EndTime=" + Conversions.ToString(checked(atmFlowTime.Hour * 60 + atmFlowTime.Minute)) + " Where ID=" + Conversions.ToString(Definition.WorkInfo.ID));
			if (checked(Definition.DataHub.spAtashUpdateWork((int)Definition.WorkInfo.ID, IsRead, CanEdit, (int)CurrentPositionID, (int)PrevPositionID, (int)PriorityID, 1, -1, 3, Conversions.ToString(PauseDate), FarsiPauseDate, (int)FollowUpPositionID, -1, -1, Conversions.ToString(FollowUpDeadlineDate), FarsiFollowUpDeadlineDate, UserSession.PositionID, UserSession.EmployeeID, UserSession.ID, -1, -1, -1, -1, -1, -1, 7, Conversions.ToString(adtEvent.EnglishDate), adtEvent.FarsiDate, Strings.Trim(txtNote.Text), Conversions.ToString(LastReceiveDate), FarsiLastReceiveDate, (int)CollectEndWorkID, (int)Definition.WorkInfo.FormID, (int)Definition.WorkInfo.FormTypeID, atmFlowTime.Hour * 60 + atmFlowTime.Minute)) == -1)
			{
				Definition.FarsiMessageBox("اشکال", "به دليل بروز اشکال، پايان گردش کار انجام نشد. نگهدارنده سيستم را مطلع نماييد.");
				return;
			}
			Definition.WorkFinished = true;
		}
		else
		{
			Definition.WorkFinished = false;
		}
	}

	/// <summary>
	/// Under IsNewVersion, only the work's creator, or a user with permission 12 on the form type,
	/// may end the work.
	/// </summary>
	private void cmdFinish_Click(object sender, EventArgs e)
	{

		var Ok = true;
		if (Definition.IsNewVersion)
		{
			ADORecordSet rs = Definition.DataHub.rssqlDynamic;
			// rssqlDynamic is shared, so any open recordset is closed before reuse.
			if (rs.State == ADORecordSetStates.adStateOpen)
				rs.Close();
			Ok = false;
			rs.Open("Select * From tblAtashWFWork Where ID=" + Conversions.ToString(Definition.WorkInfo.ID) + " and CreatorUserID=" + Conversions.ToString(UserSession.ID));

			if (rs.RecordCount > 0)
				Ok = true;
			rs.Close();
			rs = null;
			if (!Ok)
			{
				if (!Definition.HasPermission(Definition.WorkInfo.FormTypeID, 12L))
				{
					Definition.FarsiMessageBox("خطا", "این کار در فهرست کاری شما نیست. بنابراین نمی توانید گردش آنرا خاتمه دهید.");
					return;
				}
			}
		}
		// SaveWork and FillWorkInfo run before TerminateWork, which passes CurrentPositionID,
		// PriorityID and the other work fields to spAtashUpdateWork.
		SaveWork();
		FillWorkInfo();
		TerminateWork();
		// The form closes only when the user confirmed and the termination succeeded.
		if (Definition.WorkFinished)
			this.Close();
	}

	private void cmdSave_Click(object sender, EventArgs e)
	{
		SaveWork();
        NoteSaved = true;

    }

	private void cmdSend_Click(object sender, EventArgs e)
	{
		// Saves before referring for a quick reply, or when the note was not saved. The | operator
		// evaluates both operands.
		if (Definition.IsCalledForQuickReply | !NoteSaved)
		{
			SaveWork();
			ReferWork();
            NoteSaved = true;

        }
		else
		{
			ReferWork();
		}
	}

	private void cmdEdit_Click(object sender, EventArgs e)
	{
		if (lvParallel.SelectedItems.Count > 0)
		{
			frmPRefer.InitPRefer();
			// A valid index, so the dialog replaces this row instead of adding one.
			frmPRefer.FormStatus = lvParallel.SelectedItems[0].Index;
			frmPRefer.txtNote.Text = Strings.Trim(lvParallel.SelectedItems[0].SubItems[4].Text);
			// The priority comes from this form's selector, not from column 3 of the row.
			frmPRefer.aslPriority.ID = aslPriority.ID;
			frmPRefer.chkCanEdit.Checked = Conversion.Val(lvParallel.SelectedItems[0].SubItems[6].Text) == 1.0;
			frmPRefer.chkIsPrivate.Checked = Conversion.Val(lvParallel.SelectedItems[0].SubItems[5].Text) == 1.0;
			// Column 2 holds the destination's position ID.
			frmPRefer.aslDest.ID = checked((int)Math.Round(Conversion.Val(lvParallel.SelectedItems[0].SubItems[2].Text)));
			frmPRefer.chkGroupRefer.Checked = false;
			// Group referral is locked while editing, so a single row is written back.
			frmPRefer.chkGroupRefer.Enabled = false;

			frmPRefer.aslPrevDest.ID = aslDest.ID;
			frmPRefer.lvPrevParallel.Items.Clear();
			while (lvParallel.Items.Count > 0)
			{
				ListViewItem lvi = new ListViewItem();
				lvi = lvParallel.Items[0];
				lvParallel.Items.Remove(lvi);
				frmPRefer.lvPrevParallel.Items.Add(lvi);
			}
			frmPRefer.ShowDialog();
			lvParallel.Items.Clear();
			while (frmPRefer.lvPrevParallel.Items.Count > 0)
			{
				ListViewItem lvi = new ListViewItem();
				lvi = frmPRefer.lvPrevParallel.Items[0];
				frmPRefer.lvPrevParallel.Items.Remove(lvi);
				lvParallel.Items.Add(lvi);
			}
		}
	}

	/// <summary>
	/// The destination must be a position with an employee, and must not already be a parallel
	/// destination. Otherwise it is cleared after a message.
	/// </summary>
	private void aslDest_Change(object sender, EventArgs e)
	{
		if (aslDest.IsNull)
		{
		}
		else
		{
			int i;

			ADORecordSet rs = Definition.DataHub.rssqlDynamic;
			rs.Open("Select * From tblPosition Where ID = " + Conversions.ToString(aslDest.ID) + " and EmployeeID is not null");
			if (rs.RecordCount == 0)
			{
				rs.Close();
				Definition.FarsiMessageBox("اشکال", "موقعيت سازماني انتخاب شده به کارمندي منتسب نمي\u200Cباشد.");
				aslDest.SetNull();
			}
			else
			{
				rs.Close();
				rs = null;


				int loopTo = checked(lvParallel.Items.Count - 1);
				for (i = 0; i <= loopTo; i++)
				{
					// Val compares the hidden ID column as a number.
					if (aslDest.ID == Conversion.Val(lvParallel.Items[i].SubItems[2].Text))
					{
						Definition.FarsiMessageBox("اشکال", "مقصد ارجاع تكراري است.");
						aslDest.SetNull();
						return;
					}
				}
			}
		}
	}

	private void lvParallel_DoubleClick(object sender, EventArgs e)
	{
		cmdEdit_Click(RuntimeHelpers.GetObjectValue(sender), e);
	}
	private void cmdCancel2_Click(object sender, EventArgs e)
	{
		cmdCancel_Click(RuntimeHelpers.GetObjectValue(sender), e);
	}
	private void cmdSend2_Click(object sender, EventArgs e)
	{
		cmdSend_Click(RuntimeHelpers.GetObjectValue(sender), e);
	}
}
}
