namespace com.Utility.Properties
{
	/// <summary>
	/// The resource class of the library (its root namespace was com.Utility). The repo holds no
	/// resource files, so the one image frmErrorBoxFa shows is a blank bitmap.
	/// </summary>
	internal class Resources
	{
		internal static System.Drawing.Bitmap error
		{
			get { return new System.Drawing.Bitmap(32, 32); }
		}
	}
}
