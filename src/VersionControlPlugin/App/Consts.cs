/*
 * Compile-time constants for the plugin: update server addresses, error-reporting and log
 * endpoints, release identifiers, and project and folder names.
 */
namespace App
{
    public static class Consts
    {
        public const string StandbyUpdateServer = "https://plugin.updates.example/";
        public const string UpdateServer = "https://plugin.updates.example/";
        public const string SentryDsn = "https://SENTRY_KEY_PLACEHOLDER@sentry.example/1";
        public const string ElkUrl = "https://logs.elk.example";

        /// <summary>
        /// Being const, these values are copied into every assembly that reads them, so changing
        /// one needs those assemblies rebuilt.
        /// </summary>
        public const string ReleaseVersion = "0.1.0";
        public const string ReleaseType = "dev";

        public const string PluginProjectName = "iiko-northwind";
        public const string PluginFolderName = "Resto.Front.Api.Northwind";
        public const string ProjectName = "version_control";
    }
}
