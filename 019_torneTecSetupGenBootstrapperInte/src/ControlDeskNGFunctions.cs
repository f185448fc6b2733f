/*
 * Runs product setup steps for a bootstrapper. It fills path placeholders in a config XML, copies
 * or deletes a ReadMe.txt in the install directory depending on the install mode, and unpacks a
 * WebView cab under the install tree. Every path comes from PropertyStore.GlobalProperties
 * (DSTARGETDIR, MsiSearchPath, CommonAppDataFolder, CLEANMAINPRODUCTCODE), so those properties
 * must be set before any method is called. Failures are logged and then thrown, either as
 * ControlDeskNGFunctionsException or by rethrowing the original exception. The one exception is
 * ConfigureControlDeskNG, which logs a failed readme copy and carries on.
 */
using System;
using System.IO;
using torneTec.SetupGen.Bootstrapper.DataStores;
using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
	/// <summary>
	/// Exception class for ControlDeskNGFunctions
	/// </summary>
	public class ControlDeskNGFunctionsException : Exception
	{
		public ControlDeskNGFunctionsException() : base() { }
		public ControlDeskNGFunctionsException(string msg) : base(msg) { }
	}

	/// <summary>
	/// Contains methods required by the ControlDeskNG bootstrapper
	/// </summary>
	public class ControlDeskNGFunctions
	{
        /// <summary>
        /// in2soft.config.xml is present in DSTARGETDIR\Main\bin after installation. The placeholders are replaced with actual path information.
        /// </summary>
        /// <param name="in2softConfigPath"></param>
        public void ConfigureIn2softConfigXml(string in2softConfigPath) 
        {
            Logger.Instance.LogTraceMessage("Replace path placeholders in file \"{0}\".", in2softConfigPath);

            // Check if file path empty
            if (string.IsNullOrEmpty(in2softConfigPath)) 
            {
                Logger.Instance.LogErrorMessage("Filepath is empty.");
                throw new ControlDeskNGFunctionsException("Filepath supplied to ConfigureIn2softConfigXml is empty");
            }

            // Determine string replacements
            var sPrimaryInstallDirNonescaped = PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR") + @"\Main\bin";
            // Three spellings of the same path are built for different placeholder syntaxes; with
            // DSTARGETDIR = C:\P the results are C:\P\Main\bin, C:\\P\\Main\\bin and
            // C:/P/Main/bin.
            var sPrimaryInstallDirEscapedBackwardSlash  = sPrimaryInstallDirNonescaped.Replace(@"\", @"\\");
            var sPrimaryInstallDirEscapedForwardSlash   = sPrimaryInstallDirNonescaped.Replace(@"\", @"/");
            // The pieces are joined by plain concatenation, so the result depends on
            // CommonAppDataFolder already ending in a separator.
            var sCommonSettingsDirPath                  = PropertyStore.GlobalProperties.GetProperty("CommonAppDataFolder") + @"torneTec\" + PropertyStore.GlobalProperties.GetProperty("CLEANMAINPRODUCTCODE");

            FileInfo in2softConfig;

            // Get FileInfo object for the provided file path
            try
            {
                // The FileInfo constructor throws on malformed or over-long paths; the full
                // exception text, not only its message, is put into the new exception.
                in2softConfig = new FileInfo(in2softConfigPath);
            }
            catch(Exception exc)
            {
                string exceptionMsg = string.Format("Can not get file info for file \"{0}\". Exception: \"{1}\"", in2softConfigPath, exc);
                Logger.Instance.LogErrorMessage(exceptionMsg);
                throw new ControlDeskNGFunctionsException(exceptionMsg);
            }

            // Check if file exists
            if (!in2softConfig.Exists)
            {
                string exceptionMsg = string.Format("File \"{0}\" does not exist.", in2softConfigPath);
                Logger.Instance.LogErrorMessage(exceptionMsg);
                throw new ControlDeskNGFunctionsException(exceptionMsg);
            }

            // Read content
            string sFileContent = null;
            try
            {
                // The whole file is read into memory at once; StreamReader picks the encoding from
                // a byte-order mark and falls back to UTF-8.
                using (var sr = new StreamReader(in2softConfig.FullName)) 
                {
                    sFileContent = sr.ReadToEnd();
                }
            }
            catch (Exception exc)
            {
                Logger.Instance.LogErrorMessage("Can't read content of file \"{0}\". Exception: \"{1}\"", in2softConfig.FullName, exc.Message);
                // Only the message goes into the error line, so the stack trace is logged
                // separately here before the exception is replaced.
                Logger.Instance.GetFullStackTrace(exc);
                throw new ControlDeskNGFunctionsException(string.Format("Can't read content of file \"{0}\"", in2softConfig.FullName));
            }

            // Check for empty file
            if (string.IsNullOrEmpty(sFileContent))
            {
                Logger.Instance.LogErrorMessage("File \"{0}\" is empty or could not be read.", in2softConfig.FullName);
                throw new ControlDeskNGFunctionsException(string.Format("File \"{0}\" is empty or could not be read.", in2softConfig.FullName));
            }

            // Replacements
            sFileContent = sFileContent.Replace("[PRODUCT_ROOT_DLLPATH]",       sPrimaryInstallDirEscapedForwardSlash); 
            sFileContent = sFileContent.Replace("[PRODUCT_ROOT_PATHNAME]",      sPrimaryInstallDirNonescaped);
            sFileContent = sFileContent.Replace("[COMMON_GLOBAL_SETTINGS_PATH]",sCommonSettingsDirPath);
            sFileContent = sFileContent.Replace("[PRODUCT_ROOT_JAVAPATH]",      sPrimaryInstallDirEscapedBackwardSlash);      
            sFileContent = sFileContent.Replace("[PRODUCT_ROOT_JVMPATH]",       sPrimaryInstallDirEscapedBackwardSlash);

            // Write all text to File
            try
            {
                // With append set to false the file is truncated and overwritten in place.
                // StreamWriter's default UTF-8 encoding with no byte-order mark is used for the
                // rewrite, whatever encoding was read.
                using (var sr = new StreamWriter(in2softConfig.FullName, false)) 
                {
                    sr.Write(sFileContent);
                }
            }
            catch (Exception exc)
            {
                string exceptionMsg = string.Format("Can't write content of file \"{0}\". Exception: \"{1}\"", in2softConfig.FullName, exc.Message);
                Logger.Instance.LogErrorMessage(exceptionMsg);
                throw new ControlDeskNGFunctionsException(exceptionMsg);
            }

            Logger.Instance.LogTraceMessage("Text in file \"{0}\" successfully changed.", in2softConfig.FullName);
        }

        /// <summary>
        /// Copies the readme file to the installation directory
        /// </summary>
        /// <param name="readmeFileName"></param>
        public void CopyReadmeFileToInstallDir(string readmeFileName)
		{
			try
			{
				// The source is read from the MsiSearchPath folder and the destination is the root
				// of DSTARGETDIR. Each folder goes through EndWithPathSeperator before the file
				// name is appended.
				string sourceReadMe = (Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("MsiSearchPath")) + readmeFileName);
				string destinationReadMe = Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR")) + readmeFileName;

				FileInfo sourceReadMeFile;
				try
				{
					sourceReadMeFile = new FileInfo(sourceReadMe);
				}
				catch(Exception exc)
				{
					Logger.Instance.LogErrorMessage("Could not get file info for source file \"{0}\". Exception: \"{1}\".", sourceReadMe, exc.Message);
					throw;
				}

				if (!sourceReadMeFile.Exists)
				{
					Logger.Instance.LogErrorMessage("File \"{0}\" not found.", sourceReadMe);
					// A missing source throws a plain Exception rather than
					// ControlDeskNGFunctionsException; the outer catch below logs it again and
					// passes it on.
					throw new Exception("Readme file not found!");
				}

				FileInfo destinationReadMeFile;
				try
				{
					destinationReadMeFile = new FileInfo(destinationReadMe);
				}
				catch(Exception exc)
				{
					Logger.Instance.LogErrorMessage("Could not get file info for file destination \"{0}\". Exception: \"{1}\".", destinationReadMe, exc.Message);
					throw;
				}
					
				// Any existing destination file is replaced.
				Filesystem.SimpleCopyAndOverwriteFile(ref sourceReadMeFile, ref destinationReadMeFile);
			}
			catch(Exception exc)
			{
				// Every failure inside the try is logged here a second time and then rethrown
				// unchanged, so callers see the original exception type.
				Logger.Instance.LogErrorMessage(@"Error copying the readme.txt file to the install directory: ""{0}"".", exc.Message);
				throw;
			}
		}

        /// <summary>
        /// Extracts the WebView cab file to DSTARGETDIR, since only the Main package has DSTARGETDIR preset including the product name.
        /// We need to extract to DSTARGETDIR to prevent paths to lond, when installed on custom paths.
        /// </summary>
        /// <param name="webViewCabFile"></param>
        public void ExtractWebView(string webViewCabFile)
        {
            // A missing cab file is an error rather than a skipped step.
            if (File.Exists(webViewCabFile))
            {
                Logger.Instance.LogTraceMessage("WebView Cab file found: \"{0}\".", webViewCabFile);
                string extractDir = string.Empty;
                General cabExtractor = new General();
                try
                {
                    // For DSTARGETDIR = C:\P the target is C:\P\Main\bin\WebView2.
                    extractDir = Path.Combine(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR"), "Main", "bin", "WebView2");
                    // Any earlier WebView2 folder is deleted first, so old runtime files are not
                    // mixed with the newly extracted ones.
                    if (Directory.Exists(extractDir))
                    {
                        cabExtractor.DeleteDirectory(extractDir);
                    }

                    // A false return from ExtractCabFile is turned into an exception, which the
                    // catch below logs and rethrows.
                    if (cabExtractor.ExtractCabFile(webViewCabFile, extractDir))
                    {
                        Logger.Instance.LogTraceMessage("Cab file extracted.");
                        DirectoryInfo webViewDirInfo = new DirectoryInfo(extractDir);
                        // Only the top-level subfolders are checked. For example,
                        // Microsoft.WebView2.FixedVersionRuntime.abc becomes FVR.abc, and folders
                        // without that prefix keep their names.
                        foreach (DirectoryInfo doi in webViewDirInfo.GetDirectories())
                        {
                            string targetDirName = string.Empty;
                            if (doi.Name.StartsWith("Microsoft.WebView2.FixedVersionRuntime"))
                            {
                                Logger.Instance.LogTraceMessage("Old director name: \"{0}\"", doi.Name);
                                targetDirName = doi.Name.Replace("Microsoft.WebView2.FixedVersionRuntime", "FVR");
                                Logger.Instance.LogTraceMessage("New director name: \"{0}\"", targetDirName);
                            }

                            if (!string.IsNullOrEmpty(targetDirName))
                            {
                                // MoveTo throws if a folder with the new name already exists. The
                                // surrounding catch logs that and rethrows it.
                                doi.MoveTo(Path.Combine(doi.Parent.FullName, targetDirName));
                            }
                        }
                    }
                    else
                    {
                        Logger.Instance.LogErrorMessage("Error while extracting Cab file.");
                        throw new ControlDeskNGFunctionsException("Error while extracting Cab file.");
                    }
                }
                catch (Exception exc)
                {
                    Logger.Instance.LogErrorMessage("Error while extracting Cab or renaming directory: {0}", exc.Message);

                    // A bare throw keeps the original exception type and stack, so IO errors reach
                    // the caller unchanged.
                    throw;
                }
            }
            else
            {
                Logger.Instance.LogErrorMessage("WebView Cab file not found: \"{0}\".", webViewCabFile);
                throw new ControlDeskNGFunctionsException(string.Format("WebView Cab file not found: \"{0}\".", webViewCabFile));
            }
        }

		/// <summary>
		/// Deletes the readme file from the installation directory
		/// </summary>
		/// <param name="readmeFileName"></param>
		private void RemoveReadmeFileFromInstallDir(string readmeFileName)
		{
			Logger.Instance.LogTraceMessage("Remove the readme.txt file.");
			
			// This is the same path that CopyReadmeFileToInstallDir writes to.
			string readmeFileToRemove = Filesystem.EndWithPathSeperator(PropertyStore.GlobalProperties.GetProperty("DSTARGETDIR")) + readmeFileName;

			FileInfo readMeFileToRemove;
			try
			{
				readMeFileToRemove = new FileInfo(readmeFileToRemove);
			}
			catch(Exception exc)
			{
				Logger.Instance.LogErrorMessage("Could not get file info for the readme file \"{0}\". Exception: \"{1}\".", readmeFileToRemove, exc.Message);
				throw;
			}

			// A file that is already gone counts as success, so the removal can run more than
			// once.
			if(!readMeFileToRemove.Exists)
			{
				Logger.Instance.LogInfoMessage("File \"{0}\" not found.", readmeFileToRemove);
				return;
			}

			try
			{
				// FileInfo.Delete fails on read-only files, so that attribute is cleared first.
				readMeFileToRemove.IsReadOnly = false;
				readMeFileToRemove.Delete();

				Logger.Instance.LogTraceMessage("Readme file \"{0}\" removed.", readmeFileToRemove);
			}
			catch(Exception exc)
			{
				Logger.Instance.LogErrorMessage("Could not delete the readme file \"{0}\". Exception: \"{1}\".", readmeFileToRemove, exc.Message);
				throw;
			}

		}

		/// <summary>
		/// Copies or removes the readme file depending on the install mode
		/// </summary>
		public void ConfigureControlDeskNG(string installMode)
		{
			Logger.Instance.LogTraceMessage("installMode = \"{0}\".", installMode);

			// readme file
			if ("install" == installMode || "modify" == installMode || "repair" == installMode)
			{
				Logger.Instance.LogTraceMessage("Copy the readme.txt file.");
				try
				{
					CopyReadmeFileToInstallDir("ReadMe.txt");
				}
				catch(Exception exc)
				{
					// A failed copy is only logged, so setup goes on without the readme.
					Logger.Instance.LogErrorMessage("Could not copy the Readme.txt file into the install folder. Exception: \"{0}\".", exc.Message);
				}
			}

			if ("remove" == installMode)
			{
				// Unlike the copy path, errors here are not caught and reach the caller.
				RemoveReadmeFileFromInstallDir("ReadMe.txt");
			}
		}
	}
}
