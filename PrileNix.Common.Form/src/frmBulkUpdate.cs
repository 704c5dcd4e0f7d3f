/*
 * A Windows Forms dialog that lets the user pick new values for fields of a query's main table and
 * writes them to many rows with a single SQL UPDATE. On load, Init fills a three-column list with
 * the query's view fields, and each row starts as "*" to mean unchanged. Selecting a row shows a
 * date picker, an object picker or a text box, and their change handlers copy the entered value
 * back into that row. On confirmation, GetClause turns every changed row into a SET list and
 * BulkUpdate runs it against the rows in InstanceIDs, or against every row when chkAll is checked.
 * InstanceSysQueryID must be set before the form loads, because Init reads it.
 */
namespace PrileNix.Common.Form {
	using System;
	using System.Drawing;
	using System.Windows.Forms;
	using System.Collections;
	using System.Data;
	using System.ComponentModel;

	using Jalsario.Utility;
	using PrileNix.Common.Control;
	using PrileNix.Common.Model;
	using PrileNix.Common.Logic;

    public class frmBulkUpdate: System.Windows.Forms.Form{
		/// <summary>
		/// Sub-item indexes of lsvInfo rows: field alias, displayed value, and the chosen ID for
		/// reference fields.
		/// </summary>
		private const int CTE_IDX_FIELD = 0;
		private const int CTE_IDX_VAL = 1;
		private const int CTE_IDX_VAL_ID = 2;

		private System.Windows.Forms.Panel panel3;
		private int sysQueryID;
		private ArrayList IDs;

		/// <summary>
		/// Only toggles the OK button, so read-only means the update can never be confirmed.
		/// </summary>
		public bool ReadOnly{
			set{this.btnOK.Enabled=!value;}
			get{return !this.btnOK.Enabled;}
		}

		public int InstanceSysQueryID{
			set{this.sysQueryID = value;}
			get{return this.sysQueryID;}
		}

		public ArrayList InstanceIDs{
			set{this.IDs = value;}
			get{return this.IDs;}
		}

		private System.Windows.Forms.Panel pnlUp;
		private System.Windows.Forms.Label lblCaption;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.GroupBox grpDivider;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		private Jalsario.Controls.DUCListView lsvInfo;
		private System.Windows.Forms.TextBox txtVal;
		private Jalsario.Controls.DUCDatePicker ddpVal;
		private System.Windows.Forms.Button btnEmpty;
		private System.Windows.Forms.GroupBox grpVal;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.CheckBox chkAll;
		/// <summary>
		/// Index of the row whose editor is currently shown; -1 before any selection, so the first
		/// selection always sets up an editor.
		/// </summary>
		private int curItemIndex = -1;

		private PrileNix.Common.Control.DUCObjectPicker dopVal;
		
		private System.ComponentModel.Container components = null;

	#region Constructor
		
		public frmBulkUpdate(){
			InitializeComponent();			
		}
		
