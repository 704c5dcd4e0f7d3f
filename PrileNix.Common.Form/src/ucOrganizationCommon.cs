/*
 * Shows an organization's name, prefix, category, contact details, address and notes in one
 * right-to-left panel. It moves these values to and from three model objects that the caller
 * supplies through properties. The caller assigns the three Instance properties and then calls
 * Init, which sets each picker's query and either loads or clears the fields. GetValues writes
 * every field back, storing the organization name as FirstName and marking the record with the
 * organization type code. SetValues and GetValues dereference all three objects, so all of them
 * must be set before either is called.
 */
using System;
using System.Windows.Forms;
using PrileNix.Common.Control;
using PrileNix.Common.Model;
using PrileNix.Common.Operation;
using PrileNix.Common.Telefin;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Summary description for ucOrganizationCommon.
    /// </summary>
    public class ucOrganizationCommon : System.Windows.Forms.UserControl
    {
        
        #region " Windows Form Designer generated code "

        /// <summary>
        /// Person type codes; GetValues stores CTE_ORG (2) in PersonTypeID on every save, marking
        /// the record as an organization.
        /// </summary>
        const int CTE_PERSON = 1;
        const int CTE_ORG = 2;

        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TextBox txtAddress;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.TextBox txtZipCode;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TextBox txtWebsite;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtEMail;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.TextBox txtFax;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtPhone2;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.TextBox txtPhone1;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label53;
        private PrileNix.Common.Control.DUCObjectPicker dopCity;
        private PrileNix.Common.Control.DUCObjectPicker dopState;
        private PrileNix.Common.Control.DUCObjectPicker dopCountry;
        private System.Windows.Forms.Label label1;
        private PrileNix.Common.Control.DUCObjectPicker dopPrefixTitle;
        private System.Windows.Forms.TextBox txtOrgName;
        private System.Windows.Forms.TextBox txtNotes;
        private System.Windows.Forms.Label label2;
        private PrileNix.Common.Control.DUCObjectPicker dopCategory;
        private System.Windows.Forms.Label label3;

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;
        /// <summary>
        /// The three model objects start null and are only set through the public properties; this
        /// control never creates them itself.
        /// </summary>
        private PrileNix.Common.Model.CommonPersonInfo instanceCommonPersonInfo = null;
        private PrileNix.Common.Model.AddressInfo instanceAddressInfo = null;
        private PrileNix.Common.Model.PersonContactInfo instancePersonContactInfo = null;
        
        /// <summary>
        /// Builds the controls only; the pickers receive their queries and values later, in Init.
        /// </summary>
        public ucOrganizationCommon()
        {
           
          
            InitializeComponent();
        }

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // components is disposed only on the explicit-dispose path, while the finalizer path
            // leaves managed members alone.
            if( disposing )
            {
                if(components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Component Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.dopCategory = new PrileNix.Common.Control.DUCObjectPicker();
            this.label3 = new System.Windows.Forms.Label();
            this.txtNotes = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.dopPrefixTitle = new PrileNix.Common.Control.DUCObjectPicker();
            this.txtOrgName = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.dopCountry = new PrileNix.Common.Control.DUCObjectPicker();
            this.dopCity = new PrileNix.Common.Control.DUCObjectPicker();
            this.dopState = new PrileNix.Common.Control.DUCObjectPicker();
            this.txtAddress = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtZipCode = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.label41 = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.txtWebsite = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtEMail = new System.Windows.Forms.TextBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtFax = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtPhone2 = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtPhone1 = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.groupBox10.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.dopCategory);
            this.groupBox10.Controls.Add(this.label3);
            this.groupBox10.Controls.Add(this.txtNotes);
            this.groupBox10.Controls.Add(this.label2);
            this.groupBox10.Controls.Add(this.dopPrefixTitle);
            this.groupBox10.Controls.Add(this.txtOrgName);
            this.groupBox10.Controls.Add(this.label1);
            this.groupBox10.Controls.Add(this.groupBox7);
            this.groupBox10.Controls.Add(this.groupBox6);
            this.groupBox10.Controls.Add(this.label53);
            this.groupBox10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.groupBox10.Location = new System.Drawing.Point(12, 8);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.groupBox10.Size = new System.Drawing.Size(576, 380);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.TabStop = false;
            // 
            // dopCategory
            // 
            this.dopCategory.BC = null;
            this.dopCategory.Browserable = false;
            this.dopCategory.Compact = false;
            this.dopCategory.ExtraCriteria = "";
            this.dopCategory.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopCategory.ForceValidate = true;
            this.dopCategory.InSync = true;
            this.dopCategory.Location = new System.Drawing.Point(381, 64);
            this.dopCategory.Name = "dopCategory";
            this.dopCategory.Newable = false;
            this.dopCategory.Size = new System.Drawing.Size(128, 20);
            this.dopCategory.TabIndex = 15;
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(512, 64);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(44, 20);
            this.label3.TabIndex = 14;
            this.label3.Text = "گروه\u200C:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtNotes
            // 
            this.txtNotes.Location = new System.Drawing.Point(12, 332);
            this.txtNotes.Multiline = true;
            this.txtNotes.Name = "txtNotes";
            this.txtNotes.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtNotes.Size = new System.Drawing.Size(488, 36);
            this.txtNotes.TabIndex = 13;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(504, 332);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(52, 21);
            this.label2.TabIndex = 12;
            this.label2.Text = "توضیحات:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // dopPrefixTitle
            // 
            this.dopPrefixTitle.BC = null;
            this.dopPrefixTitle.Browserable = false;
            this.dopPrefixTitle.Compact = false;
            this.dopPrefixTitle.ExtraCriteria = "";
            this.dopPrefixTitle.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopPrefixTitle.ForceValidate = true;
            this.dopPrefixTitle.InSync = true;
            this.dopPrefixTitle.Location = new System.Drawing.Point(381, 90);
            this.dopPrefixTitle.Name = "dopPrefixTitle";
            this.dopPrefixTitle.Newable = false;
            this.dopPrefixTitle.Size = new System.Drawing.Size(128, 20);
            this.dopPrefixTitle.TabIndex = 9;
            // 
            // txtOrgName
            // 
            this.txtOrgName.Location = new System.Drawing.Point(300, 37);
            this.txtOrgName.Name = "txtOrgName";
            this.txtOrgName.Size = new System.Drawing.Size(209, 21);
            this.txtOrgName.TabIndex = 7;
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(512, 37);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(44, 21);
            this.label1.TabIndex = 6;
            this.label1.Text = "عنوان:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.dopCountry);
            this.groupBox7.Controls.Add(this.dopCity);
            this.groupBox7.Controls.Add(this.dopState);
            this.groupBox7.Controls.Add(this.txtAddress);
            this.groupBox7.Controls.Add(this.label42);
            this.groupBox7.Controls.Add(this.txtZipCode);
            this.groupBox7.Controls.Add(this.label11);
            this.groupBox7.Controls.Add(this.label31);
            this.groupBox7.Controls.Add(this.label40);
            this.groupBox7.Controls.Add(this.label41);
            this.groupBox7.Location = new System.Drawing.Point(12, 188);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(552, 136);
            this.groupBox7.TabIndex = 11;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "آدرس";
            // 
            // dopCountry
            // 
            this.dopCountry.BC = null;
            this.dopCountry.Browserable = false;
            this.dopCountry.Compact = false;
            this.dopCountry.ExtraCriteria = "";
            this.dopCountry.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopCountry.ForceValidate = true;
            this.dopCountry.InSync = true;
            this.dopCountry.Location = new System.Drawing.Point(12, 20);
            this.dopCountry.Name = "dopCountry";
            this.dopCountry.Newable = false;
            this.dopCountry.Size = new System.Drawing.Size(144, 20);
            this.dopCountry.TabIndex = 5;
            // 
            // dopCity
            // 
            this.dopCity.BC = null;
            this.dopCity.Browserable = false;
            this.dopCity.Compact = false;
            this.dopCity.ExtraCriteria = "";
            this.dopCity.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopCity.ForceValidate = true;
            this.dopCity.InSync = true;
            this.dopCity.Location = new System.Drawing.Point(332, 20);
            this.dopCity.Name = "dopCity";
            this.dopCity.Newable = false;
            this.dopCity.Size = new System.Drawing.Size(156, 20);
            this.dopCity.TabIndex = 1;
            // 
            // dopState
            // 
            this.dopState.BC = null;
            this.dopState.Browserable = false;
            this.dopState.Compact = false;
            this.dopState.ExtraCriteria = "";
            this.dopState.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.dopState.ForceValidate = true;
            this.dopState.InSync = true;
            this.dopState.Location = new System.Drawing.Point(332, 48);
            this.dopState.Name = "dopState";
            this.dopState.Newable = false;
            this.dopState.Size = new System.Drawing.Size(156, 20);
            this.dopState.TabIndex = 3;
            // 
            // txtAddress
            // 
            this.txtAddress.Location = new System.Drawing.Point(12, 76);
            this.txtAddress.Multiline = true;
            this.txtAddress.Name = "txtAddress";
            this.txtAddress.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtAddress.Size = new System.Drawing.Size(476, 48);
            this.txtAddress.TabIndex = 9;
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(492, 76);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(52, 21);
            this.label42.TabIndex = 8;
            this.label42.Text = "آدرس:";
            this.label42.TextAlign = System.Drawing.ContentAlignment.TopRight;
            // 
            // txtZipCode
            // 
            this.txtZipCode.Location = new System.Drawing.Point(12, 48);
            this.txtZipCode.Name = "txtZipCode";
            this.txtZipCode.Size = new System.Drawing.Size(144, 21);
            this.txtZipCode.TabIndex = 7;
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(164, 48);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(52, 20);
            this.label11.TabIndex = 6;
            this.label11.Text = "کدپستی:";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label31
            // 
            this.label31.Location = new System.Drawing.Point(164, 20);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(52, 20);
            this.label31.TabIndex = 4;
            this.label31.Text = "کشور:";
            this.label31.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label40
            // 
            this.label40.Location = new System.Drawing.Point(492, 48);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(52, 20);
            this.label40.TabIndex = 2;
            this.label40.Text = "استان:";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label41
            // 
            this.label41.Location = new System.Drawing.Point(492, 20);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(52, 20);
            this.label41.TabIndex = 0;
            this.label41.Text = "شهر:";
            this.label41.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.txtWebsite);
            this.groupBox6.Controls.Add(this.label43);
            this.groupBox6.Controls.Add(this.txtEMail);
            this.groupBox6.Controls.Add(this.label44);
            this.groupBox6.Controls.Add(this.txtFax);
            this.groupBox6.Controls.Add(this.label45);
            this.groupBox6.Controls.Add(this.txtPhone2);
            this.groupBox6.Controls.Add(this.label46);
            this.groupBox6.Controls.Add(this.txtPhone1);
            this.groupBox6.Controls.Add(this.label47);
            this.groupBox6.Location = new System.Drawing.Point(12, 12);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(280, 172);
            this.groupBox6.TabIndex = 10;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "مشخصات تماس";
            // 
            // txtWebsite
            // 
            this.txtWebsite.Location = new System.Drawing.Point(12, 136);
            this.txtWebsite.Name = "txtWebsite";
            this.txtWebsite.Size = new System.Drawing.Size(160, 21);
            this.txtWebsite.TabIndex = 9;
            // 
            // label43
            // 
            this.label43.Location = new System.Drawing.Point(176, 136);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(92, 21);
            this.label43.TabIndex = 8;
            this.label43.Text = "نشانی اینترنتی:";
            this.label43.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtEMail
            // 
            this.txtEMail.Location = new System.Drawing.Point(12, 108);
            this.txtEMail.Name = "txtEMail";
            this.txtEMail.Size = new System.Drawing.Size(160, 21);
            this.txtEMail.TabIndex = 7;
            // 
            // label44
            // 
            this.label44.Location = new System.Drawing.Point(176, 104);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(92, 24);
            this.label44.TabIndex = 6;
            this.label44.Text = "پست الکترونیکی:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtFax
            // 
            this.txtFax.Location = new System.Drawing.Point(12, 80);
            this.txtFax.Name = "txtFax";
            this.txtFax.Size = new System.Drawing.Size(160, 21);
            this.txtFax.TabIndex = 5;
            // 
            // label45
            // 
            this.label45.Location = new System.Drawing.Point(176, 80);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(92, 21);
            this.label45.TabIndex = 4;
            this.label45.Text = "فکس:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone2
            // 
            this.txtPhone2.Location = new System.Drawing.Point(12, 52);
            this.txtPhone2.Name = "txtPhone2";
            this.txtPhone2.Size = new System.Drawing.Size(160, 21);
            this.txtPhone2.TabIndex = 3;
            // 
            // label46
            // 
            this.label46.Location = new System.Drawing.Point(176, 52);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(92, 21);
            this.label46.TabIndex = 2;
            this.label46.Text = "تلفن دوم:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // txtPhone1
            // 
            this.txtPhone1.Location = new System.Drawing.Point(12, 24);
            this.txtPhone1.Name = "txtPhone1";
            this.txtPhone1.Size = new System.Drawing.Size(160, 21);
            this.txtPhone1.TabIndex = 1;
            // 
            // label47
            // 
            this.label47.Location = new System.Drawing.Point(176, 24);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(92, 21);
            this.label47.TabIndex = 0;
            this.label47.Text = "تلفن:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label53
            // 
            this.label53.Location = new System.Drawing.Point(512, 90);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(51, 20);
            this.label53.TabIndex = 8;
            this.label53.Text = "پیشوند:";
            this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // ucOrganizationCommon
            // 
            this.Controls.Add(this.groupBox10);
            this.Name = "ucOrganizationCommon";
            this.Size = new System.Drawing.Size(600, 400);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox7.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.ResumeLayout(false);

        }
        #endregion

        #endregion

        /// <summary>
        /// These are plain field accessors with no validation. Assigning a new object does not
        /// refresh the displayed fields until Init or SetValues is called.
        /// </summary>
        public PrileNix.Common.Model.CommonPersonInfo InstanceCommonPersonInfo
        {
            get
            {
                return instanceCommonPersonInfo;
            }
            set
            {
                instanceCommonPersonInfo = value;
            }
        }
        public PrileNix.Common.Model.AddressInfo InstanceAddressInfo
        {
            get
            {
                return instanceAddressInfo;
            }
            set
            {
                instanceAddressInfo = value;
            }
        }
        public PrileNix.Common.Model.PersonContactInfo InstancePersonContactInfo
        {
            get
            {
                return instancePersonContactInfo;
            }
            set
            {
                instancePersonContactInfo = value;
            }
        }
        /// <summary>
        /// Queries are assigned before any SelectedItemID, so SetValues and ClearForm both run
        /// against pickers that are already configured.
        /// </summary>
        public void Init()
        {
            this.dopCity.SysQueryID = SQz.SQ(1);
            this.dopState.SysQueryID = SQz.SQ(94);
            this.dopCountry.SysQueryID = SQz.SQ(4);
            this.dopPrefixTitle.SysQueryID = SQz.SQ(88);
            this.dopCategory.SysQueryID = SQz.SQ(86);
            // The else pairs with the inner if. An existing but uninitialized object clears the
            // form, while a null object leaves every field as it was.
            if (instanceCommonPersonInfo != null)
                if (instanceCommonPersonInfo.SysObjectState.IsInitialized)
                    SetValues();
                else
                    this.ClearForm();
        }
        /// <summary>
        /// Uses -1 as the pickers' no-selection value and empties every text box, covering the same
        /// fields that SetValues fills.
        /// </summary>
        public void ClearForm()
        {
            this.txtOrgName.Text = string.Empty;
            this.dopPrefixTitle.SelectedItemID = -1;
            this.dopCategory.SelectedItemID = -1;
            this.txtPhone1.Text = string.Empty;
            this.txtPhone2.Text = string.Empty;
            this.txtEMail.Text = string.Empty;
            this.txtFax.Text = string.Empty;
            this.txtWebsite.Text = string.Empty;
            this.txtAddress.Text = string.Empty;
            this.txtZipCode.Text = string.Empty;
            this.dopCity.SelectedItemID = -1;
            this.dopState.SelectedItemID = -1;
            this.dopCountry.SelectedItemID = -1;
            this.txtNotes.Text = string.Empty;
        }
        public void SetValues()
        {
            // The organization name travels in FirstName, and GetValues blanks LastName to match.
            this.txtOrgName.Text = instanceCommonPersonInfo.FirstName;
            this.SetState();

            this.dopPrefixTitle.SelectedItemID = instanceCommonPersonInfo.PrefixTitleID;
            this.dopCategory.SelectedItemID = instanceCommonPersonInfo.CommonPersonCategoryID;

            // Contact and address fields come from the two companion objects, so SetValues needs
            // them non-null even when the person object is initialized.
            this.txtPhone1.Text = instancePersonContactInfo.Phone1;
            this.txtPhone2.Text = instancePersonContactInfo.Phone2;
            this.txtEMail.Text = instancePersonContactInfo.EMail;
            this.txtFax.Text = instancePersonContactInfo.Fax;
            this.txtWebsite.Text = instancePersonContactInfo.WebSite;
            this.txtAddress.Text = instanceAddressInfo.Address;
            this.txtZipCode.Text = instanceAddressInfo.ZipCode;
            this.dopCity.SelectedItemID = instanceAddressInfo.CityID;
            this.dopState.SelectedItemID = instanceAddressInfo.StateID;
            this.dopCountry.SelectedItemID = instanceAddressInfo.CountryID;
            this.txtNotes.Text = instanceCommonPersonInfo.Notes;
        }
        /// <summary>
        /// Copies each field back in the opposite direction of SetValues, plus the two fixed values
        /// below.
        /// </summary>
        public void GetValues()
        {
            instanceCommonPersonInfo.FirstName = this.txtOrgName.Text;
            // LastName is forced empty so an organization record keeps no leftover surname from an
            // earlier value.
            instanceCommonPersonInfo.LastName = "";
            instanceCommonPersonInfo.PrefixTitleID = this.dopPrefixTitle.SelectedItemID;
            instanceCommonPersonInfo.CommonPersonCategoryID = this.dopCategory.SelectedItemID;
            instanceCommonPersonInfo.PersonTypeID = CTE_ORG;
            instanceCommonPersonInfo.Notes = this.txtNotes.Text;

            instancePersonContactInfo.Phone1 = this.txtPhone1.Text;
            instancePersonContactInfo.Phone2 = this.txtPhone2.Text;
            instancePersonContactInfo.EMail = this.txtEMail.Text;
            instancePersonContactInfo.Fax = this.txtFax.Text;
            instancePersonContactInfo.WebSite = this.txtWebsite.Text;

            // Picker IDs are copied without checks, so whatever SelectedItemID holds, including an
            // empty selection, is stored.
            instanceAddressInfo.Address = this.txtAddress.Text;
            instanceAddressInfo.ZipCode = this.txtZipCode.Text;
            instanceAddressInfo.CityID = this.dopCity.SelectedItemID;
            instanceAddressInfo.StateID = this.dopState.SelectedItemID;
            instanceAddressInfo.CountryID = this.dopCountry.SelectedItemID;
        }
        #region Events
        /// <summary>
        /// Runs the same SetState hook that SetValues calls after loading the name.
        /// </summary>
        private void rdoOrg_CheckedChanged(object sender, EventArgs e)
        {
            SetState();
        }
        private void SetState()
        {
        }
        #endregion

    }
}
