using System.Drawing;

namespace Jalsario.RDLDesign.Properties
{
    /// <summary>The designer's own images; no resource file of them is in the repo.</summary>
    internal static class Resources
    {
        /// <summary>A blank 16x16 button image.</summary>
        internal static Bitmap Empty
        {
            get { return new Bitmap(16, 16); }
        }
    }
}
