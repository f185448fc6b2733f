using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	/// <summary>
	/// Attribute for declaring the DEST and DEF-REF property of a ReferenceValue.
	/// </summary>
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class DestinationRef : Attribute
	{
		/// <summary>
		/// Contructs the DestinationRef,
		/// </summary>
		/// <param name="refString"></param>
		public DestinationRef(string refString)
		{
			// Dest stays null with this constructor.
			Text = refString;
		}
		/// <summary>
		/// Contructs the DestinationRef,
		/// </summary>
		/// <param name="destString">The destination string. E.g. ECUC-PARAM-CONF-CONTAINER-DEF</param>
		/// <param name="refString"></param>
		public DestinationRef(string destString, string refString)
		{
			// The first argument is the DEST and the second the reference text, the reverse of
			// what the single-argument form takes.
			Text = refString;
			Dest = destString;
		}

		/// <summary>
		/// Gets the text of the reference.
		/// </summary>
		public string Text { get; }

		/// <summary>
		/// Gets the destination string. E.g. ECUC-PARAM-CONF-CONTAINER-DEF
		/// </summary>
		public string Dest { get; }
	}
}
