using System.Configuration;

namespace PelvaTec.App.Properties
{
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// Appended to the links the client opens in the browser.
        /// </summary>
        [ApplicationScopedSetting]
        [DefaultSettingValue("utm_source=app")]
        public string LinkParameters
        {
            get { return (string)this["LinkParameters"]; }
        }
    }
}
