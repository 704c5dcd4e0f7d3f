/*
 * Definition of a queryable entity: its main table, primary ID column, SQL clause strings, flags,
 * and an untyped list of SysQueryFieldInfo fields.
 */
using System.Collections;

namespace PrileNix.Common.Model
{
	public class SysQueryInfo
	{
		public	int							ID						=	-1;
		public	int							SysID					=	-1;
		public	int							RootParentSysQueryID	=	-1;
		public	string						EntityName				=	string.Empty;
		public	string						EntityDescr				=	string.Empty;
		public	string						Namespace				=	string.Empty;
		public	bool						BMain					=	true;
		public	bool						BLookup					=	false;
		public	bool						BSysLookup				=	false;
		public	string						MainTable				=	string.Empty;
		public	string						PrimaryID				=	string.Empty;
		public	string						FromClause				=	string.Empty;
		public	string						WhereClause				=	string.Empty;
		public	string						GroupByClause			=	string.Empty;
		public	string						HavingClause			=	string.Empty;
		public	string						OrderByClause			=	string.Empty;
		public	ArrayList					Fields					=	new ArrayList();

		public SysQueryInfo Clone()
		{
			SysQueryInfo ret		=	(SysQueryInfo)MemberwiseClone();

			// Without a fresh list the clone would share Fields with the source; each field is
			// cloned too, and an element that is not a SysQueryFieldInfo throws
			// InvalidCastException in the foreach.
			ret.Fields				=	new ArrayList();
			foreach (SysQueryFieldInfo		sqfi	in		Fields)
				ret.Fields.Add(sqfi.Clone());
			
			return				ret;
		}
	}
}
