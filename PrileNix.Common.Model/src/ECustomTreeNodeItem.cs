/*
 * Tree node item codes 1 to 3; Description shares Descr's value 3.
 */
namespace PrileNix.Common.Model
{
	public enum	ECustomTreeNodeItem
	{
		ID			=	1,
		ParentID	=	2,
		Descr		=	3,
		Description	=	Descr,
	}
}
