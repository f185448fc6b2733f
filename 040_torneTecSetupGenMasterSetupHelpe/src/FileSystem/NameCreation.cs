using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.MasterSetup.Helper.FileSystem
{
	public static class NameCreation
	{
        /// <summary>
        ///   <para>Checks if 8dot3 Naming is enables.</para>
        /// </summary>
        /// <returns>
        ///   <para>true in case 8dot3 naming is enabled for <paramref name="path" />, false otherwise</para>
        /// </returns>
        /// <param name="path">Current file path</param>
        public static bool CheckIs8Dot3Enabled(string path)
        {
            // The result depends only on DeviceIoControl.Is8dot3Enabled.
            return DeviceIoControl.Is8dot3Enabled(path);
        }
    }
}
