/*
 * Exception thrown when installation set arguments are missing or invalid.
 */
using System;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions {
	public class InstallationSetInstanceException : Exception {
		public InstallationSetInstanceException() {
		}

		public InstallationSetInstanceException( string message ) : base(message) {
		}	
	}
}
