/*
 * Checks a project file path before it is used and returns the first failed reason, or OK. The
 * path must be rooted; the file is created if it is missing, then opened for reading and for
 * writing, and each stream is closed again. Finally the drive whose letter matches the path's
 * first character is checked for free space and for being a CD-ROM.
 */
using System;
using System.IO;

namespace torneTec.SystemDesk.Components.Pool
{
    /// <summary>
    ///   Check for valid drive to save project. Checks for removable and is drive available.
    /// </summary>
    public static class FileChecks
    {
        /// <summary>
        ///   Checks drives for available space to store project
        /// </summary>
        /// <returns> Check result </returns>
        public static DriveCheckFailedReasonEnum CheckForValidDrive(string projectPath)
        {
            var checkResult = DriveCheckFailedReasonEnum.OK;
            // Only this exact literal, with its leading and trailing spaces, skips every check and
            // returns OK.
            if (projectPath == " recoverProject ")
                return checkResult;

            var drives = DriveInfo.GetDrives();
            if (!Path.IsPathRooted(projectPath))
                return DriveCheckFailedReasonEnum.AbsolutePathNameRequired;

            FileStream fileStream = null;
            try
            {
                // The file created here stays on disk after the check returns.
                if (!File.Exists(projectPath))
                {
                    fileStream = File.Create(projectPath);
                    if (fileStream != null)
                        fileStream.Close();
                }
                fileStream = File.OpenRead(projectPath);
            }
            catch (UnauthorizedAccessException)
            {
                return DriveCheckFailedReasonEnum.FileNotReadable;
            }
            catch (Exception)
            {
                return DriveCheckFailedReasonEnum.OK;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }

            try
            {
                fileStream = File.OpenWrite(projectPath);
            }
            catch (Exception e)
            {
                if (e is UnauthorizedAccessException)
                    return DriveCheckFailedReasonEnum.FileNotWritable;
            }
            finally
            {
                if (fileStream != null)
                    fileStream.Close();
            }

            foreach (var d in drives)
            {
                // Drives are matched by their first letter, ignoring case. A UNC path such as
                // \\server\share starts with a backslash, matches no drive and ends at the final
                // OK.
                if (char.ToUpper(d.Name[0]) == char.ToUpper(projectPath[0]))
                {
                    if (d.AvailableFreeSpace < DriveAvailableSpace) 
                        return DriveCheckFailedReasonEnum.NotEnoughSpaceOnStorageDevice;
                    if (d.DriveType == DriveType.CDRom)
                        return DriveCheckFailedReasonEnum.NoStorageOnCDRom;
                    return DriveCheckFailedReasonEnum.OK;
                }
            }
            return DriveCheckFailedReasonEnum.OK;
        }

        /// <summary>
        /// 20 * 1024 * 1024 = 20,971,520 bytes. A drive with less free space fails with
        /// NotEnoughSpaceOnStorageDevice before its type is checked.
        /// </summary>
        private const int DriveAvailableSpace = 20 * 1024 * 1024;
    }
}
