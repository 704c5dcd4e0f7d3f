/*
 * Saved user query over a SysQuery for one user and report, with an untyped Fields list created
 * empty for each instance.
 */
using System.Collections;

namespace PrileNix.Common.Model
{	
	public class UserQueryInfo : SysObjectInfo
	{
		new public const int				SQID			=	123;
		public	int							SysQueryID		=	-1;
		public	int							UserID			=	-1;
		public	int							ReportID		=	-1;
		public	string						Description		=	string.Empty;

		public	ArrayList					Fields			=	new ArrayList();

		#region Constructor
		public UserQueryInfo()
		{
		}
		#endregion
	}
}
