// Stand-in for the EnterpriseLibrary data block's configuration: the "dataConfiguration" section,
// whose defaultDatabase names a <connectionStrings> entry (060 HelperDCommon, FormUIDDL read it).
using System.Configuration;

namespace Microsoft.Practices.EnterpriseLibrary.Common.Configuration
{
    /// <summary>
    /// Base of the library's configuration sections (060 SysConfigDL imports this namespace).
    /// </summary>
    public class SerializableConfigurationSection : ConfigurationSection
    {
    }
}

namespace Microsoft.Practices.EnterpriseLibrary.Data.Configuration
{
    /// <summary>
    /// &lt;dataConfiguration defaultDatabase="name" /&gt;, declared in configSections with type
    /// "Microsoft.Practices.EnterpriseLibrary.Data.Configuration.DatabaseSettings, Microsoft.Practices.EnterpriseLibrary.Data".
    /// </summary>
    public class DatabaseSettings : Microsoft.Practices.EnterpriseLibrary.Common.Configuration.SerializableConfigurationSection
    {
        public const string SectionName = "dataConfiguration";

        [ConfigurationProperty("defaultDatabase", IsRequired = false)]
        public string DefaultDatabase
        {
            get { return (string)this["defaultDatabase"]; }
            set { this["defaultDatabase"] = value; }
        }
    }
}
