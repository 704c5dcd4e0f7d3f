/*
 * Hosts a content UserControl inside an frmSysObjectUI dialog and binds it to an info object of
 * type TSysObjectInfo, handling sizing, caption, read-only mode, clearing, and a toolbar
 * (ucFormDefault) that exchanges values and triggers approval. A subclass passes its control to
 * InitUI in its constructor and overrides SetValues and GetValues to copy data between the control
 * and InstanceObjectInfo. When the dialog loads, the init hooks run and the approval button's
 * visibility is set. OK gathers values, asks QueryValidate, and only then raises BeforeExit and
 * Changed. UserForm is one such subclass, binding a username and password.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
using PrileNix.Common.Logic;
using PrileNix.Common.Data;
using PrileNix.Common.Model;
using PrileNix.Common.Query;
using PrileNix.Common.Control;
using Jalsario.Controls;
using Jalsario.Utility;

namespace PrileNix.Common.Form
{
	public class SysObjectForm<TSysObjectInfo> : ISysObjectForm<TSysObjectInfo>
		where TSysObjectInfo: ISysObjectInfo, new()
	{
		private const int CTE_ImageIndex_ApproveEnabled = 2;
		private const int CTE_ImageIndex_ApproveDisabled = 3;		

		private bool bFormDefaultVisible = true;
		private bool bCaptionVisible = true;		

		private frmSysObjectUI ui;
		private UserControl uc;
		private Panel uiMainPanel;
		private TSysObjectInfo instanceObjectInfo;

		private System.Collections.ArrayList iscs = new System.Collections.ArrayList();
		
		public virtual event BeforeInitDelegate BeforeInit;
		public virtual event AfterInitDelegate AfterInit;
		public virtual event QueryValidateDelegate QueryValidate;
		public virtual event BeforeExitDelegate BeforeExit;
		public virtual event ChangedDelegate Changed;		
		public virtual event ApproveDelegate DoApprove;		

		#region Constructors
		public SysObjectForm()
		{
			ui = new frmSysObjectUI();
			uiMainPanel = ui.pnlMainSOF;

			ui.btnOK.Click += new EventHandler(btnOK_Click);
			ui.Load += new EventHandler(ui_Load);
			ui.ucFormDefault.GetValues += new ucFormDefault.GetValuesDelegate(ucFormDefault_GetValues);
			ui.ucFormDefault.SetValues += new ucFormDefault.SetValuesDelegate(ucFormDefault_SetValues);
			ui.ucFormDefault.DoApprove += new ucFormDefault.ApproveDelegate(ucFormDefault_Approve);
		}
		#endregion

		#region Properties

		#region UI Elements Properties
		[Browsable(false)]
		public UserControl UC
		{
			get {return uc;}
		}

		[Browsable(false)]
		public frmSysObjectUI UI
		{
			get {return ui;}
		}

		public bool CaptionVisible
		{
			get { return bCaptionVisible; }
			set 
			{ 
				bCaptionVisible = value;
				ui.pnlCaptionSOF.Visible = bCaptionVisible;
			}
		}

		public bool FormDefaultVisible
		{
			get {return bFormDefaultVisible;}
			set 
			{
				bFormDefaultVisible = value;
				ui.ucFormDefault.Visible = bFormDefaultVisible;
			}
		}

		public string Caption
		{
			get {return ui.lblCaptionSOF.Text;}
			set {ui.lblCaptionSOF.Text = value;}
		}

		public string Text
		{
			get {return ui.Text;}
			set {ui.Text = value;}
		}

		public virtual bool ReadOnly
		{
			// Read-only is derived from the OK button's Enabled state rather than stored
			// separately.
			get {return !ui.btnOK.Enabled;}
			set 
			{
				// Read-only hides OK and switches the cancel button's caption. Editable mode
				// restores both.
				ui.btnOK.Enabled = !value; 
				if (value==true)
				{
					ui.btnOK.Visible = false;
					ui.btnCancel.Text = "خروج";					
				}
				else
				{
					ui.btnOK.Visible = true;
					ui.btnCancel.Text = "انصراف";					
				}
			}
		}
		#endregion

		public virtual TSysObjectInfo InstanceObjectInfo
		{
			get {return instanceObjectInfo;}
			set {instanceObjectInfo = value;}
		}

		public ArrayList ISCs
		{
			get {return iscs;}
			set {iscs = value;}
		}
		#endregion

		public DialogResult ShowDialog()
		{
			return ui.ShowDialog();
		}

		public DialogResult DialogResult
		{
			get {return ui.DialogResult;}
			set {ui.DialogResult = value;}
		}

		protected virtual void InitUI(object owner, UserControl uc)
		{
			this.uc = uc;
			DUCSysPanel sp = new DUCSysPanel();
			// The caption icon is picked from a shared 32-pixel image list by the current system's
			// image index.
			ui.picCaptionSOF.Image = sp.imlIcons32.Images[GlobalInfo.CurSysImgIndex];
			ReAttachUI();
		}
		
		public virtual void DetachUI()
		{
			ui.pnlMainSOF.Controls.Remove(uc);
			ui.MinimumSize = new Size(0, 0);
		}

		public virtual void ReAttachUI()
		{
			// Reserves 48 pixels for the caption panel when it is shown, plus 68 for the rest of
			// the frame. For example, a 400x300 control with the caption gives a 400x416 form and
			// a minimum size of 408x416, while without the caption the height is 368.
			ui.Height = uc.Height + (bCaptionVisible ? 48 : 0) + 68;
			ui.Width = uc.Width;
			ui.MinimumSize = new Size(uc.Width + 8, uc.Height + (bCaptionVisible ? 48 : 0) + 68);
			uc.Dock = DockStyle.Fill;
			ui.pnlMainSOF.Controls.Add(uc);
		}

		protected virtual object[] GetFormDefaultInstanceObjects()
		{
			object obj = InstanceObjectInfo;
			return new object[]{obj};
		}

		private void ClearContent(System.Windows.Forms.Control ctrl)
		{
			if (ctrl is TextBox) ((TextBox)ctrl).Clear();
			if (ctrl is CheckBox) ((CheckBox)ctrl).Checked = false;
			if (ctrl is DUCDatePicker) ((DUCDatePicker)ctrl).RdDate.SetEmpty();
			if (ctrl is DUCObjectPicker) ((DUCObjectPicker)ctrl).Clear();

			foreach (System.Windows.Forms.Control c in ctrl.Controls)
				ClearContent(c);
		}
		
		public virtual void Clear()
		{ 
			// Clearing also turns read-only off, so a cleared form is always editable.
			ReadOnly = false;
			this.ClearContent(uiMainPanel);
		}

		private void ui_Load(object sender, EventArgs e)
		{
			// Order matters: subclass Init fills the controls before CommonInit reads
			// InstanceObjectInfo for the approval lookup, and AfterInit handlers see the finished
			// state.
			OnBeforeInit();
			Init();
			CommonInit();
			OnAfterInit();

			foreach (IItemSelectorControllerNG ix in iscs)
				ix.RestoreUIState();
		}

		private void btnOK_Click(object sender, EventArgs e)
		{
			// Values are copied from the controls into InstanceObjectInfo first, so validation
			// handlers inspect the edited data.
			GetValues();

			bool bRes = true;
			bRes = OnQueryValidate();
			if (!bRes)
			{
				// Resetting the form's DialogResult to None keeps the modal dialog open after a
				// failed validation.
				DialogResult = DialogResult.None;
				return;
			}
			else
			{
				OnBeforeExit();
				OnChanged();
				foreach (IItemSelectorControllerNG ix in iscs)
					ix.SaveUIState();
			}
		}

		public UserControl GetBulkUIForm()
		{
			UserControl uc = new UserControl();
			DUCItemsSelector dis = new DUCItemsSelector();
			dis.Location = new Point(12, 12);
			dis.Size = new Size(300, 200);
			uc.Controls.Add(dis);
			return uc;
		}

		protected virtual void Init(){}

		private void CommonInit()
		{
			if (bFormDefaultVisible)
			{
				ui.ucFormDefault.FormObject = this;
				ui.ucFormDefault.InstanceObjects = this.GetFormDefaultInstanceObjects();
				ui.ucFormDefault.GetValues += new ucFormDefault.GetValuesDelegate(ucFormDefault_GetValues);
				ui.ucFormDefault.SetValues += new ucFormDefault.SetValuesDelegate(ucFormDefault_SetValues);

				try
				{
					Approve __a = new Approve();
					// Looks up the approval entry for this object's SQID and PID for the current
					// user. A result of -1 hides the approve button and its separator. Any
					// exception is swallowed, leaving approveID unchanged and the button as it
					// was.
					approveID = __a.GetApproveID(
						InstanceObjectInfo.GetSQID(), instanceObjectInfo.PID,
						GlobalInfo.UserID);

					if (approveID == -1)
					{
						ui.ucFormDefault.tbrbtnApprove.Visible = false;
						ui.ucFormDefault.tbrbtnSepApprove.Visible = false;
					}
					else
					{
						ui.ucFormDefault.tbrbtnApprove.Visible = true;
						ui.ucFormDefault.tbrbtnSepApprove.Visible = true;
					}
				}
				catch {}
			}
			else
				ui.ucFormDefault.Visible = false;
		}

		protected virtual void SetValues(){}
		protected virtual void GetValues(){}
		
		private int approveID = -1;
		protected virtual void OnApprove()
		{
			if (approveID == -1)
			{
				Routines.ShowMessageBoxFa("شما در لیست تصویب این آیتم قرار ندارید.", "تصویب", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
				return;
			}

			// IsApproved is read before the approval dialog opens. OnApproveCompleted is called
			// only when the item was not yet approved and the dialog returns something other than
			// -1.
			Approve __a = new Approve();
			ApproveInfo __ai = __a.GetInstance(approveID);
			bool bApproved = __ai.IsApproved;

			ApproveFC __f = new ApproveFC();
			if (__f.Show(approveID) != -1)
			{
				int __siw = InstanceObjectInfo.GetSQID();
				if (bApproved == false)
					HelperFCommon.GetSysObjectFC(__siw).OnApproveCompleted(instanceObjectInfo.PID);
			}
		}

		private void OnApproveIx()
		{
			// Subscribers to DoApprove run before the built-in approval flow.
			if (DoApprove != null)
				DoApprove(this, new EventArgs());

			OnApprove();
		}

		protected virtual void OnChanged()
		{
			if (Changed != null)
				Changed(this, new EventArgs());
		}

		protected virtual void OnBeforeInit()
		{
			if (BeforeInit != null)
				BeforeInit(this, new EventArgs());
		}

		protected virtual void OnAfterInit()
		{
			if (AfterInit != null)
				AfterInit(this, new EventArgs());
		}

		protected virtual void OnBeforeExit()
		{
			if (BeforeExit != null)
				BeforeExit(this, new EventArgs());
		}

		protected virtual bool OnQueryValidate()
		{
			// With no subscriber, validation passes by default.
			if (QueryValidate != null)
				return QueryValidate(this, new EventArgs());
			else
				return true;
		}

		#region FormDefault Event Handlers
		protected virtual object FormDefaultsGetValues(object obj)
		{
			// Controls are flushed into InstanceObjectInfo, which is returned to the toolbar. The
			// obj argument does not affect the result.
			GetValues();
			obj = InstanceObjectInfo;
			return InstanceObjectInfo;
		}

		protected virtual void FormDefaultsSetValues(object obj)
		{
			// The toolbar supplies a replacement object, which must be a TSysObjectInfo or the
			// cast throws. It is then pushed into the controls.
			this.InstanceObjectInfo = (TSysObjectInfo) obj;
			this.SetValues();
		}

		private object ucFormDefault_GetValues(object obj)
		{
			return this.FormDefaultsGetValues(obj);
		}

		private void ucFormDefault_SetValues(object obj)
		{
			this.FormDefaultsSetValues(obj);
		}

		private void ucFormDefault_Approve()
		{
			this.OnApproveIx();
		}
		#endregion

		#region Delegates
		public delegate void BeforeInitDelegate(object sender, EventArgs e);
		public delegate void AfterInitDelegate(object sender, EventArgs e);
		public delegate bool QueryValidateDelegate(object sender, EventArgs e);
		public delegate void BeforeExitDelegate(object sender, EventArgs e);
		public delegate void ChangedDelegate(object sender, EventArgs e);
		public delegate void ApproveDelegate(object sender, EventArgs e);
		#endregion
	}

	public class UserForm : SysObjectForm<UserInfo>
	{
		private UCUser uci;

		public UserForm()
		{
			// InitUI sizes the dialog using CaptionVisible, so it must be set before InitUI runs.
			CaptionVisible = true;
			Caption = "";
			this.Text = "";

			uci = new UCUser();
			InitUI(this, uci);
		}

		protected override void Init()
		{
			// Only an initialized info object is copied into the text boxes. Otherwise the
			// controls keep their current contents.
			if (InstanceObjectInfo.SysObjectState.IsInitialized == true)
			{
				SetValues();
			}
		}

		protected override void SetValues()
		{
			uci.txtUsername.Text = InstanceObjectInfo.Username;
			uci.txtPassword.Text = InstanceObjectInfo.Password;
		}

		protected override void GetValues()
		{
			// Copies text back without trimming or validation. Checks, if any, belong to
			// QueryValidate subscribers.
			InstanceObjectInfo.Username = uci.txtUsername.Text;
			InstanceObjectInfo.Password = uci.txtPassword.Text;
		}
	}
}
