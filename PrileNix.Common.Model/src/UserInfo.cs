namespace PrileNix.Common.Model
{
	/// <summary>
	/// GlobalInfo.IsAdmin treats UserID 1 as admin, so that ID carries special meaning.
	/// </summary>
	public class UserInfo : SysObjectInfo
	{
		new public const int				SQID			=	106;
		public	string						Username		=	string.Empty;
		public	string						Password		=	string.Empty;
		public	string						Fullname		=	string.Empty;

		public UserInfo()
		{
			// this is not auto-increment and must be set by owner
			OwnerDefinedPID		=	true;
		}
	}
}
