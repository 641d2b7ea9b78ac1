/*
 * Compile-time constants for the plugin: a license module id, a user PIN, error-reporting and log
 * endpoints, and the release, project, source and plugin name labels.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 0;
        
        public const string IikoUserPin = "USER_PIN_PLACEHOLDER";

        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.vendor.example/27";

        public const string ElkUrl = "https://crm4rest.elk.vendor.example";

        /// <summary>
        /// As const fields these values are copied into any referencing assembly when it compiles,
        /// so a change needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.5.1.159";

        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-pizzeria";

        public const string SourceName = "plugin";

        public const string PluginName = "PizzeriaPlugin";
    }
}
