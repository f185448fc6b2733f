using System;
using System.Runtime.InteropServices;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	/// <summary>
	/// An attribute declaring the type of the container.
	/// It can be a CHOICE_CONTAINER or a normal container.
	/// </summary>
	/// <seealso cref="System.Attribute" />
	/// <seealso cref="Attribute" />
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	[AttributeUsage(AttributeTargets.All, AllowMultiple = true)]
	public sealed class ContainerTypeAttribute : Attribute
	{
		/// <summary>
		/// Contructs the ContainerTypeAttribute,
		/// </summary>
		/// <param name="contType"><see cref="EnumContainerType"/>.</param>
		public ContainerTypeAttribute(EnumContainerType contType)
		{
			// AllowMultiple is true, so one target can carry several container types; readers
			// check for any CHOICE_CONTAINER.
			ContainerType = contType;
		}

		/// <summary>
		/// Gets the container type.
		/// </summary>
		/// <see cref="EnumContainerType"/>
		public EnumContainerType ContainerType { get; }
	}
}
