/*
 * Column mapping for a picker: ID, parent and description column names, plus the SearchLike,
 * SearchExact and SearchExactString column lists, untyped ArrayLists created anew for each
 * instance.
 */
using System.Collections;

namespace PrileNix.Common.Model
{
	public class PickerColumnInfo
	{
		public	string					ColumnID					=	string.Empty;		// DB field source
		public	string					ColumnParentID				=	string.Empty;		// DB field source
		public	string					ColumnDescr					=	string.Empty;		// DB field source

		public	ArrayList				SearchLikeColumns			=	new ArrayList();
		public	ArrayList				SearchExactColumns			=	new ArrayList();
		public	ArrayList				SearchExactStringColumns	=	new ArrayList();
	}
}
