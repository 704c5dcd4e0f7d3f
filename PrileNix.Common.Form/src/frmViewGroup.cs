/*
 * Edits one user's view groups for a query. Each group is a named set of search conditions, and
 * one group can be marked as the default. Init loads every group and all their conditions into
 * arViewGroupDetails. The top selector lists groups, and the lower list shows the conditions whose
 * FormSearchCriteriaID matches the selected group. Edits stay in memory until OK, which deletes
 * the user's stored groups for the query and saves every listed group again, with its conditions
 * joined into one criteria string. New groups get negative temporary IDs from tmpID, which link
 * their conditions until saved.
 */
using System;
using System.Drawing;
using System.Collections;
using System.Windows.Forms;
using Jalsario.Utility;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;


namespace PrileNix.Common.Form
{
	/// <summary>
	/// Summary description for frmViewGroup.
	/// </summary>
	public class frmViewGroup : System.Windows.Forms.Form
	{
        #region Properties
        /// <summary>
        /// Read-only disables the OK button, so nothing can be saved from the dialog.
        /// </summary>
        public bool ReadOnly
        {
            get { return !btnOK.Enabled; }
            set { btnOK.Enabled = !value; }
        }

        /// <summary>
        /// Must be set before the form loads, since Init and the save both use it.
        /// </summary>
        public int SysQueryID
        {
            get { return sysQueryID; }
            set { sysQueryID = value; }
        }
        #endregion

        #region Fields
        private int sysQueryID = 0;
        private System.Windows.Forms.Panel pnlUp;
		private System.Windows.Forms.Label label12;
		private System.Windows.Forms.PictureBox picIcon;
		private System.Windows.Forms.GroupBox grpDivider;
		private DUCItemsSelector disViewGroupDetail;
		private DUCItemsSelectorCompact discViewGroups;
		private System.Windows.Forms.Button btnCancel;
		private System.Windows.Forms.Button btnOK;
		#endregion

		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.CheckBox chkActive;

		public frmViewGroup()
		{
			InitializeComponent();
		}

