/*
 * Controller that opens CommonPersonForm to edit an existing person or enter a new one, then saves
 * the eight related records the form carries. Show loads a person by ID, along with the social,
 * medical, education, common-person, address, contact and organization records it points to. It
 * hands them to the form and, on OK, passes the form's copies to Person.UpdatePerson. Insert does
 * the same with fresh empty records and Person.CreatePerson, stamping the controller's PersonRole
 * on the new record. Both reset RetID first and return it, so a person ID comes back only after a
 * save.
 */
using System.Collections.Generic;
using System.Windows.Forms;
using PrileNix.Common.Model;
using PrileNix.Common.Logic;
using PrileNix.Common.Data;
namespace PrileNix.Common.Form
{
    public class CommonPersonFC : FormControllerRoot
    {
        private CommonPersonForm _fx;
        /// <summary>
        /// Bit value copied into RoleBW of each record Insert creates; Show does not read it.
        /// </summary>
        private EPersonRole personRole;

        public EPersonRole PersonRole
        {
            get { return personRole; }
            set { personRole = value; }
        }
        public CommonPersonForm FX
        {
            get
            {
                // The form is created on first access only, and later calls return the same
                // instance, so Show and Insert reassign all eight Instance properties before every
                // ShowDialog.
                if (_fx == null)
                    _fx = new CommonPersonForm();
                return _fx;
            }
        }

        public CommonPersonFC()
        {
        }

        public override int Show(int id)
        {
            ResetRetID();

            FormModeFC = EFormModeFC.Txt;
            Person person = new Person();
            PersonInfo pi = person.GetInstance(id);
            // If there is no person for the ID, no form is shown and the value left by ResetRetID
            // is returned.
            if (pi != null)
            {
                Social social = new Social();
                SocialInfo si = social.GetInstance(pi.SocialID);
                Medical medical = new Medical();
                MedicalInfo mi = medical.GetInstance(pi.MedicalID);
                Education education = new Education();
                EducationInfo ei = education.GetInstance(pi.EducationID);


                CommonPerson commonPerson = new CommonPerson();
                CommonPersonInfo cp = commonPerson.GetInstance(pi.ID);
                AddressInfo cpAddressInfo = new Address().GetInstance(cp.AddressID);
                PersonContactInfo pci = new PersonContact().GetInstance(cp.PersonContactInfoID);
                Organization org = new Organization();
                OrganizationInfo oi = org.GetInstance(cp.ID);


                FX.InstanceOrganizationInfo = oi;
                FX.InstanceCommonPersonInfo = cp;
                FX.InstanceAddressInfo = cpAddressInfo;
                FX.InstancePersonContactInfo = pci;
                FX.InstancePersonInfo = pi;
                FX.InstanceEducationInfo = ei;
                FX.InstanceSocialInfo = si;
                FX.InstanceMedicalInfo = mi;
                // The form's Instance properties are read back only on OK; any other result leaves
                // the stored records untouched.
                if (FX.ShowDialog() == DialogResult.OK)
                {
                    cp = FX.InstanceCommonPersonInfo;
                    cpAddressInfo = FX.InstanceAddressInfo;
                    pci = FX.InstancePersonContactInfo;
                    pi = FX.InstancePersonInfo;
                    ei = FX.InstanceEducationInfo;
                    si = FX.InstanceSocialInfo;
                    mi = FX.InstanceMedicalInfo;
                    oi = FX.InstanceOrganizationInfo;
                    person.UpdatePerson(cp, cpAddressInfo, pci, pi, ei, si, mi, oi);
                    RetID = pi.ID;
                }
            }
            return RetID;
        }
        public override int Insert()
        {
            ResetRetID();
            FormModeFC = EFormModeFC.Full;

            CommonPersonInfo cp = new CommonPersonInfo();
            PersonInfo pi = new PersonInfo();
            EducationInfo ei = new EducationInfo();
            MedicalInfo mi = new MedicalInfo();
            SocialInfo si = new SocialInfo();
            AddressInfo cpAddressInfo = new AddressInfo();
            PersonContactInfo pci = new PersonContactInfo();
            OrganizationInfo oi = new OrganizationInfo();
            // Role is set before the dialog so the form starts with it, and set again after the
            // dialog so the saved record carries PersonRole whatever the form left in RoleBW.
            cp.RoleBW = (int)personRole;
            FX.InstanceCommonPersonInfo = cp;
            FX.InstanceAddressInfo = cpAddressInfo;
            FX.InstancePersonContactInfo = pci;
            FX.InstancePersonInfo = pi;
            FX.InstanceEducationInfo = ei;
            FX.InstanceSocialInfo = si;
            FX.InstanceMedicalInfo = mi;
            FX.InstanceOrganizationInfo = oi;

            DialogResult dr = FX.ShowDialog();
            if (dr == DialogResult.OK)
            {
                cp = FX.InstanceCommonPersonInfo;
                cpAddressInfo = FX.InstanceAddressInfo;
                pci = FX.InstancePersonContactInfo;
                pi = FX.InstancePersonInfo;
                ei = FX.InstanceEducationInfo;
                si = FX.InstanceSocialInfo;
                mi = FX.InstanceMedicalInfo;
                oi = FX.InstanceOrganizationInfo;
                cp.RoleBW = (int)personRole;
                Person person = new Person();
                person.CreatePerson(cp, cpAddressInfo, pci, pi, ei, si, mi, oi);
                // RetID is read from pi after CreatePerson returns, so it is whatever ID pi holds
                // at that point.
                RetID = pi.ID;
            }
            // Retry saves nothing and only asks for a refresh.
            if (dr == DialogResult.Retry)
            {
                RefreshRequired();
            }
            return RetID;
        }

        public override System.Collections.Generic.List<Model.CustomActionInfo> OnCustomAction()
        {
            List<CustomActionInfo> l = new List<CustomActionInfo>();
            return l;
        }

        /// <summary>
        /// Applies a role chosen in frmPersonRole to the working items. With exactly one item, the
        /// dialog starts from that person's current RoleBW. With any other count, it starts from
        /// its own default and the chosen value is written to each ID in turn. With an empty list,
        /// the loop writes nothing but RefreshRequired still runs.
        /// </summary>
        private void ShowRoles()
        {
            frmPersonRole per_rol = new frmPersonRole();

            List<int> il = WorkingItemIDs;
            if (il.Count == 1)
            {
                int id = il[0];
                CommonPerson cp = new CommonPerson();
                CommonPersonInfo cpi = cp.GetInstance(id);

                per_rol.InstanceRoleBW = cpi.RoleBW;
                if (per_rol.ShowDialog() == DialogResult.OK)
                {
                    // Lets pending window messages, such as repaints after the dialog closes, be
                    // processed before the save.
                    Application.DoEvents();
                    cp.SetRole(id, per_rol.InstanceRoleBW);
                    RefreshRequired();
                }
            }
            else if (per_rol.ShowDialog() == DialogResult.OK)
            {
                Application.DoEvents();
                // The wait cursor covers the loop of one SetRole call per ID and is restored
                // before the refresh.
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
                CommonPerson cp = new CommonPerson();
                int r = per_rol.InstanceRoleBW;
                foreach (int id in il)
                    cp.SetRole(id, r);
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.Default;
                RefreshRequired();
            }


        }

    }

}
