/*
 * Groups compile-time constants for the plugin: a license module id, a user pin, a Sentry DSN, an
 * ELK URL, release identifiers and the plugin name.
 */
using System;

namespace Plugin.Extension
{
    public static class Consts
    {
        public const Int32 PluginLicenseModuleId = 21016318;

		public const String IikoUserPin = "<user-pin>";

        public const String SentryDsn = "https://<sentry-key>@sentry.braleria.example/49";
        public const String ElkUrl = "https://crm4rest.elk.braleria.example";

        /// <summary>
        /// These are const fields, so their values are compiled into every assembly that references
        /// them, and changing one needs those assemblies rebuilt.
        /// </summary>
        public const String ReleaseVersion = "0.5.50.1";
        public const String ReleaseType = "dev";
        public const String ProjectName = "iiko-ixtano";
        public const String SourceName = "plugin";

        public const String PluginName = "IxtanoPlugin";

	}
}
