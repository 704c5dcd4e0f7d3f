/*
 * Business object for UserInfo records that adds nothing beyond what SysObject provides.
 */
namespace PrileNix.Common.Logic
{
	using Jalsario.Utility;
	using PrileNix.Common.Model;
	using PrileNix.Common.Data;

	public class User
		: SysObject<UserInfo, UserDL>
	{}
}
