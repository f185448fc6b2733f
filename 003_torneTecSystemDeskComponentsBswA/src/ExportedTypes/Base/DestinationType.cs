using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	/// <summary>
	/// Attribute for declaring the destination type of a ReferenceValue.
	/// </summary>
	/// <seealso cref="System.Attribute" />
	/// <seealso cref="Attribute" />
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[AttributeUsage(AttributeTargets.Class)]
	public sealed class DestinationType : Attribute
	{
		/// <summary>
		/// Contructs the DestinationRef,
		/// </summary>
		/// <param name="type">See the interfaces <see cref="IExtensionEldelementTemplate"/>.
		/// Sample: ECUC_SYMBOLIC_NAME_VALUE_SPEC</param>
		public DestinationType(Type type)
		{
			// Stores the interface type the reference points to; nothing checks it here.
			Type = type;
		}

		/// <summary>
		/// Gets the type of the reference.
		/// </summary>
		/// <see cref="IExtensionEldelementTemplate"/>
		public Type Type { get; }
	}
}
