/*
 * Exception raised for invalid product arguments and for wrapped product entry errors.
 */
using System;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions {
	public class InstallationSetInstanceProductException : Exception {
		public InstallationSetInstanceProductException() {
		}

		public InstallationSetInstanceProductException( string message ) : base( message ) { }
	}
}
