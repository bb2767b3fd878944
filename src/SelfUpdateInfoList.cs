using System.Collections.Generic;

namespace Torritix.Obviria.Update.Operations.Domain
{
    /// <summary>
    /// The list of self update info, as stored in the settings
    /// </summary>
    internal class SelfUpdateInfoList
    {
        /// <summary>
        /// Creates the list around the given packages
        /// </summary>
        public SelfUpdateInfoList(List<SelfUpdateInfo> selfUpdatePackages)
        {
            SelfUpdatePackages = selfUpdatePackages;
        }

        /// <summary>
        /// The self update packages
        /// </summary>
        public List<SelfUpdateInfo> SelfUpdatePackages { get; }
    }
}
