/*
 * Strongly typed access to the program's embedded resources: a ResourceManager created on first
 * use, and the erp2 bitmap read through it.
 */
namespace MainERP.Properties
{
    /// <summary>
    /// The program's resources (Resources.resx beside this file): the splash background erp2.
    /// </summary>
    internal class Resources
    {
        static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                // Created on first use and reused after that. The base name must match the name of
                // the embedded .resources file, or lookups find nothing.
                if (resourceMan == null)
                    resourceMan = new System.Resources.ResourceManager("MainERP.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap erp2
        {
            // GetObject returns null when no resource named erp2 exists; the cast then yields null
            // rather than throwing.
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("erp2"); }
        }
    }
}
