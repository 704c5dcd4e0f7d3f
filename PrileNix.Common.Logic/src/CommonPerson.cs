/*
 * Business logic for person records. Each instance method builds a fresh CommonPersonDL and passes
 * its arguments on unchanged, so no state is kept between calls. GetPersonName and the static
 * ToString turn an id into display text. GetPersonRoles builds a tree of role nodes through
 * AddNode.
 */
namespace PrileNix.Common.Logic
{
	using System.Collections;

	using Jalsario.Utility;
	using PrileNix.Common.Data;
	using PrileNix.Common.Model;

	/// <summary>
	/// Business object to capture events related to CommonPersonInfo
	/// </summary>
	public class CommonPerson
	  : SysObject
		<
			CommonPersonInfo, 
			CommonPersonDL
		>
	{
		public void AddRole(int personID, int personRole)
		{
			CommonPersonDL db = new CommonPersonDL();
			db.AddRole(personID, personRole);
		}

		public void SetRole(int personID, int personRole)
		{
			CommonPersonDL db = new CommonPersonDL();
			db.SetRole(personID, personRole);
		}

		/// <summary>
		/// Returns an empty string when the data layer yields no record for the id; otherwise it
		/// returns the record's own ToString text.
		/// </summary>
		public static string GetPersonName(int personID)
		{
			CommonPersonDL db = new CommonPersonDL();
			CommonPersonInfo personInfo = db.GetInstance(personID);

			if(personInfo == null)
				return string.Empty;
			else
				return personInfo.ToString();
		}

		public static string GetRoleCriteria(EPersonRole personRole)
		{
			return string.Empty;
		}

		public ArrayList GetSimiliarPersons(string firstName, 
			string lastName, int personRole)
		{
			CommonPersonDL db = new CommonPersonDL();
			return db.GetSimiliarPersons(firstName, lastName, personRole);
		}

		public bool PersonExists(string firstName, 
			string lastName, int personRole)
		{
			CommonPersonDL db = new CommonPersonDL();
			return db.PersonExists(firstName, lastName, personRole);
		}

		// show person roles (Bitwise)
		public CNode GetPersonRoles()
		{
			// The root node carries no data. Its children, ids 100 to 111, each hold a criteria
			// string that tests one bit of RoleBW, from 4 up to 8192. A RoleBW of 12 (4 + 8)
			// therefore meets the criteria of nodes 100 and 101 alike.
			CNode node = new CNode();

			node.CNodes.Add(AddNode(100, "شخص حقوقی", "(RoleBW & 4 <> 0)"));
			
			node.CNodes.Add(AddNode(101, "پرسنل", "(RoleBW & 8 <> 0)"));
			node.CNodes.Add(AddNode(102, "مددجو", "(RoleBW & 16 <> 0)"));
			node.CNodes.Add(AddNode(103, "مشارکت کننده", "(RoleBW & 32 <> 0)"));
			
			node.CNodes.Add(AddNode(104, "کاربر", "(RoleBW & 64 <> 0)"));
			node.CNodes.Add(AddNode(105, "انبار", "(RoleBW & 128 <> 0)"));
			node.CNodes.Add(AddNode(106, "پزشکی", "(RoleBW & 256 <> 0)"));
			node.CNodes.Add(AddNode(107, "نامه", "(RoleBW & 512 <> 0)"));
			node.CNodes.Add(AddNode(108, "تماس", "(RoleBW & 1024 <> 0)"));
			
			node.CNodes.Add(AddNode(109, "تجاری", "(RoleBW & 2048 <> 0)"));
			node.CNodes.Add(AddNode(110, "مشتری", "(RoleBW & 4096 <> 0)"));
			node.CNodes.Add(AddNode(111, "تامین کننده", "(RoleBW & 8192 <> 0)"));

			return node;
		}

		public CNode AddNode(int id, string descr, string criteria)
		{
			CNode cNode = new CNode();
			cNode.Data = descr;
			// The Tag carries the id, description and criteria, marked with the PersonRole folder
			// category, so descr is stored both here and as the node's Data.
			cNode.Tag = new FolderNodeInfo(id, -1, descr, criteria, EFolderCategory.PersonRole);

			return cNode;
		}

		/// <summary>
		/// Gives the same result as GetPersonName, including the empty string for an unknown id.
		/// </summary>
		public static string ToString(int personID)
		{
			return GetPersonName(personID);
		}
	}
}
