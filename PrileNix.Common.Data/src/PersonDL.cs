using System.Data.Common;
using PrileNix.Common.Model;
using Microsoft.Practices.EnterpriseLibrary.Data;
namespace PrileNix.Common.Data
{
	public class PersonDL: DataHubDL<PersonInfo>
	{
		/// <summary>
		/// Matches when RoleBW shares any bit with the mask: mask 6 matches roles 2, 4 or 6 but not
		/// 1.
		/// </summary>
		public const string QUERY_RoleBW="(RoleBW & {0} <> 0)";

		public PersonDL()		
		{			
			SysQueryID=80;						
			Init();			
		}		

		/// <summary>
		/// در این تابع یک شخص با تمامی مشخصاتش در جداول مختلف ثبت می گردد
		/// </summary>		
		public int CreatePerson(CommonPersonInfo cpi,AddressInfo ai,PersonContactInfo pci,PersonInfo pi,EducationInfo edi,SocialInfo si,MedicalInfo mi,OrganizationInfo orgi)
		{			
			#region CommonPerson
			AddressDL addressDL=new AddressDL();
			int newAddressID=addressDL.InsertInstance(ai);
			PersonContactDL personContactDL=new PersonContactDL();
			int newPersonContactInfoID=personContactDL.InsertInstance(pci);			
			CommonPersonDL commonPersonDL=new CommonPersonDL();
			cpi.AddressID=newAddressID;
			cpi.PersonContactInfoID=newPersonContactInfoID;
			int newCommonPersonID=commonPersonDL.InsertInstance(cpi);			
			#endregion

			#region Organization
			OrganizationDL organizationDL=new OrganizationDL();
			orgi.PersonID=cpi.ID;
			organizationDL.InsertInstance(orgi);
			#endregion

			#region Person
			MedicalDL medicalDL=new MedicalDL();
			int newMedicalID=medicalDL.InsertInstance(mi);
			SocialDL socialDL=new SocialDL();
			int newSocialID=socialDL.InsertInstance(si);
			EducationDL educationDL=new EducationDL();
			int newEducationID=educationDL.InsertInstance(edi);			
			PersonDL personDL=new PersonDL();
			pi.ID=cpi.ID;
			pi.EducationID=newEducationID;
			pi.MedicalID=newMedicalID;
			pi.SocialID=newSocialID;
			int newPersonID=personDL.InsertInstance(pi);
			#endregion

			return newPersonID;
		}

		/// <summary>
		/// در این تابع شخص با تمامی مشخصاتش در جداول مختلف به روز رسانی می گردد
		/// </summary>		
		public int UpdatePerson(CommonPersonInfo cpi,AddressInfo ai,PersonContactInfo pci,PersonInfo pi,EducationInfo edi,SocialInfo si,MedicalInfo mi,OrganizationInfo orgi)
		{			
			#region CommonPerson
			AddressDL addressDL=new AddressDL();
			addressDL.UpdateInstance(ai);
			PersonContactDL personContactDL=new PersonContactDL();
			personContactDL.UpdateInstance(pci);
			CommonPersonDL commonPersonDL=new CommonPersonDL();
			commonPersonDL.UpdateInstance(cpi);
			#endregion

			#region Person			
			MedicalDL medicalDL=new MedicalDL();
			medicalDL.UpdateInstance(mi);			
			SocialDL socialDL=new SocialDL();
			socialDL.UpdateInstance(si);
			EducationDL educationDL=new EducationDL();
			educationDL.UpdateInstance(edi);			
			#endregion

			#region Organization
			OrganizationDL organizationDL=new OrganizationDL();
			organizationDL.UpdateInstance(orgi);
			#endregion		
			
			PersonDL personDL=new PersonDL();
			int result=personDL.UpdateInstance(pi);			
						
			return result;
		}

		/// <summary>
		/// در این تابع شخص با تمامی مشخصاتش در جداول مختلف پاک می گردد
		/// </summary>		
		public int DeletePerson(int id)
		{						
			#region Person
			PersonDL personDL=new PersonDL();			
			PersonInfo personInfo=personDL.GetInstance(id);
			// پاک کردن مشخصاتی که قطعا وجود خارجی خواهند داشت
			MedicalDL medicalDL=new MedicalDL();
			medicalDL.DeleteInstance(personInfo.MedicalID);			
			SocialDL socialDL=new SocialDL();
			socialDL.DeleteInstance(personInfo.SocialID);
			EducationDL educationDL=new EducationDL();
			educationDL.DeleteInstance(personInfo.EducationID);			
			// پاک کردن اطلاعات مربوط به شخص
			personDL.DeleteInstance(id);			
			#endregion

			#region CommonPerson
			CommonPersonDL commonPersonDL=new CommonPersonDL();
			CommonPersonInfo commonPersonInfo=commonPersonDL.GetInstance(id);
			AddressDL addressDL=new AddressDL();
			addressDL.DeleteInstance(commonPersonInfo.AddressID);
			// پاک کردن مشخصاتی که ممکن است وجود خارجی نداشته باشند - اطلاعات مربوط به سازمانی که شخص متعلق به آن است
			OrganizationDL orgDL=new OrganizationDL();
			orgDL.DeleteInstance(commonPersonInfo.ID);
			PersonContactDL personContactDL=new PersonContactDL();
			personContactDL.DeleteInstance(commonPersonInfo.PersonContactInfoID);			
			int deletedCommonPersonID=commonPersonDL.DeleteInstance(id);			
			#endregion
						
			return deletedCommonPersonID;
		}
	}
}