		protected override void Dispose(bool disposing){
			if(disposing){
				if (components != null) {
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}
	#endregion

		#region Windows Form Designer generated code
		private void InitializeComponent(){
   			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmBulkUpdate));
			this.panel3 = new System.Windows.Forms.Panel();
			this.lsvInfo = new Jalsario.Controls.DUCListView();
			this.pnlUp = new System.Windows.Forms.Panel();
			this.lblCaption = new System.Windows.Forms.Label();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.grpDivider = new System.Windows.Forms.GroupBox();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.grpVal = new System.Windows.Forms.GroupBox();
			this.dopVal = new PrileNix.Common.Control.DUCObjectPicker();
			this.label1 = new System.Windows.Forms.Label();
			this.btnEmpty = new System.Windows.Forms.Button();
			this.ddpVal = new Jalsario.Controls.DUCDatePicker();
			this.txtVal = new System.Windows.Forms.TextBox();
			this.chkAll = new System.Windows.Forms.CheckBox();
			this.panel3.SuspendLayout();
			this.pnlUp.SuspendLayout();
			this.grpVal.SuspendLayout();
			this.SuspendLayout();
			// 
			// panel3
			// 
			this.panel3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
				| System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.panel3.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
			this.panel3.Controls.Add(this.lsvInfo);
			this.panel3.Location = new System.Drawing.Point(12, 64);
			this.panel3.Name = "panel3";
			this.panel3.Size = new System.Drawing.Size(424, 140);
			this.panel3.TabIndex = 65;
			// 
			// lsvInfo
			// 
			this.lsvInfo.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.lsvInfo.Dock = System.Windows.Forms.DockStyle.Fill;
			this.lsvInfo.FullRowSelect = true;
			this.lsvInfo.Location = new System.Drawing.Point(0, 0);
			this.lsvInfo.Mirrored = true;
			this.lsvInfo.Name = "lsvInfo";
			this.lsvInfo.RightToLeft = System.Windows.Forms.RightToLeft.No;
			this.lsvInfo.Size = new System.Drawing.Size(420, 136);
			this.lsvInfo.TabIndex = 2;
			this.lsvInfo.DoubleClick += new System.EventHandler(this.lsvInfo_DoubleClick);
			this.lsvInfo.SelectedIndexChanged += new System.EventHandler(this.lsvInfo_SelectedIndexChanged);
			// 
			// pnlUp
			// 
			this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlUp.Controls.Add(this.lblCaption);
			this.pnlUp.Controls.Add(this.picIcon);
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(448, 48);
			this.pnlUp.TabIndex = 66;
			// 
			// lblCaption
			// 
			this.lblCaption.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblCaption.Location = new System.Drawing.Point(24, 10);
			this.lblCaption.Name = "lblCaption";
			this.lblCaption.Size = new System.Drawing.Size(368, 28);
			this.lblCaption.TabIndex = 0;
			this.lblCaption.Text = "مقدار فیلدهای مورد نظر را تغییر دهید، با فشردن کلید تایید تغییرات برای کلیه آیتمه" +
				"ای لیست اصلی تغییر خواهد کرد.";
			// 
			// picIcon
			// 
			this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picIcon.Image = ((System.Drawing.Bitmap)(resources.GetObject("picIcon.Image")));
			this.picIcon.Location = new System.Drawing.Point(404, 8);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// grpDivider
			// 
			this.grpDivider.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpDivider.Location = new System.Drawing.Point(-40, 42);
			this.grpDivider.Name = "grpDivider";
			this.grpDivider.Size = new System.Drawing.Size(584, 8);
			this.grpDivider.TabIndex = 67;
			this.grpDivider.TabStop = false;
			// 
			// btnCancel
			// 
			this.btnCancel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(12, 264);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 69;
			this.btnCancel.Text = "انصراف";
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			// 
			// btnOK
			// 
			this.btnOK.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(92, 264);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 68;
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// grpVal
			// 
			this.grpVal.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
				| System.Windows.Forms.AnchorStyles.Right)));
			this.grpVal.Controls.Add(this.dopVal);
			this.grpVal.Controls.Add(this.label1);
			this.grpVal.Controls.Add(this.btnEmpty);
			this.grpVal.Controls.Add(this.ddpVal);
			this.grpVal.Controls.Add(this.txtVal);
			this.grpVal.Location = new System.Drawing.Point(12, 204);
			this.grpVal.Name = "grpVal";
			this.grpVal.Size = new System.Drawing.Size(424, 48);
			this.grpVal.TabIndex = 71;
			this.grpVal.TabStop = false;
			// 
			// dopVal
			// 
			this.dopVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dopVal.Browserable = false;
			this.dopVal.Compact = false;
			this.dopVal.ExtraCriteria = "";
			this.dopVal.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dopVal.ForceValidate = true;
			this.dopVal.InSync = true;
			this.dopVal.Location = new System.Drawing.Point(204, 19);
			this.dopVal.Name = "dopVal";
			this.dopVal.Newable = false;
			this.dopVal.SelectedItemID = -1;
			this.dopVal.SelectedItemText = "";
			this.dopVal.Size = new System.Drawing.Size(164, 20);
			this.dopVal.SysQueryID = 0;
			this.dopVal.TabIndex = 73;
			this.dopVal.Visible = false;
			this.dopVal.Changed += new PrileNix.Common.Control.DUCObjectPicker.ChangedDelegate(this.dopVal_Changed);
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(372, 19);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(36, 20);
			this.label1.TabIndex = 72;
			this.label1.Text = "مقدار:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// btnEmpty
			// 
			this.btnEmpty.Location = new System.Drawing.Point(12, 15);
			this.btnEmpty.Name = "btnEmpty";
			this.btnEmpty.TabIndex = 71;
			this.btnEmpty.Text = "بدون تغییر";
			this.btnEmpty.Click += new System.EventHandler(this.btnEmpty_Click);
			// 
			// ddpVal
			// 
			this.ddpVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ddpVal.Location = new System.Drawing.Point(268, 18);
			this.ddpVal.Name = "ddpVal";
			this.ddpVal.Size = new System.Drawing.Size(100, 21);
			this.ddpVal.TabIndex = 19;
			this.ddpVal.Visible = false;
			this.ddpVal.Changed += new Jalsario.Controls.DUCDatePicker.ChangedDelegate(this.ddpVal_Changed);
			// 
			// txtVal
			// 
			this.txtVal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtVal.Location = new System.Drawing.Point(112, 16);
			this.txtVal.Name = "txtVal";
			this.txtVal.Size = new System.Drawing.Size(256, 21);
			this.txtVal.TabIndex = 0;
			this.txtVal.Text = "";
			this.txtVal.Visible = false;
			this.txtVal.TextChanged += new System.EventHandler(this.txtVal_TextChanged);
			// 
			// chkAll
			// 
			this.chkAll.Location = new System.Drawing.Point(240, 268);
			this.chkAll.Name = "chkAll";
			this.chkAll.Size = new System.Drawing.Size(196, 16);
			this.chkAll.TabIndex = 72;
			this.chkAll.Text = "کلیه آیتمهای لیست اصلاح شوند";
			this.chkAll.Visible = false;
			// 
			// frmBulkUpdate
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(448, 297);
			this.Controls.Add(this.chkAll);
			this.Controls.Add(this.grpVal);
			this.Controls.Add(this.btnCancel);
			this.Controls.Add(this.btnOK);
			this.Controls.Add(this.pnlUp);
			this.Controls.Add(this.grpDivider);
			this.Controls.Add(this.panel3);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
			this.Name = "frmBulkUpdate";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Text = "اصلاح اطلاعات";
			this.Load += new System.EventHandler(this.frmBulkUpdate_Load);
			this.panel3.ResumeLayout(false);
			this.pnlUp.ResumeLayout(false);
			this.grpVal.ResumeLayout(false);
			this.ResumeLayout(false);
		}
		#endregion
		
		//==============================================================================================
		#region private routines
		//==============================================================================================
		private void frmBulkUpdate_Load(object sender, System.EventArgs e){
			// The column order matches the CTE_IDX constants; the third column has width 0, which
			// keeps the stored ID hidden.
			this.lsvInfo.Columns.Clear();
			this.lsvInfo.View = System.Windows.Forms.View.Details;
			this.lsvInfo.Columns.Add("فیلد",200,HorizontalAlignment.Left);
			this.lsvInfo.Columns.Add("مقدار",500,HorizontalAlignment.Left);
			this.lsvInfo.Columns.Add("",0,HorizontalAlignment.Left);
			// Runs after the columns exist, because Init adds items with three cells.
			Init();
		}

		//==============================================================================================
		//==============================================================================================
		private void btnOK_Click(object sender, System.EventArgs e){
			// The update runs only on a Yes answer; the button's DialogResult still closes a
			// modally shown form either way.
			if(Routines.ShowMessageBoxFa("برای کلیه آیتمهای انتخابی در لیست اصلی، فیلدهای مورد نظر ،"+Environment.NewLine+"تغییر خواهند کرد، این عمل غیر قابل برگشت است ایا مطمئن هستید؟", "هشدار",MessageBoxButtons.YesNo,MessageBoxIcon.Question,this) == DialogResult.Yes)
			BulkUpdate(this.sysQueryID,GetClause(),Jalsario.Utility.Routines.GetIDsArrayParenthesized(IDs));
		}
		private void btnCancel_Click(object sender, System.EventArgs e){
			this.Close();
		}
		private string GetClause(){
			string retVal=string.Empty;
			foreach(ListViewItem li in this.lsvInfo.Items){
				// Rows still marked "*" are left out of the SET list.
				if(li.SubItems[1].Text != "*"){
					SysQueryFieldInfo sqfInfo=(SysQueryFieldInfo)li.Tag;
					string val;
					// Reference fields write the stored ID rather than the display text, e.g. ID
					// "7" instead of its caption.
					if(li.SubItems[2].Text!=string.Empty)
						val=li.SubItems[2].Text;
					else
						val=li.SubItems[1].Text;
					string quote;
					// String and date types are quoted; for other types, a value that does not
					// parse as a decimal is quoted too, e.g. "12" stays bare but "abc" becomes
					// 'abc'.
					if(sqfInfo.DataType==DbType.String || sqfInfo.DataType==DbType.DateTime || sqfInfo.DataType==DbType.Date)
						quote="'";
					else
						quote="";
					decimal num;
					if(quote=="" && !decimal.TryParse(val, System.Globalization.NumberStyles.Any, System.Globalization.CultureInfo.InvariantCulture, out num))
						quote="'";
					// Single quotes are doubled, and every assignment ends with ", " and a
					// newline.
					retVal += sqfInfo.FieldName + " = " + quote + val.Replace("'", "''") + quote + ", " + Environment.NewLine;
					// A field ending in "Px" holds a Persian date; the matching field with "Cx" in
					// place of "Px" (e.g. BirthPx to BirthCx) also gets the Christian date, built
					// with SQL Server's CONVERT style 101 (mm/dd/yyyy).
					if(sqfInfo.FieldName.EndsWith("Px")){//set miladi
						string PxField = sqfInfo.FieldName;
						string MxField = sqfInfo.FieldName.Remove(sqfInfo.FieldName.Length-2,2) + "Cx";
						PersianDate pd = new PersianDate();
						pd.ParsDate = val;
						retVal += MxField + " = CONVERT(DATETIME, '" + pd.ChrisDate.ToString("MM/dd/yyyy", System.Globalization.CultureInfo.InvariantCulture) +"', 101), " + Environment.NewLine;
					}
				}
			}
			// Drops the last four characters, the trailing comma, the space and the two-character
			// Windows newline, then adds back a newline.
			if(retVal != string.Empty)//az chape
				retVal = retVal.Substring(0,retVal.Length-4) + Environment.NewLine;
			return retVal;
		}
		private void BulkUpdate(int sysQueryID, string clause, string IDsPz){
			SysQueryInfo sqInfo = SysConfig.GetSysQueryInfo(sysQueryID,true);//cached
			// With chkAll checked no WHERE clause is appended, so the UPDATE touches every row of
			// the main table.
			string Comm = @"UPDATE "+sqInfo.MainTable+Environment.NewLine+
						 "SET "+ Environment.NewLine + clause + (chkAll.Checked? "": ("WHERE "+sqInfo.PrimaryID+" IN " + IDsPz));
			Cursor.Current = Cursors.WaitCursor;
			// DoEvents lets the wait cursor show before the blocking query runs.
			Application.DoEvents();
			// The returned count of affected rows is reported to the user in the message below.
			int eff=DirectDB.RunQueryFast(Comm);
			Cursor.Current = Cursors.Default;
			Routines.ShowMessageBoxFa("تعداد "+eff+" آیتم با مقادیر جدید تغییر کرد","عملیات با موفقیت انجام شد",MessageBoxButtons.OK,MessageBoxIcon.Asterisk,this);
		}
		//==============================================================================================
		private void Init(){
			// Clears the date and object editors so that no earlier value is shown.
			ddpVal.RdDate.SetEmpty();
			dopVal.Clear();
			bool hasRefToShow;
			
			SysQueryInfo sqInfo=SysConfig.GetSysQueryInfo(this.sysQueryID,true);//cached
			
			SysQueryFieldInfo sqfInfo;
			for(int i=0; i<sqInfo.Fields.Count;i++){
				sqfInfo=(SysQueryFieldInfo)sqInfo.Fields[i];
				if(sqfInfo.bInView){//only view fields
					//agar ref to tooye lookup bood
					hasRefToShow=true;
					// A field that references another query is listed only if that query has
					// BLookup set; fields with RefSysQueryID -1 are always listed.
					if(sqfInfo.RefSysQueryID!=-1){
						SysQueryInfo sqiRef=PrileNix.Common.Logic.SysConfig.GetSysQueryInfo(sqfInfo.RefSysQueryID,false);//NoCache
						if(sqiRef.BLookup)hasRefToShow=true;else hasRefToShow=false;
					}
					if(hasRefToShow){
						//namayesh dar list
						ListViewItem aLvItem= new ListViewItem();				
						// The field info goes in Tag, where GetClause and the selection handler
						// read it back.
						aLvItem.Text=sqfInfo.FieldAlias;
						aLvItem.SubItems.Add("*");
						aLvItem.SubItems.Add("");
						aLvItem.Tag=sqfInfo;
						lsvInfo.Items.Add(aLvItem);
					}
				}
			}
		}
		//==============================================================================================
		#endregion
		//==============================================================================================
		#region helper control EE's

		//==============================================================================================
		private void lsvInfo_DoubleClick(object sender, System.EventArgs e){
			this.grpDivider.Focus();
		}
		private void lsvInfo_SelectedIndexChanged(object sender, System.EventArgs e){
			if(this.lsvInfo.SelectedItems.Count>0){
				// Reselecting the same row keeps the current editor; only a different row switches
				// it.
				if ( this.lsvInfo.SelectedItems[0].Index != curItemIndex){
					curItemIndex=lsvInfo.SelectedItems[0].Index;
					ListViewItem li=this.lsvInfo.SelectedItems[0];
					SysQueryFieldInfo sqfInfo=(SysQueryFieldInfo)li.Tag;
					txtVal.Visible=false;
					ddpVal.Visible=false;
					dopVal.Visible=false;
					// The editor is chosen in this order: "Px" fields get the date picker,
					// reference fields get the object picker bound to the referenced query, and
					// all others get the text box. The editor is not loaded with the row's current
					// value.
					if(sqfInfo.FieldName.EndsWith("Px"))
						ddpVal.Visible=true;
					else{
						if(sqfInfo.RefSysQueryID != -1){
							dopVal.Visible=true;
							dopVal.SysQueryID=sqfInfo.RefSysQueryID;
							dopVal.DoRefresh();
						}else{
							txtVal.Visible=true;
						}
					}
				}
			}
		}
		//==============================================================================================
		private void dopVal_Changed(object sender) {
			if(this.lsvInfo.SelectedItems.Count>0){
				// Stores both the caption and the ID; GetClause prefers the ID.
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL].Text=dopVal.SelectedItemText.ToString();
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL_ID].Text=dopVal.SelectedItemID.ToString();
			}
		}

		//==============================================================================================
		private void ddpVal_Changed() {
			if(this.lsvInfo.SelectedItems.Count>0)
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL].Text=ddpVal.RdDate.ParsDate;
		}
		//==============================================================================================
		private void txtVal_TextChanged(object sender, System.EventArgs e){
			if(this.lsvInfo.SelectedItems.Count>0)
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL].Text=txtVal.Text;
		}

		//==============================================================================================
		private void btnEmpty_Click(object sender, System.EventArgs e){
			if(this.lsvInfo.SelectedItems.Count>0){
				// Setting the value back to "*" and clearing the ID makes GetClause skip this
				// field.
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL].Text="*";
				this.lsvInfo.SelectedItems[0].SubItems[CTE_IDX_VAL_ID].Text=string.Empty;
			}
		}

		//==============================================================================================
		#endregion helpers
		//==============================================================================================

}
}
