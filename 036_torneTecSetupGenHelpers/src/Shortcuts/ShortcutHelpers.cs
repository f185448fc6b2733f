using System;

namespace torneTec.SetupGen.Helpers
{
    /// <summary>
    /// Folders of the start menu.
    /// </summary>
    public static class ShortcutHelpers
    {
        /// <summary>
        /// The programs folder of the start menu that all users share.
        /// </summary>
        public static string GetAllUsersProgramFolder()
        {
            return Environment.GetFolderPath(Environment.SpecialFolder.CommonPrograms);
        }
    }
}
