namespace PrileNix.Common.Form.Properties
{
	/// <summary>
	/// The images the forms take from the library's resources. The repo holds none, so each is a
	/// blank 16x16 bitmap.
	/// </summary>
	internal class Resources
	{
		internal static System.Drawing.Bitmap add { get { return new System.Drawing.Bitmap(16, 16); } }
		internal static System.Drawing.Bitmap Disk16Save { get { return new System.Drawing.Bitmap(16, 16); } }
		internal static System.Drawing.Bitmap ArrowLeft { get { return new System.Drawing.Bitmap(16, 16); } }
	}
}
