namespace com.Utility
{
	/// <summary>
	/// The library's older name. Callers that write com.Utility.Routines reach the one Routines of
	/// Jalsario.Utility through this name; it adds nothing.
	/// </summary>
	public class Routines : Jalsario.Utility.Routines
	{
	}
}
