// The program's settings: the addresses of the SMS web services its proxies call (IR_SMS_IR, ir/smsg,
// ir_smsonline, ir_3300_sms, com_payamak_panel_api). The defaults point at this machine; the program's
// config file sets the provider's service address.
namespace CommercialERP.Properties
{
    using System.Configuration;

    /// <summary>
    /// Each gateway URL is read from the application-scoped settings. The WebServiceUrl marker lets
    /// the config file override the value, and DefaultSettingValue supplies it when the config has
    /// none.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        /// <summary>
        /// One synchronized instance is shared by every proxy constructor, so concurrent reads go
        /// through a thread-safe wrapper.
        /// </summary>
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// These properties are read-only at run time because they have no setter. The indexer key
        /// must equal the property name, or the lookup fails.
        /// </summary>
        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/smssender/webservice/")]
        public string CommercialERP_IR_SMS_IR_samWSDL { get { return (string)this["CommercialERP_IR_SMS_IR_samWSDL"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/smsg/webservice/")]
        public string CommercialERP_ir_smsg_samWSDL { get { return (string)this["CommercialERP_ir_smsg_samWSDL"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/smsonline/send.asmx")]
        public string CommercialERP_ir_smsonline_Send { get { return (string)this["CommercialERP_ir_smsonline_Send"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/3300/AlmasSms.asmx")]
        public string CommercialERP_ir_3300_sms_AlmasSms { get { return (string)this["CommercialERP_ir_3300_sms_AlmasSms"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/payamak/send.asmx")]
        public string CommercialERP_com_payamak_panel_api_Send { get { return (string)this["CommercialERP_com_payamak_panel_api_Send"]; } }
    }
}
