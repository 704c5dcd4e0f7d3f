/*
 * Process-wide settings: application and server names, database connection details, login and user
 * identity, paths and a list of temp files. Every member is a public static field set and read
 * directly, so one value is shared by the whole process.
 */
using System.Collections;
using System.IO;

namespace PrileNix.Common.Model
{	
	/// <summary>
	/// Summary description for GlobalInfo.
	/// </summary>
	public class GlobalInfo
	{
		public	static	string				AppTitle					;
		public	static	string				ComputerName				;
		public	static	string				InstanceName				;
		public	static	string				ServerName					;
		public	static	string				ServiceName					;
		public	static	string				DatabaseName				;
		public	static	string				LoginName					;
		public	static	string				LoginPass					;
		public	static	string				ConnectionString			;

		public	static	bool				Verbosed					;
		public	static	bool				Activated					;
		public	static	string				SerialNumber				;

		public	static	string				UserName					;
		public	static	string				UserPass					;
		public	static	string				UserFullName				;
		public	static	int					SysUserID					=	10;
		public	static	int					UserID						;
		public	static	string				StartupPath					;
		public	static	string				TempDirectory				;
		public	static	string				LCFile						=	@"\cfgXldf.config";
		public	static	ArrayList			TempFiles					=	new ArrayList();


		public	static	int					DefaultSettingUserID		;
		public	static	int					LastGeneratedID				;
		public	static	int					CurSysImgIndex				=	0;

		/// <summary>
		/// Path.GetTempFileName creates an empty file and returns its path; passing true also
		/// records that path in TempFiles, which only grows here.
		/// </summary>
		public static string GetTempFileName(bool bAdd2TempFilesList)
		{
			string		ret;

			ret	=	Path.GetTempFileName();
			if (bAdd2TempFilesList)
				TempFiles.Add(ret);
			return ret;
		}

		/// <summary>
		/// The check is UserID == 1, the same value as CommonPersonInfo.AdminID.
		/// </summary>
		public static bool				IsAdmin						=>	(UserID == 1);
	}
}
