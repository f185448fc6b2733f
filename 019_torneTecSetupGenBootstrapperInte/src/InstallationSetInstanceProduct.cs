/*
 * Adds, updates and removes product entries in the installation set XML through
 * InstallationInstanceXML. The string constructor reads semicolon-separated key arguments, checks
 * the required ones and adds a product entry. The other methods edit or remove an entry by unique
 * name. Errors from the XML layer come back to callers as InstallationSetInstanceProductException
 * carrying the original message.
 */
using System;
using System.IO;
using System.Xml;
using System.Xml.XPath;

using torneTec.SetupGen.Logging;

using torneTec.SetupGen.Helpers;
using torneTec.SetupGen.Helpers.InstallationSetInstanceHelpers;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions {
	public class InstallationSetInstanceProduct {
		#region Constructors

		public InstallationSetInstanceProduct() {
		}

		/// <summary>
		/// Requires relpath, version, dn, un and desc, and throws for the first one missing or
		/// without a first value. pyver is optional and is set only when it is present.
		/// </summary>
		public InstallationSetInstanceProduct( string args ) {
			CmdArgParser cmdline = new CmdArgParser( args.Split( new char[] { ';' } ) );

			if (cmdline == null) {
				throw new InstallationSetInstanceProductException( "No arguments given!" );
			}
			if (cmdline["relpath"] == null ||
				cmdline["relpath"][0] == null) {
				throw new InstallationSetInstanceProductException( "InstallationSetInstanceProduct: Invalid argument relpath issued!" );
			}
			if (cmdline["version"] == null || cmdline["version"][0] == null) {
				throw new InstallationSetInstanceProductException( "InstallationSetInstanceProduct: Invalid argument version issued!" );
			}
			if (cmdline["dn"] == null || cmdline["dn"][0] == null) {
				throw new InstallationSetInstanceProductException( "InstallationSetInstanceProduct: Invalid argument for DisplayName issued!" );
			}
			if (cmdline["un"] == null || cmdline["un"][0] == null) {
				throw new InstallationSetInstanceProductException( "InstallationSetInstanceProduct: Invalid argument UniqueName issued!" );
			}
			if (cmdline["desc"] == null || cmdline["desc"][0] == null) {
				throw new InstallationSetInstanceProductException( "InstallationSetInstanceProduct: Invalid argument Description issued!" );
			}

			Logger.Instance.LogTraceMessage( "Setting properties of xml object." );

			InstallationInstanceXML instance = new InstallationInstanceXML();
			instance.Version      = cmdline[ "version" ][ 0 ].ToString();
			instance.DisplayName  = cmdline[ "dn" ][ 0 ].ToString();
			instance.Description  = cmdline[ "desc" ][ 0 ].ToString();
			instance.UniqueName   = cmdline[ "un" ][ 0 ].ToString();
			instance.RelativePath = cmdline[ "relpath" ][ 0 ].ToString();
			if (cmdline[ "pyver" ] != null && cmdline[ "pyver" ][ 0 ] != null) {
				instance.PythonVersion = cmdline[ "pyver" ][ 0 ].ToString();
			}

			// Unlike InstallationSetInstance, file and XML errors here are rethrown as the product
			// exception carrying only the message. Any other exception type propagates as it is.
			try {
				instance.AddProductEntry();
			}
			catch (FileNotFoundException FNFEx) {
				throw new InstallationSetInstanceProductException( FNFEx.Message );
			}
			catch (XmlException XmlEx) {
				throw new InstallationSetInstanceProductException( XmlEx.Message );
			}
		}
		#endregion Constructors

		/// <summary>
		/// Without a file name, the edit goes to whatever OutputFileName InstallationInstanceXML
		/// uses by default. Only InstallationSetInstanceException is wrapped, and anything else
		/// passes through unchanged.
		/// </summary>
		public void ChangeProductEntry( string uniqueName ) {
			try {
				InstallationInstanceXML instance = new InstallationInstanceXML();
				instance.UpdatePredefinedProductEntry( uniqueName );
			}
			catch (InstallationSetInstanceException ISIEx) {
				throw new InstallationSetInstanceProductException( ISIEx.Message );
			}
		}

		/// <summary>
		/// Sets OutputFileName before the update so that the edit goes to fileName.
		/// </summary>
		public void ChangeProductEntry( string uniqueName, string fileName ) {
			try {
				InstallationInstanceXML instance = new InstallationInstanceXML();
				instance.OutputFileName = fileName;
				instance.UpdatePredefinedProductEntry( uniqueName );
			}
			catch (InstallationSetInstanceException ISIEx) {
				throw new InstallationSetInstanceProductException( ISIEx.Message );
			}
		}

		/// <summary>
		/// Works on the default output file, logs the name first, and wraps only
		/// InstallationSetInstanceException.
		/// </summary>
		public void RemoveProductEntry( string myUniqueName ) {
			try {
				Logger.Instance.LogTraceMessage( "UniqueName: {0}", myUniqueName );
				InstallationInstanceXML instance = new InstallationInstanceXML();
				instance.RemoveProductEntry( myUniqueName );
			}
			catch (InstallationSetInstanceException ISIEx) {
				throw new InstallationSetInstanceProductException( ISIEx.Message );
			}
		}
	}
}
