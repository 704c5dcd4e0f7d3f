/*
 * Exposes shell32's ExtractAssociatedIcon to managed code through P/Invoke.
 */
using System;
using System.Runtime.InteropServices;

namespace com.Utility
{
	// This utility class contains P/Invoke declarations.
	public class APIs
	{
		/// <summary>
		/// CharSet.Auto lets the runtime choose the ANSI or Unicode export.
		/// </summary>
		[DllImport("shell32.dll", EntryPoint = "ExtractAssociatedIcon", CharSet = CharSet.Auto)]
		public static extern IntPtr ExtractAssociatedIcon(
			int hInst, 
			string lpIconPath, 
			out int lpiIcon);	
	}
}