        #region Methods
        #endregion

		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if( components != null )
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(frmViewGroup));
			this.pnlUp = new System.Windows.Forms.Panel();
			this.label12 = new System.Windows.Forms.Label();
			this.picIcon = new System.Windows.Forms.PictureBox();
			this.grpDivider = new System.Windows.Forms.GroupBox();
			this.disViewGroupDetail = new PrileNix.Common.Form.DUCItemsSelector();
			this.discViewGroups = new PrileNix.Common.Form.DUCItemsSelectorCompact();
			this.btnCancel = new System.Windows.Forms.Button();
			this.btnOK = new System.Windows.Forms.Button();
			this.chkActive = new System.Windows.Forms.CheckBox();
			this.pnlUp.SuspendLayout();
			this.SuspendLayout();
			// 
			// pnlUp
			// 
			this.pnlUp.BackColor = System.Drawing.Color.WhiteSmoke;
			this.pnlUp.Controls.AddRange(new System.Windows.Forms.Control[] {
																				this.label12,
																				this.picIcon});
			this.pnlUp.Dock = System.Windows.Forms.DockStyle.Top;
			this.pnlUp.Location = new System.Drawing.Point(0, 0);
			this.pnlUp.Name = "pnlUp";
			this.pnlUp.Size = new System.Drawing.Size(464, 81);
			this.pnlUp.TabIndex = 0;
			// 
			// label12
			// 
			this.label12.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label12.Location = new System.Drawing.Point(4, 8);
			this.label12.Name = "label12";
			this.label12.Size = new System.Drawing.Size(408, 68);
			this.label12.TabIndex = 0;
			this.label12.Text = "   با تعریف گروه نمایش، میتوانید تنها اطلاعات مورد نظر خود را مشاهده کنید. مثلا " +
				"فقط آیتمهایی نمایش داده شوند که در سال جاری ایجاد شده\u200Cاند  و  یا هر ترکیب دیگ" +
				"ری... برای هر گروه نمایش یک یا چند شرط تعریف کنید تا بر اساس این شرایط اطلاعا" +
				"ت نشان داده شود. ضمنا می\u200Cتوانید یکی از گروهها را به عنوان گروه پیش\u200Cفرض معرفی ک" +
				"نید تا با هر بار ورود به سیستم اطلاعات بر اساس این گروه لیست شود.";
			// 
			// picIcon
			// 
			this.picIcon.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.picIcon.Image = ((System.Drawing.Image)(resources.GetObject("picIcon.Image")));
			this.picIcon.Location = new System.Drawing.Point(420, 28);
			this.picIcon.Name = "picIcon";
			this.picIcon.Size = new System.Drawing.Size(32, 32);
			this.picIcon.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
			this.picIcon.TabIndex = 0;
			this.picIcon.TabStop = false;
			// 
			// grpDivider
			// 
			this.grpDivider.Location = new System.Drawing.Point(-16, 75);
			this.grpDivider.Name = "grpDivider";
			this.grpDivider.Size = new System.Drawing.Size(624, 8);
			this.grpDivider.TabIndex = 1;
			this.grpDivider.TabStop = false;
			// 
			// disViewGroupDetail
			// 
			this.disViewGroupDetail.EnableReorder = false;
			this.disViewGroupDetail.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.disViewGroupDetail.Location = new System.Drawing.Point(16, 132);
			this.disViewGroupDetail.Name = "disViewGroupDetail";
			this.disViewGroupDetail.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.disViewGroupDetail.Size = new System.Drawing.Size(436, 156);
			this.disViewGroupDetail.TabIndex = 3;
			// 
			// discViewGroups
			// 
			this.discViewGroups.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.discViewGroups.Location = new System.Drawing.Point(16, 96);
			this.discViewGroups.Name = "discViewGroups";
			this.discViewGroups.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.discViewGroups.SelectedItemIndex = -1;
			this.discViewGroups.Size = new System.Drawing.Size(436, 36);
			this.discViewGroups.TabIndex = 2;
			// 
			// btnCancel
			// 
			this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.btnCancel.Location = new System.Drawing.Point(16, 300);
			this.btnCancel.Name = "btnCancel";
			this.btnCancel.TabIndex = 5;
			this.btnCancel.Text = "انصراف";
			// 
			// btnOK
			// 
			this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.btnOK.Location = new System.Drawing.Point(96, 300);
			this.btnOK.Name = "btnOK";
			this.btnOK.TabIndex = 4;
			this.btnOK.Text = "تایید";
			this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
			// 
			// chkActive
			// 
			this.chkActive.Checked = true;
			this.chkActive.CheckState = System.Windows.Forms.CheckState.Checked;
			this.chkActive.Location = new System.Drawing.Point(304, 300);
			this.chkActive.Name = "chkActive";
			this.chkActive.Size = new System.Drawing.Size(148, 24);
			this.chkActive.TabIndex = 6;
			this.chkActive.Text = "گروه نمایش فعال باشد";
			// 
			// frmViewGroup
			// 
			this.AutoScaleBaseSize = new System.Drawing.Size(5, 14);
			this.ClientSize = new System.Drawing.Size(464, 333);
			this.Controls.AddRange(new System.Windows.Forms.Control[] {
																		  this.chkActive,
																		  this.btnCancel,
																		  this.btnOK,
																		  this.discViewGroups,
																		  this.disViewGroupDetail,
																		  this.pnlUp,
																		  this.grpDivider});
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
			this.MaximizeBox = false;
			this.MinimizeBox = false;
			this.Name = "frmViewGroup";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.ShowInTaskbar = false;
			this.Text = "گروههای نمایش";
			this.Load += new System.EventHandler(this.frmViewGroup_Load);
			this.pnlUp.ResumeLayout(false);
			this.ResumeLayout(false);

		}

		private void frmViewGroup_Load(object sender, System.EventArgs e)
		{
			Init();
		}

		private void btnOK_Click(object sender, System.EventArgs e)
		{
            // Lets pending window messages finish before the database work starts.
            Application.DoEvents();

            FormSearchCriteria fcriteria=new FormSearchCriteria();
            // Deleting first and then saving every listed group means any group taken off the list
            // is simply not written back.
            fcriteria.DeleteViewGroups(GlobalInfo.UserID,sysQueryID);
            int defaultViewGroupIndex = -1;

            // Despite the name, this holds the selected group's ID, because selector items carry
            // the ID; it is compared with viewGroupID below.
            if (discViewGroups.SelectedItem != null)
                 defaultViewGroupIndex = (int)discViewGroups.SelectedItem;

            foreach (ListTwin group in discViewGroups.Items)
            {
                string viewGroup = group.Data.ToString(); 
                int viewGroupID = (int)group.Tag;
                
                string criteria = "";
                ArrayList ar = new ArrayList();

                foreach (SearchCriteriaConditionInfo scci in arViewGroupDetails)
                {
                    if (scci.FormSearchCriteriaID == viewGroupID)
                    {
                        // Conditions "A" and "B" build "A AND B AND ", and the trimming below
                        // turns that into "(A AND B)".
                        criteria = criteria + scci.Criteria + " AND ";
                        ar.Add(scci);
                    }
                }

                if (criteria.Length != 0)
                    criteria = "(" + criteria.Remove(criteria.Length - 5, 5) + ")";

                int statusViewGroup = 2;

                // Status 3 marks the default group, and only when chkActive is checked; Init reads
                // StatusID 3 back as the default.
                if (viewGroupID == defaultViewGroupIndex && chkActive.Checked == true)
                    statusViewGroup = 3;

                // The matching condition objects are passed along with the joined string.
                fcriteria.SaveCriteria(sysQueryID, GlobalInfo.UserID,viewGroup, "", criteria, string.Empty, statusViewGroup, ar);
            }

        }

		private void Init()
		{
			discViewGroups.Add += new DUCItemsSelectorCompact.AddDelegate(discViewGroups_Add);
			discViewGroups.Prop += new DUCItemsSelectorCompact.PropDelegate(discViewGroups_Prop);
			discViewGroups.Remove += new DUCItemsSelectorCompact.RemoveDelegate(discViewGroups_Remove);
			discViewGroups.ItemChanged+=new DUCItemsSelectorCompact.ItemChangedDelegate(discViewGroups_ItemChanged);


			disViewGroupDetail.AddColumns(new string[]{"عنوان"});
			disViewGroupDetail.ItemsListView.Columns[0].Width = 1000;
			disViewGroupDetail.Add+=new DUCItemsSelector.AddDelegate(disViewGroupDetail_Add);
			disViewGroupDetail.Prop+=new DUCItemsSelector.PropDelegate(disViewGroupDetail_Prop);
			disViewGroupDetail.Remove+= new DUCItemsSelector.RemoveDelegate(disViewGroupDetail_Remove);

            int defaultViewGroupIndex=-1;
            int index=0;

            PrileNix.Common.Logic.FormSearchCriteria fcriteria=new FormSearchCriteria();
            // Each entry's Tag carries a FolderNodeInfo with the group's ID, description and
            // status.
            CList clists=fcriteria.GetViewGroups(sysQueryID,GlobalInfo.UserID);

            foreach (ListTwin lst in clists)
            {
                FolderNodeInfo folderNodeInfo = (FolderNodeInfo)lst.Tag;

                // This is a list position, unlike the ID used on save, and it feeds
                // SelectedItemIndex below.
                if (folderNodeInfo.StatusID == 3)
                    defaultViewGroupIndex = index;

				AddViewGroup(-1, folderNodeInfo.ID, folderNodeInfo.Description);


                // Conditions of every group are loaded up front, so switching groups only filters
                // memory.
                ArrayList arr=fcriteria.GetSearchConditions(sysQueryID, folderNodeInfo.ID);

                foreach (SearchCriteriaConditionInfo ssci in arr)
                    arViewGroupDetails.Add(ssci);

                index++;
            }

            if (discViewGroups.ItemCount > 0)
            {
                if (defaultViewGroupIndex != -1)
                {
                    discViewGroups.SelectedItemIndex = defaultViewGroupIndex;
                    // Called directly so the condition list fills for the preselected default
                    // group.
                    discViewGroups_ItemChanged();
                }
                else
                {
                    discViewGroups.SelectedItemIndex = -1;
                }
            }

            // The checkbox shows whether a default criteria is already stored for this user and
            // query.
            if (fcriteria.GetDefaultViewGroupCriteria(GlobalInfo.UserID,sysQueryID) == string.Empty)
                chkActive.Checked = false;
            else
                chkActive.Checked = true;
		}

		/// <summary>
		/// Index -1 appends a group; any other index replaces the item at that position.
		/// </summary>
		private void AddViewGroup(int index, object obj, string text)
		{
			if (index == -1)
				discViewGroups.AddItem(obj, text);
			else
				discViewGroups.UpdateItem(index, obj, text);
		}

		private void discViewGroups_Add()
		{
			string newViewGroup = string.Empty;
			if (Routines.ShowInputBoxFa("لطفا عنوانی برای این گروه مشخص کنید", out newViewGroup) == DialogResult.OK)
			{
                // Post-decrement hands out -1, then -2, and so on, so temporary IDs differ within
                // this dialog.
                int id = tmpID--;
				AddViewGroup(-1, id, newViewGroup);
			}

		}

		private void discViewGroups_Prop()
		{
            int index = discViewGroups.SelectedItemIndex;
            // The item object is the group ID, which keeps the group's conditions linked after a
            // rename.
            int id = (int)discViewGroups.SelectedItem;
            string currentDescription = discViewGroups.SelectedItemText;
            string newDescription = string.Empty;
            if (Routines.ShowInputBoxFa("لطفا عنوان جدیدی برای این گروه مشخص کنید", currentDescription, out newDescription) == DialogResult.OK)
            {
                AddViewGroup(index, id, newDescription);
            }

		}

		private void discViewGroups_Remove(object item)
		{
		}

		private void discViewGroups_ItemChanged()
		{
			// The list is rebuilt from arViewGroupDetails on every selection change, so it always
			// matches the in-memory conditions.
			disViewGroupDetail.Clear();

			if (discViewGroups.SelectedItem != null)
			{
				int id = (int) discViewGroups.SelectedItem;
				foreach (SearchCriteriaConditionInfo scci in arViewGroupDetails)
				{
					if (scci.FormSearchCriteriaID == id)
					{
						AddViewGroupDetail(-1, scci);
					}
				}
			}

		}

		/// <summary>
		/// Same add-or-replace rule as AddViewGroup, with a placeholder caption for the row.
		/// </summary>
		private void AddViewGroupDetail(int index, SearchCriteriaConditionInfo scci)
		{
			if(index == -1)
				disViewGroupDetail.AddItem(scci, new string[]{"..."});
			else
				disViewGroupDetail.UpdateItem(index, scci, new string[]{"..."});
		}
        private int tmpID = -1;
        /// <summary>
        /// Holds the conditions of all groups, not just the selected one; btnOK_Click reads it to
        /// build each group's criteria.
        /// </summary>
        ArrayList arViewGroupDetails = new ArrayList();

		private void disViewGroupDetail_Add()
		{
			// A group must be selected, because the new condition takes that group's ID.
			if (discViewGroups.SelectedItemIndex == -1)
			{
				Routines.ShowMessageBoxFa("لطفا ابتدا گروه نمایش را مشخص کنید", "گروه نمایش", System.Windows.Forms.MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Warning, this);
				return;
			}

			frmViewGroupDetail fcd = new frmViewGroupDetail();
			SearchCriteriaConditionInfo scci = new SearchCriteriaConditionInfo();
			fcd.Condition = scci;
			fcd.SysQueryID = sysQueryID;
			if(fcd.ShowDialog() == DialogResult.OK)
			{
                int viewGroupID = (int)discViewGroups.SelectedItem;
                scci = fcd.Condition;
                // Tags the condition with its group so filtering and saving find it.
                scci.FormSearchCriteriaID = viewGroupID;

				arViewGroupDetails.Add(scci);
				AddViewGroupDetail(-1, scci);
			}
		}

		private void disViewGroupDetail_Prop()
		{
			int index = disViewGroupDetail.SelectedItemIndex;
			SearchCriteriaConditionInfo scci = (SearchCriteriaConditionInfo) disViewGroupDetail.SelectedItem;

			frmViewGroupDetail fcd = new frmViewGroupDetail();
			fcd.SysQueryID = sysQueryID;
			fcd.Condition = scci;
			if(fcd.ShowDialog() == DialogResult.OK)
			{
				scci = fcd.Condition;
				// Replaces the row at the same position with the condition the dialog returns.
				AddViewGroupDetail(index, scci);
			}
		}

		private void disViewGroupDetail_Remove(object item)
		{
			// Dropping the condition from the backing list keeps it out of the next save.
			arViewGroupDetails.Remove(item);
		}

	}
}
