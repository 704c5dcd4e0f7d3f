/*
 * Declares a P/Invoke binding to the shell32 function that retrieves the icon associated with a
 * file path.
 */
using System.Runtime.InteropServices;

namespace Jalsario.Utility
{
    public class APIs
    {

        [DllImport("shell32.dll", CharSet = CharSet.Auto)]
        public static extern System.IntPtr ExtractAssociatedIcon(int hInst, string lpIconPath, out int lpiIcon);

    }
}
