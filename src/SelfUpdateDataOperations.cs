using System;
using System.Collections.Generic;

using Torritix.Obviria.FrameworkCore.Serialization;
using ServiceCfg = Torritix.Obviria.ServiceShell.Configuration.ServiceCfg;



namespace Torritix.Obviria.Update.Operations.Domain
{
    /// <summary>
    /// To use operations for Self Update info data
    /// </summary>
    internal static class SelfUpdateDataOperations
    {
        /// <summary>
        /// Get property to check if there is no stored self update info
        /// </summary>        
        public static bool IsEmpty
        {
            get { return string.IsNullOrEmpty(ServiceCfg.Eventing.SelfUpdateInfo); }
        }

        /// <summary>
        /// To clear the EventLog's SelfUpdateInfo Object.
        /// </summary>
        public static void Clear()
        {
            ServiceCfg.Eventing.SelfUpdateInfo = string.Empty;
        }

        /// <summary>
        /// Method to get the stored self update info list
        /// </summary>
        /// <returns>Self update info list, or null if none is stored</returns>
        public static SelfUpdateInfoList Get()
        {
            var data = ServiceCfg.Eventing.SelfUpdateInfo;
            // Both null and empty mean nothing is stored, so callers get null rather than an empty
            // list.
            if (!string.IsNullOrEmpty(data))
            {
                return Json.DeserializeJSON<SelfUpdateInfoList>(data);
            }
            return null;
        }

        /// <summary>
        /// To reset the EventLog's SelfUpdateInfo Object.
        /// </summary>
        public static void Reset(List<SelfUpdateInfo> selfUpdatePackages)
        {
            if (selfUpdatePackages == null)
            {
                throw new ArgumentNullException("selfUpdatePackages");
            }

            // Replaces any stored record entirely instead of merging with it.
            ServiceCfg.Eventing.SelfUpdateInfo = Json.SerializeJSON<SelfUpdateInfoList>(new SelfUpdateInfoList(selfUpdatePackages));
        }

        /// <summary>
        /// To append packages to the EventLog's SelfUpdateInfo Object.
        /// </summary>
        public static void Update(List<SelfUpdateInfo> selfUpdatePackages)
        {
            if (selfUpdatePackages == null)
            {
                throw new ArgumentNullException("selfUpdatePackages");
            }

            // An empty list leaves the stored record untouched, with no write to the settings.
            if (selfUpdatePackages.Count > 0)
            {
                var selfUpdateInfoList = Get();
                if (selfUpdateInfoList == null)
                {
                    // With no record stored yet, the new packages become the whole record.
                    Reset(selfUpdatePackages);
                }
                else
                {
                    // New packages go after the existing ones, and packages already stored are
                    // added again rather than merged.
                    selfUpdateInfoList.SelfUpdatePackages.AddRange(selfUpdatePackages);
                    // The whole combined list is serialized again and replaces the previous
                    // setting.
                    ServiceCfg.Eventing.SelfUpdateInfo = Json.SerializeJSON<SelfUpdateInfoList>(new SelfUpdateInfoList(selfUpdateInfoList.SelfUpdatePackages));
                }
            }
        }
    }
}
