/*
 * Validates the global installation target directory as a property or field attribute. IsValid
 * rejects null. Unless the run is config-only, it only accepts the recorded x64 or x86 target
 * directory when the session is not in Install state. It then calls CheckValid, which runs an
 * ordered chain of checks and stops at the first failure, leaving a resource key in
 * ErrorMessageResourceName. IsValid turns that key into ErrorMessage text. The unsupported-word
 * list is read from the session's release DVD config in the constructor, so that session data must
 * be loaded before the attribute is created.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel.DataAnnotations;
using System.IO;
using System.Linq;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using torneTec.SetupGen.MasterSetup.Core.CommandParameters;
using torneTec.SetupGen.MasterSetup.Core.Enums;
using torneTec.SetupGen.MasterSetup.DialogConfiguration.Properties;
using torneTec.SetupGen.MasterSetup.Helper.FileSystem;
using torneTec.SetupGen.MasterSetup.Main.Session;
using torneTec.SetupGen.MasterSetup.DialogConfiguration;

namespace torneTec.SetupGen.MasterSetup.DialogConfiguration.DataTypeAttributes
{
	[AttributeUsage(AttributeTargets.Property | AttributeTargets.Field, AllowMultiple = true)]
	public class IsValidGlobalInstallPath : DataTypeAttribute
	{
		/// <summary>
		/// Segments of the semicolon-separated UnSupportedTargetDirWords setting, checked against
		/// path parts only in exclusive sessions.
		/// </summary>
		private List<string> _ListUnspportedWords;
		public IsValidGlobalInstallPath()
			: base(DataType.Text)
		{
			// Reads the MasterSetupSession singleton at construction time, not at validation time.
			var strRestrictedWords = MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig
				.UnSupportedTargetDirWords;
			_ListUnspportedWords = strRestrictedWords.Split(new[] {';'}).ToList();
		}

		/// <summary>
		/// Returns the CheckValid verdict; every failure branch, including exceptions, leaves text
		/// in ErrorMessage and no resource name.
		/// </summary>
		public override bool IsValid(object value)
		{
			bool strValid = false;
			// Cleared on every call so text from an earlier validation is not reported for this
			// value.
			ErrorMessage = null;

			try
			{
				if (value == null)
				{
					// Caught by the outer catch below, which reports it through the
					// undefined-error format.
					throw new ArgumentException(Resources.IsValidPath_IsValid_No_valid_path_assigned);
				}

				// A non-string value throws InvalidCastException here and also ends in the outer
				// catch.
				string valueAsString = (string)value;

				//If current maintenance mode is active, changes on the target directory are not allowed.
				if (!MsCmdLineStates.Configonly && MasterSetupSession.Instance.SessionState != InstallStateEnum.Install)
				{
					// Case-insensitive match, so "c:\apps" equals a stored "C:\Apps".
					if (!valueAsString.Equals(MasterSetupSession.Instance.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX64, StringComparison.OrdinalIgnoreCase) &&
						!valueAsString.Equals(MasterSetupSession.Instance.InstallSession.DsMasterSetupInput.DsUserInputGlobal.GlobalTargetDirX86, StringComparison.OrdinalIgnoreCase))
					{
						ErrorMessage = Resources.IsValidPath_IsValid_Installation_path_cannot_be_changed_in_Maintenance_mode;
						return false;
					}
				}
				// CheckValid reports a failure either as a resource name/type pair or, for the
				// maximum-length case, directly in ErrorMessage; only the first needs resolving
				// here.
				strValid = CheckValid(valueAsString);
				if (this.ErrorMessage == null)
				{
					if (!strValid && !string.IsNullOrEmpty(this.ErrorMessageResourceName))
					{
						try
						{
							// The base ValidationAttribute does not allow ErrorMessage and a
							// resource name to be set together, so the name and type are cleared
							// once the text is looked up. GetString gives null for an unknown key,
							// which falls back to "Invalid path".
							this.ErrorMessage =
								Resources.ResourceManager.GetString(this.ErrorMessageResourceName);
							this.ErrorMessageResourceName = null;
							this.ErrorMessageResourceType = null;
							if (String.IsNullOrEmpty(this.ErrorMessage))
							{
								this.ErrorMessage = "Invalid path";
							}
						}
						catch (Exception e)
						{
							this.ErrorMessage = "Invalid path";
						}
					}
				}
			}
			catch (Exception e)
			{
				// Clears any resource key set before the exception so only the formatted text
				// remains.
				this.ErrorMessageResourceName = null;
				this.ErrorMessageResourceType = null;
				this.ErrorMessage = string.Format(
					Resources.IsValidPath_IsValid_Undefined_error_validating_path___0_,
					(string)value, e.Message);
			}

			return strValid;
		}

		/// <summary>
		/// Checks whether the given path is a valid global installation path.
		/// </summary>
		/// <param name="path">The path that should be validated.</param>
		/// <returns></returns>
		private bool CheckValid(string path)
		{
			// Volume GUID paths are refused before any Uri or drive lookup is tried.
			if (path.StartsWith("\\??\\Volume"))
			{
				// ERROR_MOUNTED_DRIVES_NOT_ALLOWED
				this.ErrorMessageResourceName = "MountedDrivesNotAllowed";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			bool isRemote;
			try
			{
				// "\\server\share\dir" parses with IsUnc true, while a relative path such as
				// "Apps" throws, and that is treated as local.
				Uri uri = new Uri(path);
				isRemote = uri.IsUnc;
			}
			catch (Exception)
			{
				isRemote = false;
			}

			try
			{
				// UNC paths skip every drive check, because they have no local drive to query.
				if (!isRemote)
				{
					// Check installation drive is a fixed and ready media
					String strPathRoot = Path.GetPathRoot(path);
					// A relative path gives an empty root, which DriveInfo rejects. That exception
					// and this one both reach the catch below, which reports a missing root.
					if (strPathRoot == null)
					{
						throw new ArgumentException();
					}

					DriveInfo drivePath = new DriveInfo(strPathRoot);
					// Order matters: readiness first, then CD-ROM and network get their own
					// messages, and any remaining non-fixed type, such as Removable or Ram, gets
					// the generic local-drive message.
					if (drivePath.IsReady == false)
					{
						// ERROR_DRIVE_NOT_READY
						this.ErrorMessageResourceName = "DriveNotReady";
						this.ErrorMessageResourceType = typeof(Resources);
						return false;
					}

					if (drivePath.DriveType == DriveType.CDRom)
					{
						// ERROR_INSTALLATION_ON_CD_NOT_ALLOWED
						this.ErrorMessageResourceName = "Installation_on_CDROM_not_allowed";
						this.ErrorMessageResourceType = typeof(Resources);
						return false;
					}

					if (drivePath.DriveType == DriveType.Network)
					{
						// ERROR_INSTALLATION_ON_NETWORK_NOT_ALLOWED
						this.ErrorMessageResourceName = "Installation_on_NETWORK_not_allowed";
						this.ErrorMessageResourceType = typeof(Resources);
						return false;
					}

					if (drivePath.DriveType != DriveType.Fixed)
					{
						// ERROR_INSTALLATION_ON_NOT_FIXED_DRIVE_NOT_ALLOWED
						this.ErrorMessageResourceName = "Installation_ONLY_on_LocalDrive_alowed";
						this.ErrorMessageResourceType = typeof(Resources);
						return false;
					}
				}
			}
			catch (Exception ex)
			{
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "The_specified_root_does_not_exist";
				return false;
			}

            // PathValue.IndexOf(InvalidChar) is greater then 0 for the word '\\?\'                  
		    if (Path.GetInvalidFileNameChars().Any(curChr => ((path.IndexOf(curChr) > 0) && (curChr != '\\') && (curChr != ':'))))
			{
				// ERROR_INVALID_PATH_CONTAINS_INVALID_CHARACTERS
				this.ErrorMessageResourceType = typeof(Resources);
				// Reached when an invalid file-name character other than backslash or colon sits
				// past index 0, e.g. "C:\a*b" fails on '*'.
				this.ErrorMessageResourceName = "The_path_contains_invalid_characters";
				return false;
			}

			String strFullPath;
			try
			{
				// The normalized result is compared with the input further down, so each exception
				// type here maps to its own message key.
				strFullPath = Path.GetFullPath(path);
			}
			catch (ArgumentException ex)
			{
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "The_path_is_a_zero_length_string";
				return false;
			}
			catch (SecurityException ex)
			{
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "You_does_not_have_the_required_permissions_to_access_the_path";
				return false;
			}
			catch (NotSupportedException ex)
			{
				// ERROR_INVALID_PATH_CONTAINS_COLON
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "The_path_contains_a_colon_that_is_not_part_of_a_volume_identifier";
				return false;
			}
			catch (PathTooLongException ex)
			{
				// ERROR_PATH_TOO_LONG
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "The_specified_path_exceed_the_system_defined_maximum_length";
				return false;
			}

			if (!isRemote)
			{
				try
				{
					// Remote paths are not available at the installation phase
					// because the var drive is not read yet.

					// Simple check if path root exist
					string strRootDir = Path.GetPathRoot(path);
					// Second existence check on the root using DirectoryInfo, again only for local
					// paths.
					DirectoryInfo pathRoot = new DirectoryInfo(strRootDir);

					if (!pathRoot.Exists)
					{
						this.ErrorMessageResourceType = typeof(Resources);
						this.ErrorMessageResourceName = "The_specified_root_does_not_exist";
						return false;
					}
				}
				catch (Exception ex)
				{
					this.ErrorMessageResourceType = typeof(Resources);
					this.ErrorMessageResourceName = "The_specified_root_does_not_exist";
					return false;
				}
			}


			// Any path that normalization changes is rejected, e.g. "C:\Apps\..\Tools" becomes
			// "C:\Tools", and a relative "Tools" is resolved against the current directory.
			if (!strFullPath.Equals(path, StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceType = typeof(Resources);
				this.ErrorMessageResourceName = "The_global_installation_path_has_to_be_a_valid_windows_path";
				return false;
			}

			// Exclusive sessions add a character pattern, the forbidden-word check and a
			// configured maximum length.
			if (MasterSetupSession.Instance.IsExclusive)
			{
				if (MasterSetupSession.Instance.InstallSession == null)
				{
					throw new InvalidDataException(Resources.IsValidPath_IsValid_DVDInfo_xml_not_found_);
				}
				try
				{
					TimeSpan regexTimeout = TimeSpan.FromMilliseconds(100);
					// Drive letter and colon, then backslash-led names. A name is one allowed
					// character, or it starts and ends with a letter, digit, _ ~ - ( or ), with
					// spaces and dots allowed only inside. "C:\My App" passes and "C:\App." fails.
					// Matching is cut off after 100 ms.
					bool match = Regex.IsMatch(path, @"^[a-zA-Z]:(\\([a-zA-Z0-9_~\-()]|[a-zA-Z0-9_~\-()][a-zA-Z0-9_ .~\-()]*[a-zA-Z0-9_~\-()])*)+$", RegexOptions.Compiled, regexTimeout);
					if (!match)
					{
						ErrorMessageResourceName = "The_path_contains_invalid_characters";
						this.ErrorMessageResourceType = typeof(Resources);
						return false;
					}
				}
				catch (RegexMatchTimeoutException)
				{
					ErrorMessageResourceName = "The_path_contains_invalid_characters";
					return false;
				}
				catch (Exception ex)
				{
					ErrorMessageResourceName = ex.Message;
					return false;
				}

				// Exact, case-sensitive segment comparison: with "temp" in the list, "C:\temp\x"
				// is rejected but "C:\Temp\x" is not.
				var strPathParts = path.Split(new[] {'\\'}).ToList();
				if (strPathParts.Any(strPathpart => _ListUnspportedWords.Contains(strPathpart)))
				{
					// ERROR_INVALID_PATH_CONTAINS_INVALID_WORDS
					this.ErrorMessageResourceType = typeof(Resources);
					this.ErrorMessageResourceName = "The_path_contains_invalid_words";
					return false;
				}

				int nMaxLen = 0;
				// If MaxPathLength is not an integer, TryParse leaves nMaxLen at 0 and any
				// non-empty path exceeds it. With "100", paths of up to 100 characters pass.
				int.TryParse(MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MaxPathLength, out nMaxLen);
				if (path.Length > nMaxLen)
				{
					var strErrorMessage = string.Format(Resources.IsValidGlobalInstallPath_CheckValid_Path_too_long, MasterSetupSession.Instance.InstallSession.DsReleaseDvd.DsReleaseDvDConfig.MaxPathLength);
					// The message is formatted here, so the resource pair is cleared and IsValid
					// skips its lookup because ErrorMessage is already set.
					this.ErrorMessageResourceName = null;
					this.ErrorMessageResourceType = null;
					this.ErrorMessage = strErrorMessage;
					return false;
				}
			}

			// List of illegal paths of the master setup

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.System) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.System), StringComparison.OrdinalIgnoreCase))
			{
				// Each special folder blocks itself and everything below it. The appended
				// backslash keeps a sibling with a longer name, such as "C:\Windows2" next to
				// "C:\Windows", from matching the prefix.
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.SystemX86), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.CDBurning) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.CDBurning), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.CommonStartMenu), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.StartMenu), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Startup) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Startup), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Windows) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Windows), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			// Uses the parent of the current user's profile, e.g. C:\Users for C:\Users\name,
			// which blocks every profile directory and the parent itself.
			if (path.StartsWith(Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)).FullName + @"\",
				    StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Directory.GetParent(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile)).FullName,
				    StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.History) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.History), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.Fonts) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.Fonts), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + @"\", StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			if (path.StartsWith(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData) + @"\",
				    StringComparison.OrdinalIgnoreCase) ||
			    path.Equals(Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData), StringComparison.OrdinalIgnoreCase))
			{
				this.ErrorMessageResourceName = "Invalid_destination_folder_for_installation";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			// Last check: a path that PathFileName.HasFileWithThisName reports as an existing file
			// is refused.
			if (PathFileName.HasFileWithThisName(path))
			{
				this.ErrorMessageResourceName = "A_file_with_this_name_exists_";
				this.ErrorMessageResourceType = typeof(Resources);
				return false;
			}

			// Valid only after every applicable check has passed.
			return true;
		}
	}
}
