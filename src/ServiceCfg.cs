using System;
using System.IO;

namespace Torritix.Obviria.ServiceShell.Configuration
{
    /// <summary>
    /// The service's configuration settings
    /// </summary>
    internal static class ServiceCfg
    {
        /// <summary>
        /// Settings of the service's eventing
        /// </summary>
        internal static class Eventing
        {
            private static readonly string SelfUpdateInfoPath = Path.Combine(AppContext.BaseDirectory, "SelfUpdateInfo.json");

            /// <summary>
            /// Self update info, kept in SelfUpdateInfo.json beside the program; null until written
            /// </summary>
            public static string SelfUpdateInfo
            {
                get { return File.Exists(SelfUpdateInfoPath) ? File.ReadAllText(SelfUpdateInfoPath) : null; }
                set { File.WriteAllText(SelfUpdateInfoPath, value); }
            }
        }
    }
}
