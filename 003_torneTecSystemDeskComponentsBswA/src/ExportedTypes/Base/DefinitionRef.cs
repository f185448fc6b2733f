using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	/// <summary>
	/// Attribute for declaring the definition reference of a ECUCParameter and its ECUCContainer.
	/// </summary>
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[AttributeUsage(AttributeTargets.Class | AttributeTargets.Property)]
	public sealed class DefinitionRef : Attribute
	{
		/// <summary>
		/// Constructs a <seealso cref="DefinitionRef"/> attribute.
		/// </summary>
		/// <param name="text">AUTOSAR path.</param>
		public DefinitionRef(string text)
		{
			// Dest stays null with this constructor; only the path is known.
			AutosarPath = text;
		}
		/// <summary>
		/// Constructs a <seealso cref="DefinitionRef"/> attribute.
		/// </summary>
		/// <param name="destString">The destination string. E.g. ECUC-PARAM-CONF-CONTAINER-DEF</param>
		/// <param name="autosarPath">AUTOSAR path.</param>
		public DefinitionRef(string destString, string autosarPath)
		{
			// Dest names the XML DEST value, for example ECUC-PARAM-CONF-CONTAINER-DEF.
			AutosarPath = autosarPath;
			Dest = destString;
		}

		/// <summary>
		/// Gets the AUTOSAR path.
		/// </summary>
		public string AutosarPath { get; }

		/// <summary>
		/// Gets the destination string. E.g. ECUC-PARAM-CONF-CONTAINER-DEF
		/// </summary>
		public string Dest { get; }
	}
}
