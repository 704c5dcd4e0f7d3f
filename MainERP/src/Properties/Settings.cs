// The program's settings: the addresses of the SMS web services its proxies call (ir_smsonline, ir_3300_sms,
// ir/smsg). The defaults point at this machine; the program's config file (App.config) sets the provider's
// service address.
namespace MainERP.Properties
{
    using System.Configuration;

    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/smsonline/send.asmx")]
        public string MainERP_ir_smsonline_Send { get { return (string)this["MainERP_ir_smsonline_Send"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/3300/AlmasSms.asmx")]
        public string MainERP_ir_3300_sms_AlmasSms { get { return (string)this["MainERP_ir_3300_sms_AlmasSms"]; } }

        [ApplicationScopedSetting, SpecialSetting(SpecialSetting.WebServiceUrl), DefaultSettingValue("http://127.0.0.1/smsg/webservice/")]
        public string MainERP_ir_smsg_samWSDL { get { return (string)this["MainERP_ir_smsg_samWSDL"]; } }
    }
}
