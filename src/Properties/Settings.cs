using System.Configuration;

namespace GALNOTIA.Properties
{
    /// <summary>
    /// The program's user settings.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        /// <summary>
        /// The symbol the chart shows.
        /// </summary>
        [UserScopedSetting]
        [DefaultSettingValue("")]
        public string Symbol
        {
            get { return (string)this["Symbol"]; }
            set { this["Symbol"] = value; }
        }
    }
}
