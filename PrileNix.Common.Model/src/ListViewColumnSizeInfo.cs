/*
 * Serializable column widths for a list view: a Columns list plus nine fixed widths, each 100 by
 * default.
 */
using System;

namespace PrileNix.Common.Model
{
	[Serializable]
	public class ListViewColumnSizeInfo
	{
		public	int		ID		=	-1;

		public	System.Collections.ArrayList		Columns	=	new System.Collections.ArrayList();
		public	int		col1	=	100;
		public	int		col2	=	100;
		public	int		col3	=	100;
		public	int		col4	=	100;
		public	int		col5	=	100;
		public	int		col6	=	100;
		public	int		col7	=	100;
		public	int		col8	=	100;
		public	int		col9	=	100;
	}
}
