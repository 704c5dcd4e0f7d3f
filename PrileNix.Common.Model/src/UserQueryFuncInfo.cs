/*
 * Summary function entry of a user query: description, user function text and function text.
 */
namespace PrileNix.Common.Model
{	
	public class UserQueryFuncInfo : SysObjectInfo
	{
		new public const int				SQID				=	129;
		public	int							UserQueryID			=	-1;
		public	string						SummaryDesc			=	string.Empty;
		public	string						SummaryUserFunc		=	string.Empty;
		public	string						SummaryFunc			=	string.Empty;
	}
}
