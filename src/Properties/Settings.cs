namespace Seldanor.MotionPlat.Properties
{
    /// <summary>
    /// User settings, kept between runs in the user's config folder (user.config).
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGenerated]
    internal sealed partial class Settings : global::System.Configuration.ApplicationSettingsBase
    {
        private static Settings defaultInstance = (Settings)Synchronized(new Settings());

        public static Settings Default
        {
            get { return defaultInstance; }
        }

        /// <summary>
        /// UI language, "zh-CN" or "en-US".
        /// </summary>
        [global::System.Configuration.UserScopedSetting]
        [global::System.Configuration.DefaultSettingValue("zh-CN")]
        public string DefaultLanguage
        {
            get { return (string)this["DefaultLanguage"]; }
            set { this["DefaultLanguage"] = value; }
        }
    }
}
