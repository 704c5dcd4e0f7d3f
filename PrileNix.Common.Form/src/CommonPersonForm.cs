/*
 * Edits one record that is either an individual or an organization, spread over a composite user
 * control whose sub-controls each own one model object. Init binds and resets the sub-controls,
 * SetValues pushes the stored objects into them, and GetValues pulls them back; the checked radio
 * button, rdoPerson or rdoOrg, chooses which group of sub-controls is read. For a record not yet
 * saved, GetValues also looks up persons with a similar name and lets the user cancel, confirm, or
 * attach a role to an existing match, reporting the outcome through DialogResult. The FormDefaults
 * methods exchange single model objects by their runtime type, and OnQueryValidate asks before
 * accepting a record with missing names.
 */
using System.Collections;
using System.Windows.Forms;

using Jalsario.Controls;
using Jalsario.Config;
using Jalsario.Utility;
using Jalsario.Design;
using PrileNix.Common.Logic;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
    /// <summary>
    /// Holds eight model objects in fields and moves them between those fields and the sub-controls
    /// of uci; PersonTypeID on the common record decides which group of sub-controls is used.
    /// </summary>
    public class CommonPersonForm : SysObjectForm<CommonPersonInfo>
    {
        #region Constants
        /// <summary>
        /// PersonTypeID value for an individual. SetValues treats any other value as an
        /// organization, while Init and FormDefaultsSetValues test for this value and CTE_ORG
        /// separately, so a value outside 1 and 2 binds neither group there.
        /// </summary>
        private const int CTE_PERSON = 1;
        /// <summary>
        /// PersonTypeID value for an organization; the organization branch of GetValues writes the
        /// literal 2, which is the same value.
        /// </summary>
        private const int CTE_ORG = 2;
        #endregion
        #region Private Fields

        /// <summary>
        /// Common record shared by both kinds. Its PersonTypeID and SysObjectState drive Init,
        /// SetValues and OnQueryValidate, so it must be set before those run, or reading its
        /// members throws a NullReferenceException.
        /// </summary>
        private CommonPersonInfo instanceCommonPersonInfo;
        /// <summary>
        /// Address and contact are shared by both kinds; GetValues reads them from ucPersonCommon
        /// or ucOrganizationCommon, depending on which radio button is checked.
        /// </summary>
        private AddressInfo instanceAddressInfo;
        private PersonContactInfo instancePersonContactInfo;
        /// <summary>
        /// The person, education, medical and social parts belong only to the individual group.
        /// </summary>
        private PersonInfo instancePersonInfo;
        private EducationInfo instanceEducationInfo;
        private MedicalInfo instanceMedicalInfo;
        private SocialInfo instanceSocialInfo;
        /// <summary>
        /// Assigned by the organization branch of GetValues; the person branch leaves it as it was.
        /// </summary>
        private OrganizationInfo instanceOrganizationInfo;
        /// <summary>
        /// Composite control built once in the constructor; every sub-control and both radio
        /// buttons are reached through it.
        /// </summary>
        private UCCommonPerson uci;
        #endregion


        /// <summary>
        /// Builds uci before InitUI hands it to the base form, so uci is non-null by the time any
        /// override below runs.
        /// </summary>
        public CommonPersonForm()
        {
            CaptionVisible = true;
            this.Caption = "مشخصات عمومی، فردی، تحصیلی، اجتماعی، پزشکی در ارتباط با یک فرد حقوقی یا حقیقی";
            this.Text = "فرد/سازمان";
            uci = new UCCommonPerson();
            InitUI(this, uci);
        }
        /// <summary>
        /// Plain pass-through properties over the fields, with no checks; a caller that loads an
        /// existing record sets these so that Init can bind them to the controls.
        /// </summary>
        public CommonPersonInfo InstanceCommonPersonInfo { get { return instanceCommonPersonInfo; } set { instanceCommonPersonInfo = value; } }
        public AddressInfo InstanceAddressInfo { get { return instanceAddressInfo; } set { instanceAddressInfo = value; } }
        public PersonContactInfo InstancePersonContactInfo { get { return instancePersonContactInfo; } set { instancePersonContactInfo = value; } }
        public PersonInfo InstancePersonInfo { get { return instancePersonInfo; } set { instancePersonInfo = value; } }
        public EducationInfo InstanceEducationInfo { get { return instanceEducationInfo; } set { instanceEducationInfo = value; } }
        public MedicalInfo InstanceMedicalInfo { get { return instanceMedicalInfo; } set { instanceMedicalInfo = value; } }
        public SocialInfo InstanceSocialInfo { get { return instanceSocialInfo; } set { instanceSocialInfo = value; } }
        public OrganizationInfo InstanceOrganizationInfo { get { return instanceOrganizationInfo; } set { instanceOrganizationInfo = value; } }

        #region Overridden SysObjectForm Methods
        /// <summary>
        /// Assigns each stored object to its control first, then calls each control's SetValues.
        /// Only PersonTypeID 1 selects the individual group; any other value, such as 2 or 0,
        /// checks rdoOrg and fills the organization group. Address and contact are not assigned
        /// here; they reach the common controls through Init.
        /// </summary>
        protected override void SetValues()
        {
            if (instanceCommonPersonInfo.PersonTypeID == CTE_PERSON)
            {
                uci.rdoPerson.Checked = true;
                uci.ucPersonCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                uci.ucEducation.InstanceEducationInfo = instanceEducationInfo;
                uci.ucMedical.InstanceMedicalInfo = instanceMedicalInfo;
                uci.ucPersonMain.InstancePersonInfo = instancePersonInfo;
                uci.ucSocial.InstanceSocialInfo = instanceSocialInfo;

                uci.ucPersonCommon.SetValues();
                uci.ucEducation.SetValues();
                uci.ucMedical.SetValues();
                uci.ucPersonMain.SetValues();
                uci.ucSocial.SetValues();
            }
            else
            {
                uci.rdoOrg.Checked = true;
                uci.ucOrganizationCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                uci.ucOrganization.InstanceOrganizationInfo = instanceOrganizationInfo;
                uci.ucOrganizationCommon.SetValues();
                uci.ucOrganization.SetValues();
            }
        }

        /// <summary>
        /// Reads the checked group back into the fields. For a new record it then runs two
        /// duplicate-name lookups, which may set DialogResult and return early; when no dialog
        /// intervenes, DialogResult is left untouched.
        /// </summary>
        protected override void GetValues()
        {
            //زمانی که شخص انتخاب شده است
            if (uci.rdoPerson.Checked)
            {
                // Each control must write its input into its object before the references below
                // are copied, so the fields receive the edited values.
                uci.ucPersonCommon.GetValues();
                uci.ucPersonMain.GetValues();
                uci.ucEducation.GetValues();
                uci.ucSocial.GetValues();
                uci.ucMedical.GetValues();
                instanceCommonPersonInfo = uci.ucPersonCommon.InstanceCommonPersonInfo;
                instanceAddressInfo = uci.ucPersonCommon.InstanceAddressInfo;
                instancePersonContactInfo = uci.ucPersonCommon.InstancePersonContactInfo;
                instanceEducationInfo = uci.ucEducation.InstanceEducationInfo;
                instanceMedicalInfo = uci.ucMedical.InstanceMedicalInfo;
                instancePersonInfo = uci.ucPersonMain.InstancePersonInfo;
                instanceSocialInfo = uci.ucSocial.InstanceSocialInfo;
                // The type is taken from the checked radio button, not from the loaded record.
                instanceCommonPersonInfo.PersonTypeID = CTE_PERSON;
                //چک کردن اشخاص با نام مشابه فقط در صورتی که فرد در حال ایجاد جدید باشد
                if (uci.ucPersonCommon.InstanceCommonPersonInfo.ID == -1)
                {
                    // ID -1 marks a record not yet saved; a saved person with ID 57 skips both
                    // lookups and shows no dialog.
                    CommonPerson cp = new CommonPerson();
                    string fn = uci.ucPersonCommon.InstanceCommonPersonInfo.FirstName;
                    string ln = uci.ucPersonCommon.InstanceCommonPersonInfo.LastName;
                    //بررسی شود که در حال ایجاد کدام نوع فرد هستیم
                    if (cp.PersonExists(fn, ln, uci.ucPersonCommon.InstanceCommonPersonInfo.RoleBW))
                    {
                        // When PersonExists is true for the name and RoleBW, the similar list is
                        // fetched with the bitwise complement of RoleBW instead, and a non-empty
                        // list is shown under an explanatory caption.
                        ArrayList al = cp.GetSimiliarPersons(fn, ln, ~uci.ucPersonCommon.InstanceCommonPersonInfo.RoleBW);
                        if (al.Count > 0)
                        {
                            frmPersonDuplicationWarn frm = new frmPersonDuplicationWarn();
                            frm.lblCaption.Text = "فرد یا افراد زیر از نظر نام و نام خانوادگی با مشخصات فردی که در حال ایجاد هستید مشابهت دارند، در صورتیکه فرد مورد نظر شما در این لیست وجود دارد از ثبت مجدد آن خودداری کنید.";
                            frm.SimiliarPersons = al;
                            // Confirming both the list and the Yes/No question sets OK and
                            // returns, which skips the second lookup. Any refusal sets None and
                            // falls through to the second lookup.
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                if (Routines.ShowMessageBoxFa("احتمال تکراری بودن فرد وجود دارد آیا در مورد ثبت آن مطمئن هستید؟", "هشدار",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, UI) == DialogResult.Yes)
                                {
                                    DialogResult = DialogResult.OK;
                                    return;
                                }
                                else
                                    DialogResult = DialogResult.None;
                            }
                            else
                                DialogResult = DialogResult.None;
                        }
                    }
                    //بررسی شود که در حال ایجاد کدام نوع فرد هستیم
                    ArrayList al2 = cp.GetSimiliarPersons(fn, ln, uci.ucPersonCommon.InstanceCommonPersonInfo.RoleBW);
                    // The second lookup uses RoleBW itself and runs whether or not the first
                    // dialog was shown.
                    if (al2.Count > 0)
                    {
                        frmPersonDuplicationWarn frm2 = new frmPersonDuplicationWarn();
                        frm2.SimiliarPersons = al2;
                        if (frm2.ShowDialog() == DialogResult.OK)
                        {
                            // A SelectedPersonID of -1 means no row was chosen in the dialog.
                            int id = frm2.SelectedPersonID;
                            if (id != -1) //یعنی اگر یک نفر از بین افراد مشابه انتخاب شد
                            {
                                // Choosing a match adds the role to that existing record instead
                                // of creating a new one, and Retry reports that outcome. On a
                                // modal WinForms form, any DialogResult other than None closes the
                                // form.
                                cp.AddRole(id, uci.ucPersonCommon.InstanceCommonPersonInfo.RoleBW);
                                DialogResult = DialogResult.Retry;
                                return;
                            }
                            else
                            {
                                // None keeps a modal form open, so the user can change the name or
                                // cancel.
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                        else
                        {
                            DialogResult = DialogResult.None;
                            return;
                        }
                    }
                }
            }
            //زمانی که سازمان انتخاب شده باشد
            if (uci.rdoOrg.Checked)
            {
                // Mirrors the person branch, with ucOrganizationCommon supplying the common,
                // address and contact objects.
                uci.ucOrganizationCommon.GetValues();
                instanceCommonPersonInfo = uci.ucOrganizationCommon.InstanceCommonPersonInfo;
                instanceCommonPersonInfo.PersonTypeID = 2;
                uci.ucOrganization.GetValues();
                instanceOrganizationInfo = uci.ucOrganization.InstanceOrganizationInfo;
                instanceAddressInfo = uci.ucOrganizationCommon.InstanceAddressInfo;
                instancePersonContactInfo = uci.ucOrganizationCommon.InstancePersonContactInfo;

                //چک کردن اشخاص با نام مشابه فقط در صورتی که فرد در حال ایجاد جدید باشد
                if (uci.ucOrganizationCommon.InstanceCommonPersonInfo.ID == -1)
                {
                    CommonPerson cp = new CommonPerson();
                    string fn = uci.ucOrganizationCommon.InstanceCommonPersonInfo.FirstName;
                    // Organizations are matched on FirstName alone, with an empty last name;
                    // OnQueryValidate treats FirstName as the company title.
                    string ln = "";
                    //بررسی شود که در حال ایجاد کدام نوع فرد هستیم
                    if (cp.PersonExists(fn, ln, uci.ucOrganizationCommon.InstanceCommonPersonInfo.RoleBW))
                    {
                        // Same sequence as the person branch: first the complement of RoleBW, then
                        // RoleBW itself.
                        ArrayList al = cp.GetSimiliarPersons(fn, ln, ~uci.ucOrganizationCommon.InstanceCommonPersonInfo.RoleBW);
                        if (al.Count > 0)
                        {
                            frmPersonDuplicationWarn frm = new frmPersonDuplicationWarn();
                            frm.lblCaption.Text = "فرد یا افراد زیر از نظر نام و نام خانوادگی با مشخصات فردی که در حال ایجاد هستید مشابهت دارند، در صورتیکه فرد مورد نظر شما در این لیست وجود دارد از ثبت مجدد آن خودداری کنید.";
                            frm.SimiliarPersons = al;
                            if (frm.ShowDialog() == DialogResult.OK)
                            {
                                if (Routines.ShowMessageBoxFa("احتمال تکراری بودن فرد وجود دارد آیا در مورد ثبت آن مطمئن هستید؟", "هشدار",
                                    MessageBoxButtons.YesNo, MessageBoxIcon.Question, UI) == DialogResult.Yes)
                                {
                                    DialogResult = DialogResult.OK;
                                    return;
                                }
                                else
                                    DialogResult = DialogResult.None;
                            }
                            else
                                DialogResult = DialogResult.None;
                        }
                    }
                    //بررسی شود که در حال ایجاد کدام نوع فرد هستیم
                    ArrayList al2 = cp.GetSimiliarPersons(fn, ln, uci.ucOrganizationCommon.InstanceCommonPersonInfo.RoleBW);
                    if (al2.Count > 0)
                    {
                        frmPersonDuplicationWarn frm2 = new frmPersonDuplicationWarn();
                        frm2.SimiliarPersons = al2;
                        // Cancelling this dialog sets None and reaches the end of the method,
                        // which has the same effect as the early return in the person branch.
                        if (frm2.ShowDialog() == DialogResult.OK)
                        {
                            int id = frm2.SelectedPersonID;
                            if (id != -1)
                            {
                                cp.AddRole(id, uci.ucOrganizationCommon.InstanceCommonPersonInfo.RoleBW);
                                DialogResult = DialogResult.Retry;
                                return;
                            }
                            else
                            {
                                DialogResult = DialogResult.None;
                                return;
                            }
                        }
                        else
                            DialogResult = DialogResult.None;
                    }
                }
            }
        }

        /// <summary>
        /// Resets and binds the sub-controls according to the SysObjectState and PersonTypeID of
        /// the common record; the common record must already be set.
        /// </summary>
        protected override void Init()
        {
            // Opens each tab control on its last tab.
            uci.tabControls.SelectedIndex = uci.tabControls.TabCount - 1;
            uci.tabControlOrg.SelectedIndex = uci.tabControlOrg.TabCount - 1;
            // When the state is IsUnknown, every sub-control gets fresh empty objects, including
            // both common controls, so no group keeps objects from an earlier record.
            if (instanceCommonPersonInfo.SysObjectState.IsUnknown)
            {
                uci.ucEducation.InstanceEducationInfo = new EducationInfo();
                uci.ucMedical.InstanceMedicalInfo = new MedicalInfo();
                uci.ucPersonMain.InstancePersonInfo = new PersonInfo();
                uci.ucSocial.InstanceSocialInfo = new SocialInfo();

                uci.ucPersonCommon.InstanceAddressInfo = new AddressInfo();
                uci.ucPersonCommon.InstanceCommonPersonInfo = new CommonPersonInfo();
                uci.ucPersonCommon.InstancePersonContactInfo = new PersonContactInfo();
                uci.ucOrganization.InstanceOrganizationInfo = new OrganizationInfo();
                uci.ucOrganizationCommon.InstanceAddressInfo = new AddressInfo();
                uci.ucOrganizationCommon.InstanceCommonPersonInfo = new CommonPersonInfo();
                uci.ucOrganizationCommon.InstancePersonContactInfo = new PersonContactInfo();
            }
            // All seven controls are initialized here regardless of type. When the state is
            // IsInitialized, the chosen group is initialized again after its stored objects are
            // bound.
            uci.ucPersonCommon.Init();
            uci.ucPersonMain.Init();
            uci.ucEducation.Init();
            uci.ucSocial.Init();
            uci.ucMedical.Init();
            uci.ucOrganization.Init();
            uci.ucOrganizationCommon.Init();
            // The two type tests are independent, so a PersonTypeID other than 1 or 2 leaves both
            // radio buttons and the tab visibility unchanged.
            if (instanceCommonPersonInfo.PersonTypeID == CTE_PERSON)
            {
                uci.rdoPerson.Checked = true;
                uci.tabControls.Visible = true;
                uci.tabControlOrg.Visible = false;
            }
            if (instanceCommonPersonInfo.PersonTypeID == CTE_ORG)
            {
                uci.rdoOrg.Checked = true;
                uci.tabControlOrg.Visible = true;
                uci.tabControls.Visible = false;
            }
            // For an existing record, disabling the other radio button fixes the type. The
            // matching group is bound to the stored fields and re-initialized, and the other group
            // is cleared.
            if (instanceCommonPersonInfo.SysObjectState.IsInitialized)
            {
                if (instanceCommonPersonInfo.PersonTypeID == CTE_PERSON)
                {
                    uci.rdoOrg.Enabled = false;
                    uci.rdoPerson.Enabled = true;
                    uci.ucPersonCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                    uci.ucPersonCommon.InstanceAddressInfo = instanceAddressInfo;
                    uci.ucPersonCommon.InstancePersonContactInfo = instancePersonContactInfo;
                    uci.ucPersonMain.InstancePersonInfo = instancePersonInfo;
                    uci.ucEducation.InstanceEducationInfo = instanceEducationInfo;
                    uci.ucSocial.InstanceSocialInfo = instanceSocialInfo;
                    uci.ucMedical.InstanceMedicalInfo = instanceMedicalInfo;
                    uci.ucPersonCommon.Init();
                    uci.ucPersonMain.Init();
                    uci.ucEducation.Init();
                    uci.ucSocial.Init();
                    uci.ucMedical.Init();
                    uci.ucOrganization.ClearForm();
                    uci.ucOrganizationCommon.ClearForm();

                }
                if (instanceCommonPersonInfo.PersonTypeID == CTE_ORG)
                {
                    uci.rdoPerson.Enabled = false;
                    uci.rdoOrg.Enabled = true;
                    uci.ucOrganizationCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                    uci.ucOrganizationCommon.InstanceAddressInfo = instanceAddressInfo;
                    uci.ucOrganizationCommon.InstancePersonContactInfo = instancePersonContactInfo;
                    uci.ucOrganization.InstanceOrganizationInfo = instanceOrganizationInfo;
                    uci.ucOrganization.Init();
                    uci.ucOrganizationCommon.Init();
                    uci.ucPersonCommon.ClearForm();
                    uci.ucPersonMain.ClearForm();
                    uci.ucEducation.ClearForm();
                    uci.ucSocial.ClearForm();
                    uci.ucMedical.ClearForm();
                }
            }
            else
            {
                // Otherwise both types stay selectable and every control is cleared.
                uci.rdoPerson.Enabled = true;
                uci.rdoOrg.Enabled = true;
                uci.ucPersonCommon.ClearForm();
                uci.ucOrganization.ClearForm();
                uci.ucOrganizationCommon.ClearForm();
                uci.ucPersonMain.ClearForm();
                uci.ucEducation.ClearForm();
                uci.ucSocial.ClearForm();
                uci.ucMedical.ClearForm();
            }
        }


        #endregion

        #region IFormServices Members

        /// <summary>
        /// Returns the eight fields in a fixed order: common, address, contact, person, education,
        /// social, medical, organization. A field that was never assigned appears as a null entry.
        /// </summary>
        protected override object[] GetFormDefaultInstanceObjects()
        {
            return new object[] { instanceCommonPersonInfo, instanceAddressInfo, instancePersonContactInfo, instancePersonInfo,
                instanceEducationInfo, instanceSocialInfo, instanceMedicalInfo,instanceOrganizationInfo };
        }

        //این متد برای استفاده از مقدار جاری عنصر ورودی ایجاد شده
        protected override object FormDefaultsGetValues(object obj)
        {
            // Dispatches on the runtime type of obj and returns the matching control's object
            // after that control's GetValues refreshes it. The assignments to obj change only the
            // local parameter.
            if (obj is CommonPersonInfo)
            {
                // The common record comes from whichever common control the checked radio button
                // selects.
                if (uci.rdoPerson.Checked)
                {
                    uci.ucPersonCommon.GetValues();
                    obj = uci.ucPersonCommon.InstanceCommonPersonInfo;
                    return uci.ucPersonCommon.InstanceCommonPersonInfo;
                }
                else
                {
                    uci.ucOrganizationCommon.GetValues();
                    obj = uci.ucOrganizationCommon.InstanceCommonPersonInfo;
                    return uci.ucOrganizationCommon.InstanceCommonPersonInfo;
                }
            }
            // Address and contact are always read from ucPersonCommon, even when rdoOrg is
            // checked.
            if (obj is AddressInfo)
            {
                uci.ucPersonCommon.GetValues();
                obj = uci.ucPersonCommon.InstanceAddressInfo;
                return uci.ucPersonCommon.InstanceAddressInfo;
            }
            if (obj is PersonContactInfo)
            {
                uci.ucPersonCommon.GetValues();
                obj = uci.ucPersonCommon.InstancePersonContactInfo;
                return uci.ucPersonCommon.InstancePersonContactInfo;
            }
            if (obj is PersonInfo)
            {
                uci.ucPersonMain.GetValues();
                obj = uci.ucPersonMain.InstancePersonInfo;
                return uci.ucPersonMain.InstancePersonInfo;
            }
            if (obj is EducationInfo)
            {
                uci.ucEducation.GetValues();
                obj = uci.ucEducation.InstanceEducationInfo;
                return uci.ucEducation.InstanceEducationInfo;
            }
            if (obj is SocialInfo)
            {
                uci.ucSocial.GetValues();
                obj = uci.ucSocial.InstanceSocialInfo;
                return uci.ucSocial.InstanceSocialInfo;
            }
            if (obj is MedicalInfo)
            {
                uci.ucMedical.GetValues();
                obj = uci.ucMedical.InstanceMedicalInfo;
                return uci.ucMedical.InstanceMedicalInfo;
            }
            // Any other type, OrganizationInfo included, yields null.
            return null;
        }

        /// <summary>
        /// Stores obj in the matching field and shows it in its control. A CommonPersonInfo goes to
        /// the person or organization common control according to its PersonTypeID; with any other
        /// type value it is only stored.
        /// </summary>
        protected override void FormDefaultsSetValues(object obj)
        {
            if (obj is CommonPersonInfo)
            {
                instanceCommonPersonInfo = (CommonPersonInfo)obj;
                if (InstanceCommonPersonInfo.PersonTypeID == CTE_PERSON)
                {
                    uci.ucPersonCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                    uci.ucPersonCommon.SetValues();

                }
                else if (InstanceCommonPersonInfo.PersonTypeID == CTE_ORG)
                {
                    uci.ucOrganizationCommon.InstanceCommonPersonInfo = instanceCommonPersonInfo;
                    uci.ucOrganizationCommon.SetValues();
                }
            }
            if (obj is OrganizationInfo)
            {
                instanceOrganizationInfo = (OrganizationInfo)obj;
                uci.ucOrganization.InstanceOrganizationInfo = instanceOrganizationInfo;
                uci.ucOrganization.SetValues();
            }
            // Address and contact go only to ucPersonCommon; ucOrganizationCommon is not updated
            // here.
            if (obj is AddressInfo)
            {
                instanceAddressInfo = (AddressInfo)obj;
                uci.ucPersonCommon.InstanceAddressInfo = instanceAddressInfo;
                uci.ucPersonCommon.SetValues();
            }
            if (obj is PersonContactInfo)
            {
                instancePersonContactInfo = (PersonContactInfo)obj;
                uci.ucPersonCommon.InstancePersonContactInfo = instancePersonContactInfo;
                uci.ucPersonCommon.SetValues();
            }
            if (obj is PersonInfo)
            {
                instancePersonInfo = (PersonInfo)obj;
                uci.ucPersonMain.InstancePersonInfo = instancePersonInfo;
                uci.ucPersonMain.SetValues();
            }
            if (obj is EducationInfo)
            {
                instanceEducationInfo = (EducationInfo)obj;
                uci.ucEducation.InstanceEducationInfo = instanceEducationInfo;
                uci.ucEducation.SetValues();
            }
            if (obj is SocialInfo)
            {
                instanceSocialInfo = (SocialInfo)obj;
                uci.ucSocial.InstanceSocialInfo = instanceSocialInfo;
                uci.ucSocial.SetValues();
            }
            if (obj is MedicalInfo)
            {
                instanceMedicalInfo = (MedicalInfo)obj;
                uci.ucMedical.InstanceMedicalInfo = instanceMedicalInfo;
                uci.ucMedical.SetValues();
            }
        }


        #endregion

        /// <summary>
        /// Returns false to keep the form open for correction and true to accept. Only an exact
        /// empty string counts as missing; a null name does not equal string.Empty and passes. For
        /// example, a person whose FirstName is "" is accepted if the user answers No.
        /// </summary>
        protected override bool OnQueryValidate()
        {
            CommonPersonInfo cpInfo = instanceCommonPersonInfo;
            if (cpInfo.PersonTypeID == CTE_PERSON)
            {
                if (cpInfo.LastName == string.Empty || cpInfo.FirstName == string.Empty)
                {
                    if (Routines.ShowMessageBoxFa("نام یا نام خانوادگی وارد نشده است.اطلاعات را اصلاح می کنید؟", "اخطار",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        return false;
                    else
                        return true;
                }
            }
            if (cpInfo.PersonTypeID == CTE_ORG)
            {
                // For organizations only FirstName is required; the message calls it the company
                // title.
                if (cpInfo.FirstName == string.Empty)
                {
                    if (Routines.ShowMessageBoxFa("عنوان شرکت وارد نشده است.اطلاعات را اصلاح می کنید؟", "اخطار",
                        MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.Yes)
                        return false;
                    else
                        return true;
                }
            }
            // Types other than 1 and 2 are not checked and always pass.
            return true;
        }
    }
}
