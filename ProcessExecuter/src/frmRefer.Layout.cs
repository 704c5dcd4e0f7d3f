/*
 * Lays out the referral dialog in code and adds the helpers it calls. At names and places each
 * control. InitializeComponent builds the referral tab and the parallel-referral tab.
 * FillNextStepInfo loads the work's next steps into the shared Definition arrays and may preselect
 * the destination. ShowImage loads an employee's picture, and FinishWork reuses the Finish
 * button's handler.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using DNB = DevComponents.DotNetBar;
using DevComponents.DotNetBar.Controls;
using AxAtashControls;
using FormExecuter.Classes;

namespace ProcessExecuter
{
	public partial class frmRefer : DevComponents.DotNetBar.Office2007Form
	{
		/// <summary>
		/// Returns the control it was given, so each field can be created, named and placed in one
		/// assignment.
		/// </summary>
		private static T At<T>(T control, string name, string text, int x, int y, int width, int height) where T : Control
		{
			control.Name = name;
			// Null keeps the control's own Text, while an empty string sets it blank.
			if (text != null) control.Text = text;
			control.SetBounds(x, y, width, height);
			return control;
		}

		/// <summary>
		/// The designer body: tab 1 holds the work's information, the destination, follower,
		/// deadline, priority, note and the commands; tab 2 the parallel referrals. The unused
		/// designer buttons (ButtonX1-7), AxBelrovioDate1 and LabelX5 are not created.
		/// </summary>
		[System.Diagnostics.DebuggerStepThrough()]
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.tabControl1 = At(new DNB.TabControl(), "tabControl1", null, 0, 0, 600, 470);
			this.tabControl1.Dock = DockStyle.Fill;
			this.tabItem1 = new DNB.TabItem(this.components) { Name = "tabItem1", Text = "ارجاع" };
			this.tabItem2 = new DNB.TabItem(this.components) { Name = "tabItem2", Text = "ارجاع موازی" };
			this.tabControlPanel1 = At(new DNB.TabControlPanel { TabItem = this.tabItem1, Dock = DockStyle.Fill }, "tabControlPanel1", null, 0, 0, 600, 440);
			this.tabControlPanel2 = At(new DNB.TabControlPanel { TabItem = this.tabItem2, Dock = DockStyle.Fill }, "tabControlPanel2", null, 0, 0, 600, 440);
			this.tabItem1.AttachedControl = this.tabControlPanel1;
			this.tabItem2.AttachedControl = this.tabControlPanel2;

			this.PanelEx1 = At(new DNB.PanelEx(), "PanelEx1", null, 8, 6, 584, 52);
			this.lblProcessName = At(new DNB.LabelX(), "lblProcessName", "فرآیند:", 500, 4, 80, 20);
			this.lblProcessNameVal = At(new DNB.LabelX(), "lblProcessNameVal", "", 300, 4, 200, 20);
			this.lblActivity = At(new DNB.LabelX(), "lblActivity", "فعالیت:", 210, 4, 80, 20);
			this.lblActivityVal = At(new DNB.LabelX(), "lblActivityVal", "", 10, 4, 200, 20);
			this.lblFormType = At(new DNB.LabelX(), "lblFormType", "نوع فرم:", 500, 28, 80, 20);
			this.lblFormTypeVal = At(new DNB.LabelX(), "lblFormTypeVal", "", 300, 28, 200, 20);
			this.lblForm = At(new DNB.LabelX(), "lblForm", "شماره فرم:", 210, 28, 80, 20);
			this.lblFormVal = At(new DNB.LabelX(), "lblFormVal", "", 10, 28, 200, 20);
			this.PanelEx1.Controls.AddRange(new Control[] { this.lblProcessName, this.lblProcessNameVal, this.lblActivity, this.lblActivityVal, this.lblFormType, this.lblFormTypeVal, this.lblForm, this.lblFormVal });
			this.PanelEx2 = At(new DNB.PanelEx(), "PanelEx2", null, 8, 62, 584, 28);
			this.lblPrevPosition = At(new DNB.LabelX(), "lblPrevPosition", "فرستنده:", 500, 4, 80, 20);
			this.lblPrevPositionVal = At(new DNB.LabelX(), "lblPrevPositionVal", "", 300, 4, 200, 20);
			this.lblPrevUser = At(new DNB.LabelX(), "lblPrevUser", "کاربر:", 210, 4, 80, 20);
			this.lblPrevUserVal = At(new DNB.LabelX(), "lblPrevUserVal", "", 10, 4, 200, 20);
			this.PanelEx2.Controls.AddRange(new Control[] { this.lblPrevPosition, this.lblPrevPositionVal, this.lblPrevUser, this.lblPrevUserVal });

			this.lblDest = At(new DNB.LabelX(), "lblDest", "مقصد ارجاع:", 500, 98, 90, 22);
			this.aslDest = At(new AxAtashSelector(), "aslDest", "", 300, 98, 196, 22);
			this.LabelX3 = At(new DNB.LabelX(), "LabelX3", "اولویت:", 210, 98, 80, 22);
			this.aslPriority = At(new AxAtashSelector(), "aslPriority", "", 10, 98, 196, 22);
			this.LabelX1 = At(new DNB.LabelX(), "LabelX1", "ناظر:", 500, 126, 90, 22);
			this.aslFollower = At(new AxAtashSelector(), "aslFollower", "", 300, 126, 196, 22);
			this.LabelX2 = At(new DNB.LabelX(), "LabelX2", "مهلت ناظر:", 210, 126, 80, 22);
			this.adtDeadline = At(new AxAtashDate(), "adtDeadline", "", 110, 126, 97, 22);
			this.chkCanEdit = At(new CheckBoxX(), "chkCanEdit", "امکان ویرایش فرم", 420, 154, 170, 22);
			this.chkIsPrivate = At(new CheckBoxX(), "chkIsPrivate", "محرمانه", 240, 154, 170, 22);
			this.lblNoteOrder = At(new DNB.LabelX(), "lblNoteOrder", "دستور ارجاع:", 500, 182, 90, 22);
			this.panelEx4 = At(new DNB.PanelEx(), "panelEx4", null, 100, 182, 396, 90);
			this.txtNote = At(new RichTextBox { Dock = DockStyle.Fill }, "txtNote", "", 0, 0, 396, 90);
			this.panelEx4.Controls.Add(this.txtNote);
			this.cmdSelectNote = At(new DNB.ButtonX(), "cmdSelectNote", "یادداشت‌ها", 10, 182, 84, 26);
			this.cmdNewNote = At(new DNB.ButtonX(), "cmdNewNote", "جدید", 10, 214, 84, 26);
			this.cmdAddtoNotes = At(new DNB.ButtonX(), "cmdAddtoNotes", "افزودن", 10, 246, 84, 26);
			this.gpOldInfo = At(new GroupPanel(), "gpOldInfo", "آخرین یادداشت", 100, 280, 490, 80);
			this.lblCreatorPosition = At(new DNB.LabelX(), "lblCreatorPosition", "", 250, 4, 170, 20);
			this.lblCreatorUser = At(new DNB.LabelX(), "lblCreatorUser", "", 250, 28, 170, 20);
			this.lblLastDate = At(new DNB.LabelX(), "lblLastDate", "", 80, 4, 160, 20);
			this.lblLastTime = At(new DNB.LabelX(), "lblLastTime", "", 80, 28, 160, 20);
			this.CreatorPicture = At(new PictureBox { SizeMode = PictureBoxSizeMode.Zoom }, "CreatorPicture", null, 424, 2, 60, 54);
			this.gpOldInfo.Controls.AddRange(new Control[] { this.lblCreatorPosition, this.lblCreatorUser, this.lblLastDate, this.lblLastTime, this.CreatorPicture });
			this.lblBack = At(new DNB.LabelX(), "lblBack", "تعلیق تا:", 500, 366, 90, 22);
			this.adtBack = At(new AxAtashDate(), "adtBack", "", 398, 366, 97, 22);
			this.cmdBackDate = At(new DNB.ButtonX(), "cmdBackDate", "ثبت تعلیق", 310, 366, 84, 24);
			this.cmdSend = At(new DNB.ButtonX(), "cmdSend", "ارسال", 506, 396, 84, 26);
			this.cmdSave = At(new DNB.ButtonX(), "cmdSave", "ذخیره", 416, 396, 84, 26);
			this.cmdFinish = At(new DNB.ButtonX(), "cmdFinish", "پایان گردش", 326, 396, 84, 26);
			this.cmdSuspend = At(new DNB.ButtonX(), "cmdSuspend", "تعلیق", 236, 396, 84, 26);
			this.cmdCancel = At(new DNB.ButtonX(), "cmdCancel", "انصراف", 10, 396, 84, 26);
			this.adtFlowDate = At(new AxAtashDate { Visible = false }, "adtFlowDate", "", 10, 366, 97, 22);
			this.atmFlowTime = At(new AxAtashTime { Visible = false }, "atmFlowTime", "", 110, 366, 60, 22);
			this.adtEvent = At(new AxAtashDate { Visible = false }, "adtEvent", "", 10, 366, 97, 22);
			this.tabControlPanel1.Controls.AddRange(new Control[] { this.PanelEx1, this.PanelEx2, this.lblDest, this.aslDest, this.LabelX3, this.aslPriority, this.LabelX1,
				this.aslFollower, this.LabelX2, this.adtDeadline, this.chkCanEdit, this.chkIsPrivate, this.lblNoteOrder, this.panelEx4, this.cmdSelectNote, this.cmdNewNote,
				this.cmdAddtoNotes, this.gpOldInfo, this.lblBack, this.adtBack, this.cmdBackDate, this.cmdSend, this.cmdSave, this.cmdFinish, this.cmdSuspend, this.cmdCancel,
				this.adtFlowDate, this.atmFlowTime, this.adtEvent });

			// Parallel referrals, one row each: number, destination, its position ID, priority, note, private, can edit.
			this.LabelX4 = At(new DNB.LabelX(), "LabelX4", "ارجاعات موازی:", 470, 6, 120, 22);
			this.columnHeader1 = new ColumnHeader { Text = "ردیف", Width = 40 };
			this.columnHeader2 = new ColumnHeader { Text = "مقصد", Width = 180 };
			this.columnHeader3 = new ColumnHeader { Text = "", Width = 0 };
			this.columnHeader5 = new ColumnHeader { Text = "", Width = 0 };
			this.columnHeader6 = new ColumnHeader { Text = "دستور ارجاع", Width = 240 };
			this.ColumnHeader7 = new ColumnHeader { Text = "محرمانه", Width = 50 };
			this.ColumnHeader8 = new ColumnHeader { Text = "ویرایش", Width = 50 };
			this.lvParallel = At(new ListViewEx { View = View.Details, FullRowSelect = true, MultiSelect = false, HideSelection = false }, "lvParallel", null, 10, 32, 580, 320);
			this.lvParallel.Columns.AddRange(new ColumnHeader[] { this.columnHeader1, this.columnHeader2, this.columnHeader3, this.columnHeader5, this.columnHeader6, this.ColumnHeader7, this.ColumnHeader8 });
			this.cmdNew = At(new DNB.ButtonX(), "cmdNew", "جدید", 506, 360, 84, 26);
			this.cmdEdit = At(new DNB.ButtonX(), "cmdEdit", "ویرایش", 416, 360, 84, 26);
			this.cmdDelete = At(new DNB.ButtonX(), "cmdDelete", "حذف", 326, 360, 84, 26);
			this.cmdSend2 = At(new DNB.ButtonX(), "cmdSend2", "ارسال", 506, 396, 84, 26);
			this.cmdCancel2 = At(new DNB.ButtonX(), "cmdCancel2", "انصراف", 10, 396, 84, 26);
			this.tabControlPanel2.Controls.AddRange(new Control[] { this.LabelX4, this.lvParallel, this.cmdNew, this.cmdEdit, this.cmdDelete, this.cmdSend2, this.cmdCancel2 });

			this.tabControl1.Tabs.Add(this.tabItem1);
			this.tabControl1.Tabs.Add(this.tabItem2);
			this.tabControl1.Controls.Add(this.tabControlPanel1);
			this.tabControl1.Controls.Add(this.tabControlPanel2);
			this.Timer1 = new Timer(this.components);
			this.ClientSize = new Size(600, 470);
			this.Controls.Add(this.tabControl1);
			this.Font = new Font("Tahoma", 8.25f);
			this.FormBorderStyle = FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmRefer";
			this.RightToLeft = RightToLeft.Yes;
			this.StartPosition = FormStartPosition.CenterScreen;
			this.Text = "ارجاع کار";
		}

		/// <summary>
		/// Reads the next states of the work's process step (the model's relationships from it) into
		/// Definition.NSI[1..NextState_Num]; a single next state's position is offered as the
		/// destination.
		/// </summary>
		public void FillNextStepInfo(long workID)
		{
			DataTable next = Definition.Query("Select n.ID, n.FormTypeID, n.PositionID From tblAtashWFWork w Inner Join vwAtashWFNextSteps n On n.StepID=w.CurrentProcessStepID " +
				"Where w.ID=@ID Order By n.ID", "@ID", (int)workID);
			Definition.NextState_Num = next.Rows.Count;
			// Slot 0 stays empty so that NSI is read as 1..NextState_Num; with no rows the array
			// has length 1 and the loop does not run.
			Definition.NSI = new Definition.NextStateInfo[next.Rows.Count + 1];
			for (int i = 1; i <= next.Rows.Count; i++)
				Definition.NSI[i] = new Definition.NextStateInfo { StepID = Convert.ToInt64(next.Rows[i - 1]["ID"]), FormTypeID = Util.DBVal(next.Rows[i - 1]["FormTypeID"]), PositionID = Util.DBVal(next.Rows[i - 1]["PositionID"]) };
			// The destination is preselected only with exactly one next step whose position is
			// positive; two rows, or one row with PositionID 0, leave it unchanged.
			if (Definition.NextState_Num == 1 && Definition.NSI[1].PositionID > 0)
				this.aslDest.ID = (int)Definition.NSI[1].PositionID;
		}

		/// <summary>Shows the employee's picture, the first attachment of the employee's record.</summary>
		public void ShowImage(long employeeID)
		{
			string path = FormExecuter.Classes.Util.GetMediaFromDB(FormExecuter.NonformTable.FormTypeOf("tblEmployee"), (int)employeeID, -1);
			// An empty path clears the picture instead of loading a file.
			this.CreatorPicture.Image = path == "" ? null : System.Drawing.Image.FromFile(path);
		}

		/// <summary>Ends the work as the Finish button does.</summary>
		internal void FinishWork()
		{
			cmdFinish_Click(this.cmdFinish, EventArgs.Empty);
		}
	}
}
