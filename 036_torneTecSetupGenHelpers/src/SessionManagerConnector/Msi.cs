namespace torneTec.SetupGen.Helpers.SessionManagerConnector
{
    /// <summary>
    /// Windows Installer queries of the session-manager connector.
    /// </summary>
    public static class Msi
    {
        /// <summary>
        /// The installed version of a product, null when it is not installed.
        /// </summary>
        public static string GetInstalledProductVersion(string productCode)
        {
            return MSIHelper.GetInstalledProductVersion(productCode);
        }
    }
}
