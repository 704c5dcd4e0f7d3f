/*
 * Folder tree node: ID, parent ID, description, criteria text with detail, an EFolderCategory, a
 * status ID and an untyped Tag, all behind plain get/set properties.
 */
namespace PrileNix.Common.Model
{
	/// <summary>
	/// Node
	/// </summary>
	public class FolderNodeInfo
	{
		private int			id				=	-1;
		private	int			parentID		=	-1;
		private string		description		=	string.Empty;
		private	string		criteria		=	string.Empty;
		private	string		criteriaDetail	=	string.Empty;
		/// <summary>
		/// The default None is bit 1 of EFolderCategory, not zero.
		/// </summary>
		private	EFolderCategory	categoryID	=	EFolderCategory.None;
		private	int			statusID		=	-1;
		/// <summary>
		/// Tag starts as a boxed int -1, not null, so a null test cannot tell an unset tag.
		/// </summary>
		private object		tag				=	-1;

		#region Constructor
		public FolderNodeInfo()
		{
		}

		/// <summary>
		/// Fills every field except statusID and tag, which keep -1.
		/// </summary>
		public FolderNodeInfo(int id, int parentID, string description, 
			string criteria, string criteriaDetail, EFolderCategory categoryID)
		{
			this.id				=	id ;
			this.parentID		=	parentID;
			this.description	=	description;
			this.criteria		=	criteria;
			this.criteriaDetail	=	criteriaDetail;
			this.categoryID		=	categoryID ;
		}

		/// <summary>
		/// Same as the six-argument form except that criteriaDetail stays empty.
		/// </summary>
		public FolderNodeInfo(int id, int parentID, string description, 
			string criteria, EFolderCategory categoryID)
		{
			this.id				=	id ;
			this.parentID		=	parentID;
			this.description	=	description;
			this.criteria		=	criteria;
			this.categoryID		=	categoryID;
		}

		/// <summary>
		/// Leaves parentID at -1 and criteriaDetail empty; only the six-argument constructor sets
		/// CriteriaDetail.
		/// </summary>
		public FolderNodeInfo(int id, string description, string criteria, EFolderCategory categoryID)
		{
			this.id				=	id ;
			this.description	=	description;
			this.criteria		=	criteria;
			this.categoryID		=	categoryID;
		}

		/// <summary>
		/// Leaves both ID and ParentID at -1.
		/// </summary>
		public FolderNodeInfo(string description, string criteria, EFolderCategory categoryID)
		{
			this.description	=	description;
			this.criteria		=	criteria;
			this.categoryID		=	categoryID;
		}

		/// <summary>
		/// A description-only node is a Label with no criteria and IDs of -1.
		/// </summary>
		public FolderNodeInfo(string description)
		{
			this.description	=	description;
			this.categoryID		=	EFolderCategory.Label;
		}
		#endregion

		#region Property
		public int ID
		{
			get { return id;  }
			set {  id = value; }
		}

		public int ParentID
		{
			get { return parentID;  }
			set {  parentID = value; }
		}

		public string Description 
		{
			get { return description;  }
			set {  description = value; }
		}

		public string Criteria 
		{
			get { return criteria;  }
			set {  criteria = value; }
		}

		public string CriteriaDetail 
		{
			get { return criteriaDetail;  }
			set {  criteriaDetail = value; }
		}

		public EFolderCategory CategoryID 
		{
			get { return categoryID;  }
			set {  categoryID = value; }
		}
		
		public int StatusID 
		{
			get { return statusID;  }
			set {  statusID = value; }
		}

		public object Tag 
		{
			get { return tag;  }
			set {  tag = value; }
		}
		#endregion
	}
}
