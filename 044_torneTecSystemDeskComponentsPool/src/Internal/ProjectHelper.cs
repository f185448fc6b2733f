/*
 * Tracks the project file's location, checks whether it can be read, written or created, and can
 * hold it locked. Setting ProjectPath builds a full path, moves it under the current project root
 * when its folder is missing, and updates EnvironmentManager.ProjectRoot. The check methods and
 * the lock all read that shared static path. The lock is an exclusive read stream kept in a static
 * field until UnlockProjectFile closes it; ProjectFileUnlockMonitor unlocks it for a scope and
 * relocks it on dispose.
 */
using System;
using System.IO;
using torneTec.SystemDesk.Core;


namespace torneTec.SystemDesk.Components.Pool.Internal
{
    internal static class ProjectHelper
    {
        private const String TemplateFileName = "SystemDesk.SDT";

        /// <summary>
        /// Null means no project path is set, so ProjectPath returns null.
        /// </summary>
        private static Uri projectPath;
        private static FileStream projectFileFs;


        internal static String ProjectPath
        {
            get
            {
                if (projectPath == null)
                {
                    return null;
                }
                return projectPath.LocalPath;
            }

            set
            {
                if (!String.IsNullOrEmpty(value))
                {
                    // A relative value is resolved against the current directory; LocalPath is
                    // used for every file operation below.
                    projectPath = new Uri(Path.GetFullPath(value), UriKind.RelativeOrAbsolute);

                    String newPath = Path.GetDirectoryName(projectPath.LocalPath);
                    String fileName = Path.GetFileName(projectPath.LocalPath);
                    // Example: if the folder in "D:\gone\a.sdp" does not exist, the path becomes
                    // ProjectRoot combined with "a.sdp"; only the file name is kept.
                    if (!String.IsNullOrEmpty(newPath) && !String.IsNullOrEmpty(fileName) && !Directory.Exists(newPath))
                    {
                        projectPath = new Uri(Path.Combine(EnvironmentManager.ProjectRoot, fileName), UriKind.RelativeOrAbsolute);
                    }
                    // Derived from the final path, so ProjectRoot follows the relocated file when
                    // the fallback above was taken.
                    EnvironmentManager.ProjectRoot = new FileInfo(projectPath.LocalPath).DirectoryName;
                    SetProjectRoot();
                }
                else
                {
                    projectPath = null;
                }
            }
        }


        internal static String TemplatePath
        {
            get
            {
                return AppDomain.CurrentDomain.BaseDirectory + TemplateFileName;
            }
        }

        internal static String TempPath
        {
            get
            {
                return EnvironmentManager.ApplicationLocalTempPath + Path.DirectorySeparatorChar + "sdTemp.sdp"; 
            }
        }

        internal static String TempLogPath
        {
            get
            {
                // Swaps the ".sdp" ending for "_LOG.ldf", e.g. "…\sdTemp.sdp" becomes
                // "…\sdTemp_LOG.ldf".
                return TempPath.Substring(0, TempPath.Length - ".sdp".Length) + "_LOG.ldf";
            }
        }

        /// <summary>
        /// Does nothing when the file does not exist, so IsProjectFileLocked stays false in that
        /// case.
        /// </summary>
        internal static void LockProjectFile()
        {
            if (File.Exists(ProjectPath))
            {
                // FileShare.None makes other opens of this file fail while the stream is held,
                // including the probes in the Check methods below.
                projectFileFs = new FileStream(projectPath.LocalPath, FileMode.Open, FileAccess.Read, FileShare.None);
            }
        }

        internal static void UnlockProjectFile()
        {
            if (projectFileFs != null)
            {
                // Setting the field to null is what IsProjectFileLocked reads as unlocked.
                projectFileFs.Close();
                projectFileFs.Dispose();
                projectFileFs = null;
            }
        }

        internal static Boolean IsProjectFileLocked
        {
            get
            {
                return !(projectFileFs == null);
            }
        }


        private static void SetProjectRoot()
        {
            EnvironmentManager.ProjectRoot = new FileInfo(ProjectPath).DirectoryName;
        }

        internal static ProjectFileStateEnum CheckCreateFile()
        {
            Boolean projectFileExist = File.Exists(ProjectPath);

            FileStream fs = null;
            // OpenOrCreate with ReadWrite and no sharing tests both creation rights and that no
            // other handle holds the file.
            try
            {
                fs = new FileStream(ProjectPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.None);
            }
            catch (UnauthorizedAccessException)
            {
                return ProjectFileStateEnum.Error;
            }
            catch (IOException)
            {
                return ProjectFileStateEnum.Error;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }

                // Runs in the finally block, so a file created only by this probe is removed on
                // both the success and the error return.
                if (!projectFileExist)
                {
                    File.Delete(ProjectPath);
                }
            }
            return ProjectFileStateEnum.CanCreateFile;
        }

        internal static ProjectFileStateEnum CheckWriteFile()
        {
            // A missing file can't be opened for writing, so the answer comes from whether it
            // could be created instead.
            if (!File.Exists(ProjectPath))
            {
                return ProjectHelper.CheckCreateFile();
            }

            FileStream fs = null;
            try
            {
                // Opening with write access and no sharing fails with an IOException if any other
                // handle is open, and with UnauthorizedAccessException if write rights are
                // missing.
                fs = new FileStream(ProjectPath, FileMode.Open, FileAccess.Write, FileShare.None);
            }
            catch (UnauthorizedAccessException)
            {
                return ProjectFileStateEnum.Error;
            }
            catch (IOException)
            {
                return ProjectFileStateEnum.Error;
            }
            finally
            {
                if (fs != null)
                {
                    fs.Dispose();
                }
            }
            return ProjectFileStateEnum.CanWriteFile;
        }

        internal static ProjectFileStateEnum CheckReadFile()
        {
            // The read probe runs only when the file exists; otherwise the method returns
            // CanReadFile.
            if (File.Exists(ProjectPath))
            {
                FileStream fs = null;
                try
                {
                    fs = new FileStream(ProjectPath, FileMode.Open, FileAccess.Read, FileShare.None);
                }
                catch (UnauthorizedAccessException)
                {
                    return ProjectFileStateEnum.Error;
                }
                catch (IOException)
                {
                    return ProjectFileStateEnum.Error;
                }
                finally
                {
                    if (fs != null)
                    {
                        fs.Dispose();
                    }
                } 
            }
            return ProjectFileStateEnum.CanReadFile;
        }
    }
}
