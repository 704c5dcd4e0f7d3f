/*
 * Four tab editors for a person's identity, education, social and medical records. Each keeps a
 * reference to its record, set through its Instance property; Init does nothing while that
 * reference is null, but SetValues and GetValues use it unchecked, so it must be set before either
 * runs. Numeric fields pass through Routines' numeric helpers in both directions, dates through
 * SetDate and SetEmpty on the pickers' RdDate, and everything else as plain text or a check state.
 */
using System.Windows.Forms;
using Jalsario.Controls;
using Jalsario.Utility;
using PrileNix.Common.Model;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// The person tabs of UCCommonPerson that have no editor of their own elsewhere: identity,
	/// education, social and medical records. Each works like ucPersonCommon: Init fills the fields
	/// from an initialized record or clears them, GetValues writes them back into the same record.
	/// Fields that hold IDs of other records are carried through unchanged.
	/// </summary>
	public class UCPersonMain : UserControl
	{
		/// <summary>
		/// The record is held by reference, not copied: GetValues writes into the same object the
		/// caller set.
		/// </summary>
		private PersonInfo instancePersonInfo;
		private TextBox txtNationalCardNr = new TextBox(), txtIdentityCardNr = new TextBox(), txtFatherName = new TextBox(),
			txtBankAccountID1 = new TextBox(), txtBankAccountID2 = new TextBox(), txtInsuranceCode = new TextBox();
		/// <summary>
		/// Both dates are DUCDatePicker controls whose value lives in RdDate, which SetValues fills
		/// and GetValues reads.
		/// </summary>
		private DUCDatePicker ddpPDBirthDate = new DUCDatePicker(), ddpPDRegDate = new DUCDatePicker();

		public UCPersonMain()
		{
			// 600 wide and 20 + 8 × 28 = 244 high, one 28-pixel row per field.
			UIRows.Init(this, 600, 8);
			UIRows.Row(this, 0, "کد ملی:", txtNationalCardNr);
			UIRows.Row(this, 1, "شماره شناسنامه:", txtIdentityCardNr);
			UIRows.Row(this, 2, "نام پدر:", txtFatherName);
			UIRows.Row(this, 3, "تاریخ تولد:", ddpPDBirthDate);
			UIRows.Row(this, 4, "تاریخ صدور:", ddpPDRegDate);
			UIRows.Row(this, 5, "حساب بانکی 1:", txtBankAccountID1);
			UIRows.Row(this, 6, "حساب بانکی 2:", txtBankAccountID2);
			UIRows.Row(this, 7, "کد بیمه:", txtInsuranceCode);
		}

		public PersonInfo InstancePersonInfo { get { return instancePersonInfo; } set { instancePersonInfo = value; } }

		/// <summary>
		/// Init is the only method that checks for a null record; a record that is set but not
		/// initialized gets every field emptied.
		/// </summary>
		public void Init()
		{
			if (instancePersonInfo != null)
			{
				if (instancePersonInfo.SysObjectState.IsInitialized) SetValues();
				else ClearForm();
			}
		}

		/// <summary>
		/// Every field is assigned, so nothing from an earlier record survives a call.
		/// </summary>
		public void SetValues()
		{
			txtNationalCardNr.Text = instancePersonInfo.NationalCardNr;
			Routines.SetStringNumericValue(txtIdentityCardNr, instancePersonInfo.IdentityCardNr);
			txtFatherName.Text = instancePersonInfo.FatherName;
			ddpPDBirthDate.RdDate.SetDate(instancePersonInfo.PDBirthDate);
			ddpPDRegDate.RdDate.SetDate(instancePersonInfo.PDRegDate);
			txtBankAccountID1.Text = instancePersonInfo.BankAccountID1;
			txtBankAccountID2.Text = instancePersonInfo.BankAccountID2;
			txtInsuranceCode.Text = instancePersonInfo.InsuranceCode;
		}

		/// <summary>
		/// Writes all eight values back into the record; fields of the record this tab does not
		/// show keep their values.
		/// </summary>
		public void GetValues()
		{
			instancePersonInfo.NationalCardNr = txtNationalCardNr.Text;
			// The out argument writes the parsed value straight into the record's IdentityCardNr,
			// which C# allows only because it is a field, not a property.
			Routines.GetStringNumericValue(txtIdentityCardNr.Text, out instancePersonInfo.IdentityCardNr);
			instancePersonInfo.FatherName = txtFatherName.Text;
			instancePersonInfo.PDBirthDate.SetDate(ddpPDBirthDate.RdDate);
			instancePersonInfo.PDRegDate.SetDate(ddpPDRegDate.RdDate);
			instancePersonInfo.BankAccountID1 = txtBankAccountID1.Text;
			instancePersonInfo.BankAccountID2 = txtBankAccountID2.Text;
			instancePersonInfo.InsuranceCode = txtInsuranceCode.Text;
		}

		public void ClearForm()
		{
			// Only direct children are scanned; UIRows.Row added the six text boxes straight to
			// this control, so all are cleared, while the labels are not TextBoxes and keep their
			// captions.
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is TextBox) c.Text = string.Empty;
			// The date pickers are not reached by the TextBox loop and are emptied separately.
			ddpPDBirthDate.RdDate.SetEmpty();
			ddpPDRegDate.RdDate.SetEmpty();
		}
	}

	/// <summary>
	/// Tab editor for a person's education record, 600 by 132 (20 + 4 × 28).
	/// </summary>
	public class UCEducation : UserControl
	{
		private EducationInfo instanceEducationInfo;
		private TextBox txtUniversityName = new TextBox(), txtScore = new TextBox(), txtDescr = new TextBox();
		private DUCDatePicker ddpPDGraduateDate = new DUCDatePicker();

		public UCEducation()
		{
			UIRows.Init(this, 600, 4);
			UIRows.Row(this, 0, "دانشگاه:", txtUniversityName);
			UIRows.Row(this, 1, "تاریخ فراغت:", ddpPDGraduateDate);
			UIRows.Row(this, 2, "معدل:", txtScore);
			UIRows.Row(this, 3, "توضیحات:", txtDescr);
		}

		public EducationInfo InstanceEducationInfo { get { return instanceEducationInfo; } set { instanceEducationInfo = value; } }

		public void Init()
		{
			if (instanceEducationInfo != null)
			{
				if (instanceEducationInfo.SysObjectState.IsInitialized) SetValues();
				else ClearForm();
			}
		}

		public void SetValues()
		{
			txtUniversityName.Text = instanceEducationInfo.UniversityName;
			ddpPDGraduateDate.RdDate.SetDate(instanceEducationInfo.PDGraduateDate);
			Routines.SetStringNumericValue(txtScore, instanceEducationInfo.Score);
			txtDescr.Text = instanceEducationInfo.Descr;
		}

		public void GetValues()
		{
			instanceEducationInfo.UniversityName = txtUniversityName.Text;
			instanceEducationInfo.PDGraduateDate.SetDate(ddpPDGraduateDate.RdDate);
			// Score is written through an out argument, so it too is a field of the record.
			Routines.GetStringNumericValue(txtScore.Text, out instanceEducationInfo.Score);
			instanceEducationInfo.Descr = txtDescr.Text;
		}

		public void ClearForm()
		{
			// Unlike the other tabs, this one lists each control it clears instead of looping over
			// them.
			txtUniversityName.Text = txtScore.Text = txtDescr.Text = string.Empty;
			ddpPDGraduateDate.RdDate.SetEmpty();
		}
	}

	/// <summary>
	/// Tab editor for a person's social record: one check box and eight text fields, 600 by 272 (20
	/// + 9 × 28).
	/// </summary>
	public class UCSocial : UserControl
	{
		private SocialInfo instanceSocialInfo;
		private CheckBox chkIsAddicted = new CheckBox();
		private TextBox txtPhysical = new TextBox(), txtMental = new TextBox(), txtLivingArea = new TextBox(), txtJob = new TextBox(),
			txtEarning = new TextBox(), txtTranz = new TextBox(), txtFamilyCloseness = new TextBox(), txtCharacterz = new TextBox();

		public UCSocial()
		{
			UIRows.Init(this, 600, 9);
			// Row returns the editor it placed, so the check box's own text is set on the result
			// while the row caption stays empty.
			UIRows.Row(this, 0, "", chkIsAddicted).Text = "اعتیاد دارد";
			UIRows.Row(this, 1, "وضعیت جسمی:", txtPhysical);
			UIRows.Row(this, 2, "وضعیت روحی:", txtMental);
			UIRows.Row(this, 3, "محل زندگی:", txtLivingArea);
			UIRows.Row(this, 4, "شغل:", txtJob);
			UIRows.Row(this, 5, "درآمد:", txtEarning);
			UIRows.Row(this, 6, "توضیحات:", txtTranz);
			UIRows.Row(this, 7, "روابط خانوادگی:", txtFamilyCloseness);
			UIRows.Row(this, 8, "خصوصیات:", txtCharacterz);
		}

		public SocialInfo InstanceSocialInfo { get { return instanceSocialInfo; } set { instanceSocialInfo = value; } }

		public void Init()
		{
			if (instanceSocialInfo != null)
			{
				if (instanceSocialInfo.SysObjectState.IsInitialized) SetValues();
				else ClearForm();
			}
		}

		public void SetValues()
		{
			chkIsAddicted.Checked = instanceSocialInfo.IsAddicted;
			txtPhysical.Text = instanceSocialInfo.Physical;
			txtMental.Text = instanceSocialInfo.Mental;
			txtLivingArea.Text = instanceSocialInfo.LivingArea;
			txtJob.Text = instanceSocialInfo.Job;
			Routines.SetStringNumericValue(txtEarning, instanceSocialInfo.Earning);
			txtTranz.Text = instanceSocialInfo.Tranz;
			txtFamilyCloseness.Text = instanceSocialInfo.FamilyCloseness;
			txtCharacterz.Text = instanceSocialInfo.Characterz;
		}

		/// <summary>
		/// Writes all nine values into the record set through InstanceSocialInfo.
		/// </summary>
		public void GetValues()
		{
			instanceSocialInfo.IsAddicted = chkIsAddicted.Checked;
			instanceSocialInfo.Physical = txtPhysical.Text;
			instanceSocialInfo.Mental = txtMental.Text;
			instanceSocialInfo.LivingArea = txtLivingArea.Text;
			instanceSocialInfo.Job = txtJob.Text;
			Routines.GetStringNumericValue(txtEarning.Text, out instanceSocialInfo.Earning);
			instanceSocialInfo.Tranz = txtTranz.Text;
			instanceSocialInfo.FamilyCloseness = txtFamilyCloseness.Text;
			instanceSocialInfo.Characterz = txtCharacterz.Text;
		}

		public void ClearForm()
		{
			// The check box is not a TextBox, so it is reset on its own before the loop.
			chkIsAddicted.Checked = false;
			foreach (System.Windows.Forms.Control c in Controls)
				if (c is TextBox) c.Text = string.Empty;
		}
	}

	/// <summary>
	/// Tab editor for a person's medical record: four plain text fields, with no numeric or date
	/// handling.
	/// </summary>
	public class UCMedical : UserControl
	{
		private MedicalInfo instanceMedicalInfo;
		private TextBox txtIllness = new TextBox(), txtMedicamentUsage = new TextBox(), txtTranz = new TextBox(), txtNotes = new TextBox();

		public UCMedical()
		{
			UIRows.Init(this, 600, 4);
			UIRows.Row(this, 0, "بیماری:", txtIllness);
			UIRows.Row(this, 1, "داروهای مصرفی:", txtMedicamentUsage);
			UIRows.Row(this, 2, "سوابق:", txtTranz);
			UIRows.Row(this, 3, "توضیحات:", txtNotes);
		}

		public MedicalInfo InstanceMedicalInfo { get { return instanceMedicalInfo; } set { instanceMedicalInfo = value; } }

		public void Init()
		{
			if (instanceMedicalInfo != null)
			{
				if (instanceMedicalInfo.SysObjectState.IsInitialized) SetValues();
				else ClearForm();
			}
		}

		public void SetValues()
		{
			txtIllness.Text = instanceMedicalInfo.Illness;
			txtMedicamentUsage.Text = instanceMedicalInfo.MedicamentUsage;
			txtTranz.Text = instanceMedicalInfo.Tranz;
			txtNotes.Text = instanceMedicalInfo.Notes;
		}

		public void GetValues()
		{
			// Write-back is plain text on all four fields; an empty box stores an empty string.
			instanceMedicalInfo.Illness = txtIllness.Text;
			instanceMedicalInfo.MedicamentUsage = txtMedicamentUsage.Text;
			instanceMedicalInfo.Tranz = txtTranz.Text;
			instanceMedicalInfo.Notes = txtNotes.Text;
		}

		public void ClearForm()
		{
			txtIllness.Text = txtMedicamentUsage.Text = txtTranz.Text = txtNotes.Text = string.Empty;
		}
	}
}
