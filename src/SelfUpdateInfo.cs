namespace Torritix.Obviria.Update.Operations.Domain
{
    /// <summary>
    /// Self update info of one package
    /// </summary>
    internal class SelfUpdateInfo
    {
        /// <summary>
        /// Name of the package the service updated itself with
        /// </summary>
        public string PackageName { get; set; }
    }
}
