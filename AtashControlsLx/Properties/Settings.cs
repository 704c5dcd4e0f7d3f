// The login's database settings: the server, database and SQL login that the connection string the
// login hands out names. Defaults point at the local stand-in; the host program's config file
// overrides them in applicationSettings, section AtashControlsLx.Properties.Settings.
using System.Configuration;

namespace AtashControlsLx.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting, DefaultSettingValue("127.0.0.1")]
        public string Server { get { return (string)this["Server"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Jalsario")]
        public string Database { get { return (string)this["Database"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("sa")]
        public string DbUser { get { return (string)this["DbUser"]; } }

        [ApplicationScopedSetting, DefaultSettingValue("Enterprise1")]
        public string DbPassword { get { return (string)this["DbPassword"]; } }
    }
}
