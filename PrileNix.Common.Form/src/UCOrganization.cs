/*
 * A right-to-left Windows Forms control that shows and edits one OrganizationInfo record. The
 * caller assigns InstanceOrganizationInfo, then calls Init. Init gives the four object pickers
 * their query sources and empties the two dates. It then fills the fields from the object through
 * SetValues, or blanks them through ClearForm when the object is not yet initialised. After
 * editing, GetValues writes every field back into that same object. Pickers and text boxes are
 * exchanged both ways with the object, so SetValues and GetValues must stay in step field by
 * field.
 */
using System;
using System.Drawing;
using System.ComponentModel;
using System.Windows.Forms;
using Jalsario.Controls;
using PrileNix.Common.Model;
using PrileNix.Common.Control;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Userform for Organization Information.
	/// </summary>
	public class UCOrganization : System.Windows.Forms.UserControl
	{
		#region Variables
		/// <summary>Organization Information object.</summary>
		private OrganizationInfo instanceOrganizationInfo;
		#endregion

		#region Windows Form Designer generated code
		/// <summary>
		/// Each object picker exchanges an ID through SelectedItemID, each date picker exchanges a
		/// date through RdDate, and each text box exchanges a string, with its caption label placed
		/// to its right.
		/// </summary>
		internal PrileNix.Common.Control.DUCObjectPicker dopManagerID;
		internal System.Windows.Forms.Label lblManagerID;
		internal System.Windows.Forms.TextBox txtFullName;
		internal System.Windows.Forms.Label lblFullName;
		internal System.Windows.Forms.TextBox txtLastName1;
		internal System.Windows.Forms.Label lblLastName1;
		internal System.Windows.Forms.TextBox txtLastName2;
		internal System.Windows.Forms.Label lblLastName2;
		internal System.Windows.Forms.TextBox txtRegNr;
		internal System.Windows.Forms.Label lblRegNr;
		internal PrileNix.Common.Control.DUCObjectPicker dopRegStateID;
		internal System.Windows.Forms.Label lblRegStateID;
		internal PrileNix.Common.Control.DUCObjectPicker dopRegCityID;
		internal System.Windows.Forms.Label lblRegCityID;
		internal Jalsario.Controls.DUCDatePicker ddpPDRegDate;
		internal System.Windows.Forms.Label lblPDRegDate;
		internal PrileNix.Common.Control.DUCObjectPicker dopRegTypeID;
		internal System.Windows.Forms.Label lblRegTypeID;
		internal Jalsario.Controls.DUCDatePicker ddpPDFundationDate;
		internal System.Windows.Forms.TextBox txtNotes;
		internal System.Windows.Forms.Label label1;
		internal System.Windows.Forms.Label lblPDFundationDate;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		#endregion

		#region Constructors and Destructors
		/// <summary>
		/// Constructor
		/// </summary>
		public UCOrganization()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}
		#endregion

		/// <summary>Organization Information object.</summary>
		public OrganizationInfo InstanceOrganizationInfo
		{
			// The setter only stores the reference. Call Init again to show a newly assigned
			// object.
			get { return instanceOrganizationInfo; }
			// Null may be stored here; Init then sets only the queries and dates, but SetValues
			// and GetValues would fail on it.
			set { instanceOrganizationInfo = value; }
		}

		#region Finalization
		/// <summary> 
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			// Only a disposing call releases the designer container; a finalizer call skips
			// straight to the base class.
			if( disposing )
			{
				if(components != null)
				{
					components.Dispose();
				}
			}
			// The base call runs in both cases and disposes the child controls added in
			// InitializeComponent.
			base.Dispose( disposing );
		}
		#endregion
			
		#region InitializeComponent
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.dopManagerID = new PrileNix.Common.Control.DUCObjectPicker();
			this.lblManagerID = new System.Windows.Forms.Label();
			this.txtFullName = new System.Windows.Forms.TextBox();
			this.lblFullName = new System.Windows.Forms.Label();
			this.txtLastName1 = new System.Windows.Forms.TextBox();
			this.lblLastName1 = new System.Windows.Forms.Label();
			this.txtLastName2 = new System.Windows.Forms.TextBox();
			this.lblLastName2 = new System.Windows.Forms.Label();
			this.txtRegNr = new System.Windows.Forms.TextBox();
			this.lblRegNr = new System.Windows.Forms.Label();
			this.dopRegStateID = new PrileNix.Common.Control.DUCObjectPicker();
			this.lblRegStateID = new System.Windows.Forms.Label();
			this.dopRegCityID = new PrileNix.Common.Control.DUCObjectPicker();
			this.lblRegCityID = new System.Windows.Forms.Label();
			this.ddpPDRegDate = new Jalsario.Controls.DUCDatePicker();
			this.lblPDRegDate = new System.Windows.Forms.Label();
			this.dopRegTypeID = new PrileNix.Common.Control.DUCObjectPicker();
			this.lblRegTypeID = new System.Windows.Forms.Label();
			this.ddpPDFundationDate = new Jalsario.Controls.DUCDatePicker();
			this.lblPDFundationDate = new System.Windows.Forms.Label();
			this.txtNotes = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// dopManagerID
			// 
			this.dopManagerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dopManagerID.BC = null;
			this.dopManagerID.Browserable = false;
			this.dopManagerID.Compact = false;
			this.dopManagerID.ExtraCriteria = "";
			this.dopManagerID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dopManagerID.ForceValidate = true;
			this.dopManagerID.InSync = true;
			this.dopManagerID.Location = new System.Drawing.Point(118, 15);
			this.dopManagerID.Name = "dopManagerID";
			this.dopManagerID.Newable = false;
			this.dopManagerID.Size = new System.Drawing.Size(205, 21);
			this.dopManagerID.TabIndex = 3;
			// 
			// lblManagerID
			// 
			this.lblManagerID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblManagerID.Location = new System.Drawing.Point(329, 15);
			this.lblManagerID.Name = "lblManagerID";
			this.lblManagerID.Size = new System.Drawing.Size(83, 21);
			this.lblManagerID.TabIndex = 2;
			this.lblManagerID.Text = "مدیر:";
			this.lblManagerID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtFullName
			// 
			this.txtFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtFullName.BackColor = System.Drawing.Color.White;
			this.txtFullName.Location = new System.Drawing.Point(118, 42);
			this.txtFullName.Name = "txtFullName";
			this.txtFullName.Size = new System.Drawing.Size(205, 21);
			this.txtFullName.TabIndex = 7;
			// 
			// lblFullName
			// 
			this.lblFullName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblFullName.Location = new System.Drawing.Point(329, 42);
			this.lblFullName.Name = "lblFullName";
			this.lblFullName.Size = new System.Drawing.Size(83, 21);
			this.lblFullName.TabIndex = 6;
			this.lblFullName.Text = "نام کامل:";
			this.lblFullName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLastName1
			// 
			this.txtLastName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLastName1.BackColor = System.Drawing.Color.White;
			this.txtLastName1.Location = new System.Drawing.Point(117, 69);
			this.txtLastName1.Name = "txtLastName1";
			this.txtLastName1.Size = new System.Drawing.Size(206, 21);
			this.txtLastName1.TabIndex = 9;
			// 
			// lblLastName1
			// 
			this.lblLastName1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLastName1.Location = new System.Drawing.Point(329, 69);
			this.lblLastName1.Name = "lblLastName1";
			this.lblLastName1.Size = new System.Drawing.Size(83, 21);
			this.lblLastName1.TabIndex = 8;
			this.lblLastName1.Text = "نام قبلی 1:";
			this.lblLastName1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtLastName2
			// 
			this.txtLastName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtLastName2.BackColor = System.Drawing.Color.White;
			this.txtLastName2.Location = new System.Drawing.Point(117, 96);
			this.txtLastName2.Name = "txtLastName2";
			this.txtLastName2.Size = new System.Drawing.Size(206, 21);
			this.txtLastName2.TabIndex = 11;
			// 
			// lblLastName2
			// 
			this.lblLastName2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblLastName2.Location = new System.Drawing.Point(329, 96);
			this.lblLastName2.Name = "lblLastName2";
			this.lblLastName2.Size = new System.Drawing.Size(83, 21);
			this.lblLastName2.TabIndex = 10;
			this.lblLastName2.Text = "نام قبلی 2:";
			this.lblLastName2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtRegNr
			// 
			this.txtRegNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtRegNr.BackColor = System.Drawing.Color.White;
			this.txtRegNr.Location = new System.Drawing.Point(225, 123);
			this.txtRegNr.Name = "txtRegNr";
			this.txtRegNr.Size = new System.Drawing.Size(98, 21);
			this.txtRegNr.TabIndex = 13;
			// 
			// lblRegNr
			// 
			this.lblRegNr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRegNr.Location = new System.Drawing.Point(329, 123);
			this.lblRegNr.Name = "lblRegNr";
			this.lblRegNr.Size = new System.Drawing.Size(83, 21);
			this.lblRegNr.TabIndex = 12;
			this.lblRegNr.Text = "شماره ثبتی:";
			this.lblRegNr.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dopRegStateID
			// 
			this.dopRegStateID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dopRegStateID.BC = null;
			this.dopRegStateID.Browserable = false;
			this.dopRegStateID.Compact = false;
			this.dopRegStateID.ExtraCriteria = "";
			this.dopRegStateID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dopRegStateID.ForceValidate = true;
			this.dopRegStateID.InSync = true;
			this.dopRegStateID.Location = new System.Drawing.Point(225, 150);
			this.dopRegStateID.Name = "dopRegStateID";
			this.dopRegStateID.Newable = false;
			this.dopRegStateID.Size = new System.Drawing.Size(98, 21);
			this.dopRegStateID.TabIndex = 15;
			// 
			// lblRegStateID
			// 
			this.lblRegStateID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRegStateID.Location = new System.Drawing.Point(329, 150);
			this.lblRegStateID.Name = "lblRegStateID";
			this.lblRegStateID.Size = new System.Drawing.Size(83, 21);
			this.lblRegStateID.TabIndex = 14;
			this.lblRegStateID.Text = "استان محل ثبت:";
			this.lblRegStateID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dopRegCityID
			// 
			this.dopRegCityID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dopRegCityID.BC = null;
			this.dopRegCityID.Browserable = false;
			this.dopRegCityID.Compact = false;
			this.dopRegCityID.ExtraCriteria = "";
			this.dopRegCityID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dopRegCityID.ForceValidate = true;
			this.dopRegCityID.InSync = true;
			this.dopRegCityID.Location = new System.Drawing.Point(14, 150);
			this.dopRegCityID.Name = "dopRegCityID";
			this.dopRegCityID.Newable = false;
			this.dopRegCityID.Size = new System.Drawing.Size(100, 21);
			this.dopRegCityID.TabIndex = 17;
			// 
			// lblRegCityID
			// 
			this.lblRegCityID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRegCityID.Location = new System.Drawing.Point(118, 150);
			this.lblRegCityID.Name = "lblRegCityID";
			this.lblRegCityID.Size = new System.Drawing.Size(100, 21);
			this.lblRegCityID.TabIndex = 16;
			this.lblRegCityID.Text = "شهر محل ثبت:";
			this.lblRegCityID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ddpPDRegDate
			// 
			this.ddpPDRegDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ddpPDRegDate.Location = new System.Drawing.Point(223, 204);
			this.ddpPDRegDate.Name = "ddpPDRegDate";
			this.ddpPDRegDate.Size = new System.Drawing.Size(100, 21);
			this.ddpPDRegDate.TabIndex = 19;
			// 
			// lblPDRegDate
			// 
			this.lblPDRegDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPDRegDate.Location = new System.Drawing.Point(329, 204);
			this.lblPDRegDate.Name = "lblPDRegDate";
			this.lblPDRegDate.Size = new System.Drawing.Size(83, 21);
			this.lblPDRegDate.TabIndex = 18;
			this.lblPDRegDate.Text = "تاریخ ثبت:";
			this.lblPDRegDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// dopRegTypeID
			// 
			this.dopRegTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.dopRegTypeID.BC = null;
			this.dopRegTypeID.Browserable = false;
			this.dopRegTypeID.Compact = false;
			this.dopRegTypeID.ExtraCriteria = "";
			this.dopRegTypeID.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.dopRegTypeID.ForceValidate = true;
			this.dopRegTypeID.InSync = true;
			this.dopRegTypeID.Location = new System.Drawing.Point(225, 177);
			this.dopRegTypeID.Name = "dopRegTypeID";
			this.dopRegTypeID.Newable = false;
			this.dopRegTypeID.Size = new System.Drawing.Size(100, 21);
			this.dopRegTypeID.TabIndex = 21;
			// 
			// lblRegTypeID
			// 
			this.lblRegTypeID.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblRegTypeID.Location = new System.Drawing.Point(329, 177);
			this.lblRegTypeID.Name = "lblRegTypeID";
			this.lblRegTypeID.Size = new System.Drawing.Size(83, 21);
			this.lblRegTypeID.TabIndex = 20;
			this.lblRegTypeID.Text = "نوع ثبتی:";
			this.lblRegTypeID.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// ddpPDFundationDate
			// 
			this.ddpPDFundationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.ddpPDFundationDate.Location = new System.Drawing.Point(13, 204);
			this.ddpPDFundationDate.Name = "ddpPDFundationDate";
			this.ddpPDFundationDate.Size = new System.Drawing.Size(100, 21);
			this.ddpPDFundationDate.TabIndex = 23;
			// 
			// lblPDFundationDate
			// 
			this.lblPDFundationDate.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.lblPDFundationDate.Location = new System.Drawing.Point(117, 204);
			this.lblPDFundationDate.Name = "lblPDFundationDate";
			this.lblPDFundationDate.Size = new System.Drawing.Size(100, 21);
			this.lblPDFundationDate.TabIndex = 22;
			this.lblPDFundationDate.Text = "تاریخ تاسیس:";
			this.lblPDFundationDate.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// txtNotes
			// 
			this.txtNotes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.txtNotes.BackColor = System.Drawing.Color.White;
			this.txtNotes.Location = new System.Drawing.Point(14, 231);
			this.txtNotes.Multiline = true;
			this.txtNotes.Name = "txtNotes";
			this.txtNotes.Size = new System.Drawing.Size(309, 39);
			this.txtNotes.TabIndex = 25;
			// 
			// label1
			// 
			this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.label1.Location = new System.Drawing.Point(329, 231);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(83, 21);
			this.label1.TabIndex = 24;
			this.label1.Text = "توضیحات:";
			this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// UCOrganization
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.txtNotes);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.dopManagerID);
			this.Controls.Add(this.lblManagerID);
			this.Controls.Add(this.txtFullName);
			this.Controls.Add(this.lblFullName);
			this.Controls.Add(this.txtLastName1);
			this.Controls.Add(this.lblLastName1);
			this.Controls.Add(this.txtLastName2);
			this.Controls.Add(this.lblLastName2);
			this.Controls.Add(this.txtRegNr);
			this.Controls.Add(this.lblRegNr);
			this.Controls.Add(this.dopRegStateID);
			this.Controls.Add(this.lblRegStateID);
			this.Controls.Add(this.dopRegCityID);
			this.Controls.Add(this.lblRegCityID);
			this.Controls.Add(this.ddpPDRegDate);
			this.Controls.Add(this.lblPDRegDate);
			this.Controls.Add(this.dopRegTypeID);
			this.Controls.Add(this.lblRegTypeID);
			this.Controls.Add(this.ddpPDFundationDate);
			this.Controls.Add(this.lblPDFundationDate);
			this.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(178)));
			this.Name = "UCOrganization";
			this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
			this.Size = new System.Drawing.Size(423, 291);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion

		/// <summary>
		/// Initialize user interface fields based on the object state.
		/// </summary>
		public void Init()
		{
			// Query sources are set before SetValues or ClearForm below select items, so each
			// picker has its list before an ID is chosen.
			dopManagerID.SysQueryID		= SQz.SQ(SQ.ManagerPersons);
			dopRegStateID.SysQueryID	= SQz.SQ(SQ.ProvinceCombo);
			// The city query is set on its own; nothing here narrows it by the chosen province.
			dopRegCityID.SysQueryID		= SQz.SQ(SQ.CityCombo);
			// Emptying the dates here means they are blank even when no object is assigned and
			// neither SetValues nor ClearForm runs.
			ddpPDRegDate.RdDate.SetEmpty();
			dopRegTypeID.SysQueryID		= SQz.SQ(SQ.OrganizationRegType);
			ddpPDFundationDate.RdDate.SetEmpty();

			// With no object assigned, the pickers keep their queries and both dates stay empty.
			// No field is read from the object.
			if (instanceOrganizationInfo != null)
			{
				// An object that is not yet initialised gets a blank form instead of its current
				// values.
				if (instanceOrganizationInfo.SysObjectState.IsInitialized)
					SetValues();
				else
					ClearForm();
			}
		}
				
		/// <summary>
		/// Clear values of the form.
		/// </summary>
		public void ClearForm()
		{
			// -1 marks a picker with no selection. GetValues copies SelectedItemID back as it is.
			dopManagerID.SelectedItemID = -1;
			txtFullName.Text = string.Empty;
			txtLastName1.Text = string.Empty;
			txtLastName2.Text = string.Empty;
			txtRegNr.Text = string.Empty;

			dopRegStateID.SelectedItemID = -1;
			dopRegCityID.SelectedItemID = -1;
			// Dates are cleared in place through RdDate rather than by replacing the picker's date
			// object.
			ddpPDRegDate.RdDate.SetEmpty();
			dopRegTypeID.SelectedItemID = -1;
			ddpPDFundationDate.RdDate.SetEmpty();
			txtNotes.Text = string.Empty;
		}
				
		/// <summary>
		/// Set current values of an OrganizationInfo object to shown fileds.
		/// </summary>
		public void SetValues()
		{
			// Needs a non-null object. Init calls this only after checking that.
			dopManagerID.SelectedItemID	= instanceOrganizationInfo.ManagerID;
			// Assigning a null string to TextBox.Text shows an empty box, so missing names display
			// as blank.
			txtFullName.Text			= instanceOrganizationInfo.FullName;
			txtLastName1.Text			= instanceOrganizationInfo.LastName1;
			txtLastName2.Text			= instanceOrganizationInfo.LastName2;
			txtRegNr.Text				= instanceOrganizationInfo.RegNr;

			dopRegStateID.SelectedItemID = instanceOrganizationInfo.RegStateID;
			dopRegCityID.SelectedItemID = instanceOrganizationInfo.RegCityID;
			// SetDate copies the object's date into the picker's own RdDate, the mirror of the
			// copy GetValues makes back.
			ddpPDRegDate.RdDate.SetDate(instanceOrganizationInfo.PDRegDate);
			dopRegTypeID.SelectedItemID = instanceOrganizationInfo.RegTypeID;
			ddpPDFundationDate.RdDate.SetDate(instanceOrganizationInfo.PDFundationDate);
			txtNotes.Text				= instanceOrganizationInfo.Notes;
		}
		
		/// <summary>
		/// Set new values of an OrganizationInfo object based on user changes.
		/// </summary>
		public void GetValues()
		{
			// Writes into the assigned object in place, so it must be non-null.
			instanceOrganizationInfo.ManagerID			= dopManagerID.SelectedItemID;
			// TextBox.Text never returns null, so a blank box writes an empty string, not null,
			// into the object.
			instanceOrganizationInfo.FullName			= txtFullName.Text;
			instanceOrganizationInfo.LastName1			= txtLastName1.Text;
			instanceOrganizationInfo.LastName2			= txtLastName2.Text;
			instanceOrganizationInfo.RegNr				= txtRegNr.Text;
			
			// For example, after ClearForm on an uninitialised object and no user choice,
			// RegStateID and RegCityID both receive -1.
			instanceOrganizationInfo.RegStateID			= dopRegStateID.SelectedItemID;
			instanceOrganizationInfo.RegCityID			= dopRegCityID.SelectedItemID;
			// The dates are copied with SetDate into the object's existing date instances, so
			// PDRegDate and PDFundationDate must already be non-null.
			instanceOrganizationInfo.PDRegDate.SetDate(ddpPDRegDate.RdDate);
			instanceOrganizationInfo.RegTypeID			= dopRegTypeID.SelectedItemID;
			// The foundation date follows the same in-place copy as the registration date, so an
			// empty picker yields an empty date in the object.
			instanceOrganizationInfo.PDFundationDate.SetDate(ddpPDFundationDate.RdDate);
			instanceOrganizationInfo.Notes				= txtNotes.Text;

		}
	}
}
