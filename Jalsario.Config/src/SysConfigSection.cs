using System.Configuration;

namespace Jalsario.Config
{
    /*
     * 1) Inherit from ConfigurationSection to create a custom configuration section.
     * 2) CatOnez: A read-only property exposing the collection instance.
     */
    public class SysConfigSection : ConfigurationSection
    {
        /// <summary>
        /// IsDefaultCollection is false, so the items must sit inside a named CatOnez element
        /// rather than directly under the section.
        /// </summary>
        [ConfigurationProperty("CatOnez", IsDefaultCollection = false), ConfigurationCollection(typeof(CatOneCollection))]
        public CatOneCollection CatOnez
        {
            get
            {
                // The configuration system creates this collection, so it exists even when the
                // file lists no items.
                return (CatOneCollection)this["CatOnez"];
            }
        }
    }
}
