/*
 * Compile-time constants shared across the plugin: a license module id, a user PIN, logging
 * endpoints, release details and naming strings.
 */
namespace Plugin.Extension
{
    public static class Consts
    {
        public const int PluginLicenseModuleId = 21016318;

        public const string IikoUserPin = "YOUR_IIKO_USER_PIN";

        public const string SentryDsn = "https://YOUR_SENTRY_KEY@sentry.example/49";
        
        public const string ElkUrl = "https://crm4rest.elk.logs.example";
        
        /// <summary>
        /// Because these are const, other assemblies embed the values when they compile, so
        /// changing one needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.4.13";
        
        public const string ReleaseType = "dev";

        public const string ProjectName = "iiko-ixtano";

        public const string SourceName = "plugin";

        public const string PluginName = "IxtanoPlugin";
    }
}
