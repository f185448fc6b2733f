/*
 * Creates and edits installation set description XML for the bootstrapper. The string constructor
 * reads semicolon-separated key arguments, checks that the required ones are present, copies them
 * into an InstallationInstanceXML object and asks it to create the installation set. The
 * AlterPredefinedInstallationSetInfoGlobalResource overloads each build a fresh
 * InstallationInstanceXML aimed at a chosen output file and apply a growing series of edits.
 * SetProductInstalledFlagISIxml edits an existing file directly with XmlDocument, setting the
 * install state, date and user on matching Product elements.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using torneTec.SetupGen.Helpers.InstallationSetInstanceHelpers;
using torneTec.SetupGen.Helpers;

using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions {
	public class InstallationSetInstance {
		private const string InstallationSetInstanceKey = @"Software\torneTec\InstallationInformation\InstallationInstances";

		#region Constructors

		public InstallationSetInstance() {
		}

		/// <summary>
		/// Requires guid, release, version, dn, un, desc, sbn and mbdc, and throws
		/// InstallationSetInstanceException naming the first one missing or without a first value.
		/// Only lsmv is optional.
		/// </summary>
		public InstallationSetInstance( string args ) {
			CmdArgParser cmdline = new CmdArgParser( args.Split( new char[] { ';' } ) );

			if (cmdline == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: No arguments given!");
			}
			if (cmdline["guid"] == null || cmdline["guid"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument guid issued!");
			}
			if (cmdline["release"] == null || cmdline["release"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument release issued!");
			}
			if (cmdline["version"] == null || cmdline["version"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument version issued!");
			}
			if (cmdline["dn"] == null || cmdline["dn"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument for DisplayName issued!");
			}
			if (cmdline["un"] == null || cmdline["un"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument UniqueName issued!");
            }
			if (cmdline["desc"] == null || cmdline["desc"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Invalid argument Description issued!");
            }
            if (cmdline["sbn"] == null || cmdline["sbn"][0] == null) {
                throw new InstallationSetInstanceException("InstallationSetInstance: No Setup Build Number specified!");
            }
			if (cmdline["mbdc"] == null || cmdline["mbdc"][0] == null) {
				throw new InstallationSetInstanceException("InstallationSetInstance: Parameter ManagedByTornetecClassic not specified!");
			}


		    bool mlVersionSpecified = true;
			// A missing lsmv is logged as info, not treated as an error, and is stored as an empty
			// string below.
			if (cmdline["lsmv"] == null || cmdline["lsmv"][0] == null) {
			    Logger.Instance.LogInfoMessage("InstallationSetInstance: Parameter LeastSupportedMatlabVersion not specified.");
			    mlVersionSpecified = false;
			}

			InstallationInstanceXML instance = new InstallationInstanceXML();
			instance.Description        = cmdline[ "desc" ][ 0 ].ToString(); // description
			instance.GUID				= cmdline[ "guid" ][ 0 ].ToString();	// GUID
			instance.Version			= cmdline[ "version" ][ 0 ].ToString(); // isVersion
			instance.UniqueName			= cmdline[ "un" ][ 0 ].ToString(); // uniquename
			instance.DisplayName        = cmdline[ "dn" ][ 0 ].ToString(); // displayname
			instance.Release            = cmdline[ "release" ][ 0 ].ToString(); // release
            instance.SetupBuildNumber   = cmdline["sbn"][0].ToString();
		    if (mlVersionSpecified)
		    {
                    instance.LeastSupportedMatlabVersion = cmdline["lsmv"][0].ToString();
            }
		    else
		    {
		        instance.LeastSupportedMatlabVersion = String.Empty;
		    }
			instance.ManagedByTornetecClassic = false;
			string managedByTornetecClassic = cmdline[ "mbdc" ][ 0 ].ToString();
			// Only "true" in any letter case or the exact text "1" turn the flag on. For example
			// "TRUE" gives true, while "yes" or "0" leave it false.
			if (managedByTornetecClassic.ToLower().Equals("true") || managedByTornetecClassic.Equals("1"))
			{
				instance.ManagedByTornetecClassic = true;
			}

            // XML and file-not-found errors are only written to the console, so the constructor
            // still completes normally. Any other exception type propagates to the caller.
            try {
				instance.CreateInstallationSet();
			}
			catch( XmlException XmlEx ) {
				System.Console.WriteLine( XmlEx.Message );
			}
			catch( FileNotFoundException FNFEx ) {
				System.Console.WriteLine( FNFEx.Message );
			}
		}
		#endregion

		/// <summary>
		/// Each overload works on its own new InstallationInstanceXML, so no state carries over
		/// between calls. This one only updates the build number and version in fileName.
		/// </summary>
		public void AlterPredefinedInstallationSetInfoGlobalResource( string fileName, string setupBuildNumber, string paramVersion ) {
			InstallationInstanceXML instance = new InstallationInstanceXML();
			instance.OutputFileName = fileName;
			instance.AlterPredefinedInstallationSetInfo( setupBuildNumber, paramVersion );
		}

		/// <summary>
		/// Same as the three-argument overload, then updates the installation set entry with
		/// isipath. The order matters because both edits go to the same OutputFileName.
		/// </summary>
		public void AlterPredefinedInstallationSetInfoGlobalResource( string fileName, string setupBuildNumber, string paramVersion, string isipath ) {
			InstallationInstanceXML instance = new InstallationInstanceXML();
			instance.OutputFileName = fileName;
			instance.AlterPredefinedInstallationSetInfo( setupBuildNumber, paramVersion );
			instance.AlterInstallationSetEntry( isipath );
		}

		/// <summary>
		/// Adds a guid change as the third and final edit after the other two.
		/// </summary>
		public void AlterPredefinedInstallationSetInfoGlobalResource( string fileName, string setupBuildNumber, string paramVersion, string isipath, string myguid ) {
			InstallationInstanceXML instance = new InstallationInstanceXML();
			instance.OutputFileName = fileName;
			instance.AlterPredefinedInstallationSetInfo( setupBuildNumber, paramVersion );
			instance.AlterInstallationSetEntry( isipath );
			instance.AlterInstallationSetGuid( myguid );
		}

		/// <summary>
		/// Delegates entirely to InstallationSetInstanceHelper and passes back its result.
		/// </summary>
		public bool SetVersionStringForISIxml(string xmlISIFile) {
			bool written = false;
			written = new InstallationSetInstanceHelper().WriteVersionStringForISIxml(xmlISIFile);
			return written;
		}

		/// <summary>
		/// Returns true even when no Product matched. It returns false only when something throws,
		/// for example a missing file, a null name, or a matched Product that lacks the UniqueName,
		/// IsInstalled, Date or User attribute.
		/// </summary>
		public bool SetProductInstalledFlagISIxml(string xmlISIFile, string uniqueNameProduct, bool installed) {
			// install flag uniquename date user
			bool success = true;
			bool replaceIt = false;
			string origName = string.Empty;

			try {
				XmlDocument isixml = new XmlDocument();
				Logger.Instance.LogTraceMessage("Loading InstallationSetInfo.xml file {0}", xmlISIFile);

				// A trailing "*" switches to prefix matching. "Tool*" gives origName "Tool" and
				// matches "ToolBox" and "toolkit", and a lone "*" gives an empty prefix that
				// matches every product.
				if (uniqueNameProduct.EndsWith("*"))
				{
					replaceIt = true;
					origName = uniqueNameProduct.Substring(0, uniqueNameProduct.Length - 1);
					Logger.Instance.LogTraceMessage("Alter all products starting with \"{0}\"", origName);
				}
				isixml.Load(xmlISIFile);

				XmlNodeList productList = isixml.GetElementsByTagName("Product");
				foreach (XmlNode product in productList)
				{
					// Reading InnerText throws when a Product has no UniqueName attribute, which
					// aborts the whole update through the catch.
					String productUniqueName = product.Attributes["UniqueName"].InnerText;

					if ((!replaceIt && productUniqueName.Equals(uniqueNameProduct, StringComparison.OrdinalIgnoreCase)) ||
						( replaceIt && productUniqueName.StartsWith(origName, StringComparison.OrdinalIgnoreCase)))
					{
						XmlAttribute installAttr = product.Attributes["IsInstalled"];
						XmlAttribute dateAttr    = product.Attributes["Date"];
						XmlAttribute userAttr    = product.Attributes["User"];

						// Installing stamps local time as, for example, "2024-03-05T14:07:09"
						// together with the current user name. Uninstalling writes "false" and
						// clears both Date and User.
						string installedFlag     = "true";
						string timeFormat        = "yyyy-MM-ddTHH:mm:ss";
						string dateFlag          = DateTime.Now.ToString(timeFormat);
						string userFlag          = Environment.UserName;

						if (!installed)
						{
							installedFlag = "false";
							dateFlag      = "";
							userFlag      = "";
						}

						installAttr.InnerText = installedFlag;
						dateAttr.InnerText    = dateFlag;
						userAttr.InnerText    = userFlag;

						// The file is saved after each matched product, so when a later product
						// fails, the changes already saved stay on disk.
						isixml.Save(xmlISIFile);
					}
				}
			}
			catch (Exception ex) {
				// Failures are logged as fatal but never rethrown, so callers must check the
				// return value.
				Logger.Instance.LogFatalMessage("Exception while updating install flag for InstallationSetInfo.xml file {0}. Reason: {1}", xmlISIFile, ex.Message);
				return false;
			}

			return success;
		}

	}
}
