using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	public abstract partial class SoftwareComponentType
	{
		#region Constructors
		/// <summary>Creates an uninitialized composition type.</summary>
		public SoftwareComponentType(ORInitialize init)
			: base(init)
		{
			Initialize();
		}
		#endregion

		#region Clone
		/// <summary>Type-specific copy constructor used to implement cloning of a component type.</summary>
		/// <param name="source">The component type instance which is used as source of the new instance.</param>
		/// <param name="copyKind">Specifies whether a deep copy or a shallow copy of the component type is created.</param>
		/// <param name="copyProtocol">Dictionary of "component type to copy" mappings.</param>
		protected SoftwareComponentType(SoftwareComponentType source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// clone all copy subsets separately and update the corresponding rolls:
					assemblyPorts = source.assemblyPorts.DeepCopy(copyProtocol) as AssemblyPortList;
					if (source.componentTypeDiagram != null)
					{
						componentTypeDiagram = source.componentTypeDiagram.DeepCopy(copyProtocol) as GraphicalComponentTypeDiagram;
					}
					else
					{
						componentTypeDiagram = null;
					}
					// Runs for a null diagram too, which is the case when the source had none.
					UpdateOwnerAfterCopy(componentTypeDiagram);
					InitializePrimitivesForCopy(source);
					break;
				case CopyKind.ShallowCopy:
					// assigns the references from the passed(!) instance to the new cloned instance:
					componentTypeDiagram = source.componentTypeDiagram;
					assemblyPorts = source.assemblyPorts.ShallowCopy() as AssemblyPortList;
					// Both copy paths bring over the sorting flag. It is not applied to the new
					// list here; InternalInitialize does that.
					InitializePrimitivesForCopy(source);
					break;
				default:
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		}

		private void InitializePrimitivesForCopy(SoftwareComponentType source)
		{
			arePortSorted = source.arePortSorted;
		}
		#endregion

		#region Property AssemblyPorts

		/// <summary>Gets the assembly ports.</summary>
		/// <value>The assembly ports.</value>
		/// <remarks>
		/// <para>Collection of all assembly ports provided by the <see cref="SoftwareComponentType"/>.</para>
		/// </remarks>
		/// <exception cref="CollectionReadFailedException">
		/// Possible conditions for this exception are:
		/// <list type="bullet">
		/// <item><description>The collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>An arbitrary element of the collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>Any other reason which prevents the read access to the collection.</description></item>
		/// </list>
		/// </exception>
		/// <example>
		/// <para>Following example prints out all assembly ports of the component type:</para>
		/// <code>
		/// using torneTec.SystemDesk.Entities.EntityFoundation;
		/// using torneTec.SystemDesk.Entities.Projects;
		/// using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
		/// using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
		/// 
		///  public class AssemblyPortExample
		/// {
		///	  public static void Main()
		///	  {
		///		SoftwareComponentType swCT = GetSwCT();
		///		
		///		foreach (AssemblyPortPart port in swCT.AssemblyPorts)
		///		{
		///			Console.WriteLine("Name: " + port.Name + "\t" + "Kind: " + port.PortKind + "\t" + "IO: " + port.PortIOKind);
		///		}
		///	}
		/// }
		/// </code>
		/// </example>
		[Category("Debug")]
		public virtual IAssemblyPortList AssemblyPorts
		{
			get
			{
				IAssemblyPortList value;
				// If the read check fails, null is returned rather than an exception.
				TryGetAssemblyPorts(out value, ErrorHandlingEnum.None);
				return value;
			}
		}

		/// <summary>
		/// Gets the assembly ports.
		/// </summary>
		/// <value>The assembly ports.</value>
		/// <remarks>
		/// <para>Collection of all assembly ports provided by the <see cref="SoftwareComponentType"/>.</para>
		/// </remarks>
		/// <exception cref="CollectionReadFailedException">
		/// Possible conditions for this exception are:
		/// <list type="bullet">
		/// <item><description>The collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>An arbitrary element of the collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>Any other reason which prevents the read access to the collection.</description></item>
		/// </list>
		/// </exception>
		///<example>
		/// <para>Following example prints out all assembly ports of the component type.</para>
		/// <code>
		/// using torneTec.SystemDesk.Entities.EntityFoundation;
		/// using torneTec.SystemDesk.Entities.Projects;
		/// using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
		/// using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
		/// 
		///  public class AssemblyPortExample
		/// {
		///	  public static void Main()
		///	  {
		///	  	SoftwareComponentType swCT = GetSwCT();
		///		
		///		foreach (AssemblyPortPart port in swCT.AssemblyPortsGui)
		///		{
		///			Console.WriteLine("Name: " + port.Name + "\t" + "Kind: " + port.PortKind + "\t" + "IO: " + port.PortIOKind);
		///		}
		///	}
		/// }
		/// </code>
		/// </example>
		[Category("Content")]
		public virtual IAssemblyPortList AssemblyPortsGui
		{
			get
			{
				IAssemblyPortList value;
				// On GUI access, stale property error messages are cleared before the check runs.
				TryGetAssemblyPorts(out value, ErrorHandlingEnum.GuiAccess);
				return value;
			}
		}
		/// <summary>
		/// Checks the "get" method for the "AssemblyPorts" property.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the "AssemblyPorts" value can be read; otherwise <b>false</b> or an exception
		/// is thrown depending on the general 'ThrowExceptions" - setting.
		/// </returns>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		public virtual bool CheckGetAssemblyPorts(params EntityMessageContainer[] messages)
		{
			return CheckGetAssemblyPorts(ErrorHandlingEnum.Defined, messages);
		}

		internal virtual bool CheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            // Only on GUI access are old messages cleared, so Defined and None calls keep the
            // messages that have built up.
            if (errorHandling == ErrorHandlingEnum.GuiAccess)
			    PropertyErrorMessages.Remove(AssemblyPortsPropertyName);
			bool result = CheckGetEntityParts(errorHandling, messages);
			// Subtypes add their own checks by overriding InternalCheckGetAssemblyPorts. These
			// only run when the base parts check has passed.
			result = result && InternalCheckGetAssemblyPorts(errorHandling, messages);
			return result;
		}
		#endregion

		#region Property ComponentTypeDiagram

		/// <summary>Gets or sets the diagram of the component type.</summary>
		/// <value>The diagram of the component type.</value>
		/// <exception cref="CollectionReadFailedException">
		/// Possible conditions for this exception are:
		/// <list type="bullet">
		/// <item><description>The collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>An arbitrary element of the collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>Any other reason which prevents the read access to the collection.</description></item>
		/// </list>
		/// </exception>
		[Category("Debug")]
		public GraphicalComponentTypeDiagram ComponentTypeDiagram
		{
			get
			{
				GraphicalComponentTypeDiagram value;
				TryGetComponentTypeDiagram(out value, ErrorHandlingEnum.None);
				return value;
			}
			internal set
			{
				// A failed writeability check leaves the diagram unchanged and raises no error
				// through this setter.
				TrySetComponentTypeDiagram(value, ErrorHandlingEnum.None);
			}
		}

		/// <summary>Gets or sets the diagram of the component type.</summary>
		/// <value>The diagram of the component type.</value>
		/// <exception cref="CollectionReadFailedException">
		/// Possible conditions for this exception are:
		/// <list type="bullet">
		/// <item><description>The collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>An arbitrary element of the collection cannot be loaded or instantiated from the server.</description></item>
		/// <item><description>Any other reason which prevents the read access to the collection.</description></item>
		/// </list>
		/// </exception>
		[Category("Content")]
		public GraphicalComponentTypeDiagram ComponentTypeDiagramGui
		{
			get
			{
				GraphicalComponentTypeDiagram value;
				TryGetComponentTypeDiagram(out value, ErrorHandlingEnum.GuiAccess);
				return value;
			}
			internal set
			{
				TrySetComponentTypeDiagram(value, ErrorHandlingEnum.GuiAccess);
			}
		}
		/// <summary>
		/// Checks the "get" method for the "ComponentTypeDiagram" property.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the "ComponentTypeDiagram" value can be read; otherwise <b>false</b> or an exception
		/// is thrown depending on the general 'ThrowExceptions" - setting.
		/// </returns>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		public bool CheckGetComponentTypeDiagram(params EntityMessageContainer[] messages)
		{
			return CheckGetComponentTypeDiagram(ErrorHandlingEnum.Defined, messages);
		}

		internal bool CheckGetComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.GuiAccess)
			    PropertyErrorMessages.Remove(ComponentTypeDiagramPropertyName);
			// Reading the diagram is always allowed.
			return true;
		}
		/// <summary>
		/// Checks the "set" method for the "ComponentTypeDiagram" property.
		/// </summary>
		/// <returns>
		/// <b>true</b> if the "ComponentTypeDiagram" value can be set; otherwise <b>false</b> or an exception
		/// is thrown depending on the general 'ThrowExceptions" - setting.
		/// </returns>
		/// <param name="value">The value that is intended to be the new value of the "ComponentTypeDiagram" property after this method has been called.</param>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		public bool CheckSetComponentTypeDiagram(GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages)
		{
			return CheckSetComponentTypeDiagram(value, ErrorHandlingEnum.Defined, messages);
		}

		internal bool CheckSetComponentTypeDiagram(GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
            if (errorHandling == ErrorHandlingEnum.GuiAccess)
			    PropertyErrorMessages.Remove(ComponentTypeDiagramPropertyName);
			// Setting the diagram needs write access only. The value itself is not checked, so
			// null is accepted.
			bool result = CheckIsWriteable(errorHandling, messages);
			return result;
		}
		#endregion

		/// <summary>Gets the assembly ports.</summary>
		/// <returns>The value of the "AssemblyPorts" property.</returns>
		/// <remarks>
		/// <para>Collection of all assembly ports provided by the <see cref="SoftwareComponentType"/>.</para>
		/// </remarks>
		private IAssemblyPortList GetAssemblyPorts()
		{
			return assemblyPorts;
		}
		/// <summary>Gets the diagram of the component type.</summary>
		/// <returns>The value of the "ComponentTypeDiagram" property.</returns>
		private GraphicalComponentTypeDiagram GetComponentTypeDiagram()
		{
			return componentTypeDiagram;
		}

		private void InitializeByConstructor()
		{
			Initialize();
			InternalInitialize();
		}

		/// <summary>
		/// Called after the entity has been set on Cache by the OR-Mapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			InternalInitialize();
		}

		/// <summary>Called after all subset collection properties have been stored inside the Cache by OR-Mapper.</summary>
		protected override void InitializeSubsettedRolls()
		{
			// Registers the diagram and the port list with the owned-entity and part tracking.
			// This runs before the base registrations.
			OwnedEntities.RegisterEntity(componentTypeDiagram, this, "ComponentTypeDiagram");
			EntityParts.RegisterEntityList(assemblyPorts);
			base.InitializeSubsettedRolls();
		}

		internal virtual bool InternalCheckGetAssemblyPorts(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}

		internal void SetComponentTypeDiagram(GraphicalComponentTypeDiagram value)
		{
			// Setting the same instance again raises no change notification.
			if (componentTypeDiagram != value)
			{
				componentTypeDiagram = value;
				NotifyPropertyChanged("ComponentTypeDiagram");
			}
		}

		private bool TryGetAssemblyPorts(out IAssemblyPortList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetAssemblyPorts(errorHandling, messages))
			{
				value = GetAssemblyPorts();
			}
			else
			{
				result = false;
				// On failure the out value is null, so callers must check the result before using
				// it.
				value = null;
			}
			return result;
		}

		/// <summary><para>Gets the assembly ports from the database.</para>
		/// <para><b>Important:</b> This method does handle the exceptions automatically. 
		/// In the case of an unhandled exception <i>null</i> is returned as collection.</para></summary>
		/// <returns>The result of the "get" method which also provides the information 
		/// whether the value could be read or not. In case of failure resulting from an unhandled exception 
		/// <b>false</b> is returned and the out parameter is set to <i>null</i>.</returns>
		/// <remarks>
		/// <para>Collection of all assembly ports provided by the <see cref="SoftwareComponentType"/>.</para>
		/// </remarks>
		/// <permission cref="System.Security.PermissionSet">
		/// <para>This method can be accessed by any user to try to read the property value.</para>
		/// </permission>
		/// <param name="value">Receives the value of the "AssemblyPorts" property. 
		/// In case the method failed this is set to <i>null</i>.</param>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		public virtual bool TryGetAssemblyPorts(out IAssemblyPortList value, params EntityMessageContainer[] messages)
		{
			return TryGetAssemblyPorts(out value, ErrorHandlingEnum.Defined, messages);
		}

		private bool TryGetComponentTypeDiagram(out GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckGetComponentTypeDiagram(errorHandling, messages))
			{
				value = GetComponentTypeDiagram();
			}
			else
			{
				result = false;
				value = null;
			}
			return result;
		}

		/// <summary><para>Gets the diagram of the component type from the database.</para>
		/// <para><b>Important:</b> This method does handle the exceptions automatically. 
		/// In the case of an unhandled exception <i>null</i> is returned as collection.</para></summary>
		/// <returns>The result of the "get" method which also provides the information 
		/// whether the value could be read or not. In case of failure resulting from an unhandled exception 
		/// <b>false</b> is returned and the out parameter is set to <i>null</i>.</returns>
		/// <permission cref="System.Security.PermissionSet">
		/// <para>This method can be accessed by any user to try to read the property value.</para>
		/// </permission>
		/// <param name="value">Receives the value of the "ComponentTypeDiagram" property. 
		/// In case the method failed this is set to <i>null</i>.</param>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		public bool TryGetComponentTypeDiagram(out GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages)
		{
			return TryGetComponentTypeDiagram(out value, ErrorHandlingEnum.Defined, messages);
		}

		private bool TrySetComponentTypeDiagram(GraphicalComponentTypeDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool result = true;
			if (CheckSetComponentTypeDiagram(value, errorHandling, messages))
			{
				SetComponentTypeDiagram(value);
			}
			else
			{
				result = false;
			}
			return result;
		}

		/// <summary><para>Sets the diagram of the component type at the database.</para>
		/// <para><b>Important:</b> This method does handle the exceptions automatically. 
		/// In the case of an unhandled exception the changed value may be lost.</para></summary>
		/// <returns>The result of the "set" method. <b>true</b> if the value has been set; <b>false</b> in the case of failure resulting from an unhandled exception.</returns>
		/// <permission cref="System.Security.PermissionSet">
		/// <para>This method can be accessed by any class which is within the assembly
		/// <i>torneTec.SystemDesk.Entities</i>, e.g. by the different entities itself. But the classes
		/// inside the <i>torneTec.SystemDesk.Facade</i> assembly doesn't have access to this method.</para>
		/// </permission>
		/// <param name="value">The value that is intended to be the new value of the "ComponentTypeDiagram" property.</param>
		/// <param name="messages">
		/// Recipient of all diagnostic messages encountered during execution of the method.
		/// </param>
		internal bool TrySetComponentTypeDiagram(GraphicalComponentTypeDiagram value, params EntityMessageContainer[] messages)
		{
			return TrySetComponentTypeDiagram(value, ErrorHandlingEnum.Defined, messages);
		}
	}
}
