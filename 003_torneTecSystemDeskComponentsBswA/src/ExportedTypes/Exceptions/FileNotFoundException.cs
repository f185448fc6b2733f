using System;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Exceptions
{
	/// <summary>
	/// Exception when the definition file is not found.
	/// </summary>
	public class FileNotFoundException : Exception
	{
		/// <summary>
		/// The name of the definition file.
		/// </summary>
		public string FileName
		{
			// Settable only within this assembly, so callers read the name but cannot change it.
			get; internal set;
		}

		/// <summary>
		/// Constructs the exception.
		/// </summary>
		/// <param name="fileName">definition file name</param>
		public FileNotFoundException(string fileName)
		{
			// The base message stays the default one; the file name is carried only in this
			// property.
			FileName = fileName;
		}
	}
}
