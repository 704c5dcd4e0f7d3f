/*
 * Builds the person/organisation editor: two radio buttons above two tab controls that fill the
 * rest of the control, only one of them visible at a time. The constructor creates every tab
 * editor up front and hangs each on its own page through AddTabs. Ticking a radio button swaps
 * which tab control shows; nothing here reads or writes a record.
 */
using System.Windows.Forms;

namespace PrileNix.Common.Form
{
	/// <summary>
	/// Editor of CommonPersonForm: the person/organisation choice over two tab sets, the person's
	/// (common, identity, education, social, medical) and the organisation's (common, registration).
	/// The last tab of each set is the common one, where the form opens.
	/// </summary>
	public class UCCommonPerson : UserControl
	{
		public RadioButton rdoPerson = new RadioButton();
		public RadioButton rdoOrg = new RadioButton();
		public TabControl tabControls = new TabControl();
		public TabControl tabControlOrg = new TabControl();
		public ucPersonCommon ucPersonCommon = new ucPersonCommon();
		public UCPersonMain ucPersonMain = new UCPersonMain();
		public UCEducation ucEducation = new UCEducation();
		public UCSocial ucSocial = new UCSocial();
		public UCMedical ucMedical = new UCMedical();
		public ucOrganizationCommon ucOrganizationCommon = new ucOrganizationCommon();
		public UCOrganization ucOrganization = new UCOrganization();

		public UCCommonPerson()
		{
			UIRows.Init(this, 620, 15);
			rdoPerson.Text = "حقیقی";
			rdoOrg.Text = "حقوقی";
			rdoPerson.SetBounds(500, 8, 100, 21);
			rdoOrg.SetBounds(390, 8, 100, 21);
			rdoPerson.Checked = true;
			// Only rdoPerson has a handler; both buttons share this parent, so ticking rdoOrg
			// unticks rdoPerson and fires it too.
			rdoPerson.CheckedChanged += delegate { tabControls.Visible = rdoPerson.Checked; tabControlOrg.Visible = !rdoPerson.Checked; };
			AddTabs(tabControls, "پزشکی", ucMedical, "اجتماعی", ucSocial, "تحصیلی", ucEducation, "فردی", ucPersonMain, "عمومی", ucPersonCommon);
			AddTabs(tabControlOrg, "سازمانی", ucOrganization, "عمومی", ucOrganizationCommon);
			// Checked was set before the handler was attached, so the handler never applied the
			// starting state and the organisation tabs are hidden here.
			tabControlOrg.Visible = false;
			Controls.AddRange(new System.Windows.Forms.Control[] { rdoPerson, rdoOrg, tabControls, tabControlOrg });
		}

		private void AddTabs(TabControl tc, params object[] captionsAndEditors)
		{
			// With the 620 by 440 size from UIRows.Init, each tab control sits at y 36 under the
			// radio buttons and is 404 high.
			tc.SetBounds(0, 36, Width, Height - 36);
			tc.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
			// Arguments alternate caption and editor; a missing editor or an argument of the wrong
			// type throws.
			for (int i = 0; i < captionsAndEditors.Length; i += 2)
			{
				TabPage tp = new TabPage((string)captionsAndEditors[i]);
				UserControl uc = (UserControl)captionsAndEditors[i + 1];
				uc.Dock = DockStyle.Fill;
				tp.Controls.Add(uc);
				tc.TabPages.Add(tp);
			}
		}
	}
}
