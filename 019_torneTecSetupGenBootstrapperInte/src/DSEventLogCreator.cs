/*
 * Registers a torneTec event log by creating its key under the EventLog services branch of
 * HKEY_LOCAL_MACHINE. Constructing the object performs the whole operation. Four kinds of registry
 * failure are rethrown as DSEventLogCreatorException carrying only the original message.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Security;
using Microsoft.Win32;
using torneTec.SetupGen.Logging;

namespace torneTec.SetupGen.Bootstrapper.InternalBSFunctions
{
	/// <summary>
	/// Exception class for DSEventLogCreator
	/// </summary>
	public class DSEventLogCreatorException : Exception
	{
		public DSEventLogCreatorException() : base() { }
		public DSEventLogCreatorException(string msg) : base(msg) { }
	}

	/// <summary>
	/// Creates the torneTec event log
	/// </summary>
	public class DSEventLogCreator
	{
		private const string StrEventLog = @"System\CurrentControlSet\Services\EventLog\torneTec";

		public DSEventLogCreator()
		{
			RegistryKey key = Registry.LocalMachine;

			try
			{
				// CreateSubKey opens the key if it already exists, so repeated construction is
				// harmless. The handle is closed at once because only the key's existence matters.
				// Without admin rights, writing under HKLM typically raises the caught access
				// exceptions.
				key.CreateSubKey(StrEventLog).Close();
			}
			catch(ArgumentNullException nullEx)
			{
				throw new DSEventLogCreatorException(nullEx.Message);
			}
			catch(SecurityException seEx)
			{
				throw new DSEventLogCreatorException(seEx.Message);
			}
			catch(UnauthorizedAccessException unAuthEx)
			{
				throw new DSEventLogCreatorException(unAuthEx.Message);
			}
			catch(System.IO.IOException iOEx)
			{
				throw new DSEventLogCreatorException(iOEx.Message);
			}
		}

	}
}
