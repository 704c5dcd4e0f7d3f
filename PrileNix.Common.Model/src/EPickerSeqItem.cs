/*
 * Picker sequence item codes: ID 1, ParentID 2, Descr 3.
 */
namespace PrileNix.Common.Model
{
	public enum EPickerSeqItem
	{
		ID		=	1,
		ParentID=	2,
		Descr	=	3
	}
}
