using PrileNix.Common.Logic;

namespace PrileNix.Common.Perm
{
	/// <summary>
	/// Permission IDs under the names the controls ask for; the values are SysPermission's.
	/// </summary>
	public class PermType
	{
		/// <summary>
		/// Looking an item up and adding a new one from the picker: the new-item permission.
		/// </summary>
		public const int InquiryThenAdd = SysPermission.Permission2NewItem;
	}
}
