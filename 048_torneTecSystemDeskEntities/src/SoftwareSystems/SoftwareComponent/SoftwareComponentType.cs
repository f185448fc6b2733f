using System;
using System.Collections;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	/// <summary>Represents a type of software component.</summary>
	[Serializable]
	public abstract partial class SoftwareComponentType : SoftwareSystemEntityType, ISoftwareComponentType, IChildSortableEntity
	{
		#region Fields

		/// <summary>
		/// Key for this property's entries in PropertyErrorMessages; the Check methods clear it on
		/// GUI access, so it must match the GUI property's name.
		/// </summary>
		private const string AssemblyPortsPropertyName = "AssemblyPortsGui";

		private const string ComponentTypeDiagramPropertyName = "ComponentTypeDiagramGui";

		/// <summary>
		/// Persisted copy of the port sorting flag. It lives apart from the list because the list
		/// is rebuilt on construction and copy, and InternalInitialize pushes this value back into
		/// it.
		/// </summary>
		private bool arePortSorted;

		private AssemblyPortList assemblyPorts;

		private GraphicalComponentTypeDiagram componentTypeDiagram;

		private Guid componentTypeDiagramId;
		#endregion
		#region Methods
		#region Overrides of EntityBase
		/// <summary>
		/// Copies the primitive properties of the specified entity into this entity.
		/// </summary>
		/// <param name="sourceEntity">
		/// Source entity from which the properties are copied.
		/// </param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The sorting flag is copied before the base update runs, so it is in place whatever
			// the base update triggers.
			InitializePrimitivesForCopy((SoftwareComponentType) sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region Constructors

		/// <summary>Creates a new software component type.</summary>
		/// <param name="name">Name of the component type.</param>
		/// <param name="owner">
		/// Library folder the component type belongs to.
		/// </param>
		public SoftwareComponentType(string name, LibraryFolder owner)
			: base(name, owner)
		{
			// The OR-mapper constructor calls only Initialize; the sorting flag reaches the list
			// later through InitializeByORMapper, once the mapper has loaded arePortSorted.
			InitializeByConstructor();
		}

		/// <summary>Initialize fields to their default value.</summary>
		private void Initialize()
		{
			componentTypeDiagram = null;
			assemblyPorts = new AssemblyPortList(this);
		}
		
		/// <summary>
		/// Perform all initialization which has to be done after the initialization by constructor
		/// or by ObjectRelationalMapper.
		/// </summary>
		private void InternalInitialize()
		{
			// Needs assemblyPorts to exist already, so it must run after Initialize or after the
			// mapper has filled the field.
			assemblyPorts.EnsureDefaultSorting = arePortSorted;
		}
		#endregion

		/// <summary>
		/// Determines if the submitted <see cref="Port"/>  is a part of or linked to the component type.
		/// </summary>
		/// <param name="port">
		/// Port to be checked for whether it is part of or linked to the component type.
		/// </param>
		/// <returns>
		/// True, if the port is a part of or linked to the component type, otherwise false.
		/// </returns>
		public virtual bool IsPortIncluded(PortPart port)
		{
			// Only assembly ports can be included here; any other PortPart, and null, gives false
			// without looking at the list.
			return port is AssemblyPortPart && AssemblyPorts.Contains(port as AssemblyPortPart);
		}

		/// <summary>
		/// Creates a new <see cref="GraphicalComponentTypeDiagram"/> for this component type.
		/// </summary>
		/// <returns>Newly created component type diagram.</returns>
		public GraphicalComponentTypeDiagram CreateNewComponentTypeDiagram()
		{
			// Goes through the checked setter, so if the type is not writeable the field keeps its
			// old value and that value is returned.
			ComponentTypeDiagram = new GraphicalComponentTypeDiagram(Name, this);
			return componentTypeDiagram;
		}

		/// <summary>
		/// Checks if a new <see cref="GraphicalComponentTypeDiagram"/> can be created for the component type.
		/// </summary>
		/// <param name="errorHandling"> The error handling. Determines if the error messages are removed before the checks are performed. </param>
		/// <param name="messages">Recipient of all diagnostic messages of this method.</param>
		/// <returns>True, if the diagram can be created, otherwise false.</returns>
		public bool CheckCreateNewComponentTypeDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckIsWriteable(errorHandling, messages);
		}

		/// <summary>
		/// Creates a new <see cref="GraphicalComponentTypeDiagram"/> for a <see cref="SoftwareComponentPart"/>.
		/// The component parts name is used automatically for the component type diagram.
		/// </summary>
		/// <param name="componentPart"><see cref="SoftwareComponentPart"/> to create the component type diagram for.</param>
		/// <returns>Newly created component type diagram.</returns>
		public GraphicalComponentTypeDiagram CreateNewComponentTypeDiagram(SoftwareComponentPart componentPart)
		{
			// The diagram is owned by the component part, not by this type, but it is still stored
			// as this type's diagram.
			ComponentTypeDiagram = new GraphicalComponentTypeDiagram(componentPart.Name, componentPart);
			return componentTypeDiagram;
		}

		/// <summary>
		/// Checks if a new <see cref="GraphicalComponentTypeDiagram"/> for a <see cref="SoftwareComponentPart"/> can be created.
		/// The component parts name is used automatically for the component type diagram.
		/// </summary>
		/// <param name="componentPart"><see cref="SoftwareComponentPart"/> to create the component type diagram for.</param>
		/// <param name="errorHandling"> The error handling. Determines if the error messages are removed before the checks are performed. </param>
		/// <param name="messages">Recipient of all diagnostic messages of this method.</param>
		/// <returns>True, if the diagram can be created, otherwise false.</returns>
		public bool CheckCreateNewComponentTypeDiagram(SoftwareComponentPart componentPart, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Only the argument is checked; writeability is the real condition, the same as for
			// the overload without a part.
			Core.DoAssert.IfArgumentNull(componentPart, "componentPart");
			return CheckIsWriteable(errorHandling, messages);
		}

		/// <summary>
		/// Creates a new <see cref="GraphicalComponentTypeDiagram"/> for a <see cref="SoftwareComponentValue"/>.
		/// The component parts name is used automatically for the component type diagram.
		/// </summary>
		/// <param name="componentValue"><see cref="SoftwareComponentValue"/> to create the component type diagram for.</param>
		/// <returns>Newly created component type diagram.</returns>
		public GraphicalComponentTypeDiagram CreateNewComponentTypeDiagram(SoftwareComponentValue componentValue)
		{
			ComponentTypeDiagram = new GraphicalComponentTypeDiagram(componentValue.Name, componentValue);
			return componentTypeDiagram;
		}

		/// <summary>
		/// Checks if a new <see cref="GraphicalComponentTypeDiagram"/> for a <see cref="SoftwareComponentValue"/> can be created.
		/// The component parts name is used automatically for the component type diagram.
		/// </summary>
		/// <param name="componentValue"><see cref="SoftwareComponentValue"/> to create the component type diagram for.</param>
		/// <param name="errorHandling"> The error handling. Determines if the error messages are removed before the checks are performed. </param>
		/// <param name="messages">Recipient of all diagnostic messages of this method.</param>
		/// <returns>True, if the diagram can be created, otherwise false.</returns>
		public bool CheckCreateNewComponentTypeDiagram(SoftwareComponentValue componentValue, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			Core.DoAssert.IfArgumentNull(componentValue, "componentValue");
			// Writeability is the condition here, the same as for the other overloads. The Create
			// method beside it still goes through the checked setter.
			return CheckIsWriteable(errorHandling, messages);
		}

		/// <summary>
		/// Returns all <see cref="PortPart"/>s of the specified port kind from the <see cref="SoftwareComponentType"/> which are matching the parameters and IO-Kinds.
		/// </summary>
		/// <param name="kind">
		/// Port kind from which the <see cref="PortPart"/>s should be listed.
		/// </param>
		/// <param name="listAssemblyPorts">
		/// Defines if <see cref="AssemblyPortPart"/>s will be listed.
		/// </param>
		/// <param name="listDelegationPorts">
		/// Defines if <see cref="DelegationPortPart"/>s will be listed.
		/// </param>
		/// <returns>
		///  A list of the the <see cref="PortPart"/>s.
		/// </returns>
		public IList<PortPart> GetAllPorts(PortUsageKind kind, bool listAssemblyPorts, bool listDelegationPorts)
		{
			List<PortPart> ports = new List<PortPart>();

			// With both flags false the list is returned empty and the port collection is never
			// read.
			if (listAssemblyPorts || listDelegationPorts)
			{
				InternalGetAllPorts(kind, ports, listAssemblyPorts, listDelegationPorts);
			}
			return ports;
		}
		
		/// <summary>Internal port list generation.</summary>
		/// <param name="kind">
		/// Kind of port (unused, unconnected, unconnected with required interfaces) to list the ports for.
		/// </param>
		/// <param name="ports">
		/// List of ports to put the generated port list in.
		/// </param>
		/// <param name="listAssemblyPorts">
		/// Flag whether to list assembly ports (all assembly ports (i.e. all available delegation ports) are listed in the list) or not.
		/// </param>
		/// <param name="listDelegationPorts">
		/// Flag whether to list ports of type "delegation" or not.
		/// </param>
		/// <remarks>For non-composition component types only assembly ports could be listed (regardless of the value of the flag "listDelegationPorts").</remarks>
		internal virtual void InternalGetAllPorts(PortUsageKind kind, List<PortPart> ports, bool listAssemblyPorts, bool listDelegationPorts)
		{
			switch (kind)
			{
				case PortUsageKind.Unused:
					foreach (AssemblyPortPart assemblyPort in AssemblyPorts)
					{
						if (assemblyPort.IsPortUnused)
						{
							if (listAssemblyPorts) ports.Add(assemblyPort);
							// A virtual port adds its delegation target as well. When both flags
							// are set, one unused port adds two entries.
							if (listDelegationPorts && assemblyPort.IsVirtualPort) ports.Add(assemblyPort.DelegateToPortTarget);
						}
					}
					break;
				case PortUsageKind.Unconnected:
					foreach (AssemblyPortPart assemblyPort in AssemblyPorts)
					{
						// Connection state is tracked only by compositions, so for every other
						// type this kind yields nothing.
						if (this is CompositionType && assemblyPort.IsVirtualPort)
						{
							if (listDelegationPorts)
							{
								// A temporary named reference is built only so the port can be
								// looked up among the composition's connections. The assembly port
								// itself is added even though this is the delegation listing.
								if (!((CompositionType)this).IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(assemblyPort)))
									ports.Add(assemblyPort);
							}
						}
					}
					break;
				case PortUsageKind.UnconnectedWithRequiredInterfaces:
					foreach (AssemblyPortPart assemblyPort in AssemblyPorts)
					{
						if (this is CompositionType && assemblyPort.IsVirtualPort)
						{
							// Same as Unconnected, but only ports whose required interface is
							// included are listed.
							if (listDelegationPorts && assemblyPort.IsRequiredInterfaceIncluded)
							{
								if (!((CompositionType)this).IsPortUsedInConnection(NamedObjectReference.CreateTemporaryNamedReference(assemblyPort)))
									ports.Add(assemblyPort);
							}
						}
					}
					break;
			}
		}

		#region IChildSortableEntity Members
		/// <summary>Gets a value which indicates if the childs of the entity are sortable.</summary>
		/// <param name="type">
		/// <para>A <see cref="System.Type"/> object describing the type of the listed childs, 
		/// e.g. "typeof(<see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity"/>)" for all childs.</para>
		/// <para><b>Important:</b> The parameter may also be supplied with a <b>null</b> value. 
		/// In this case the general sortability of the child entities for the entity is returned.</para>
		/// </param>
		/// <returns>True if the sortability flag is <b>set</b>, otherwise false.</returns>
		public virtual bool AreChildsSortable(Type type)
		{
			// A null type asks about sortability in general. Only assembly ports are sortable.
			if (type == null || type.Equals(typeof(AssemblyPortPart)))
			{
				return true;
			}
			return false;
		}

		/// <summary>Gets a value which indicates if the childs of the entity are currently sorted.</summary>
		/// <param name="type">
		/// <para>A <see cref="System.Type"/> object describing the type of the listed childs, 
		/// e.g. "typeof(<see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity"/>)".</para>
		/// <para><b>Important:</b> The parameter may also be supplied with a <b>null</b> value. 
		/// In this case the general sortability of the child entities for the entity is returned.</para>
		/// </param>
		/// <returns>True if the sort flag is <b>set</b>, otherwise false.</returns>
		public virtual bool AreChildsSorted(Type type)
		{
			if (type == null || type.Equals(typeof(AssemblyPortPart)))
			{
				// Reads the live list flag rather than arePortSorted; SetChildsSorted keeps the
				// two equal.
				return assemblyPorts.EnsureDefaultSorting;
			}
			return false;
		}

		/// <summary>Sorts the list of child entities by their names.</summary>
		/// <param name="type">
		/// <para>A <see cref="System.Type"/> object describing the type of the listed childs, 
		/// e.g. "typeof(<see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.HierarchicallyEntity"/>)" for all childs.</para>
		/// </param>
		/// <param name="value">
		/// Flag indicating whether the child entities are to be sorted or not.
		/// </param>
		/// <remarks>The childs of the software component are only sortable, if the component is a composition type at the moment.</remarks>
		public virtual void SetChildsSorted(Type type, bool value)
		{
			if (type == null || type.Equals(typeof(AssemblyPortPart)))
			{
				// Both must be set: the field is the stored value, and the list flag is what
				// actually enforces the order.
				arePortSorted = value;
				assemblyPorts.EnsureDefaultSorting = value;
			}
		}
		#endregion
		
		/// <summary>
		/// Pastes copied ports. Each assembly port key in topLevelElements is replaced by its new
		/// copy, and every entry in subElements that was copied along with it is redirected to that
		/// copy.
		/// </summary>
		internal void CopyGuiSelection(Hashtable topLevelElements, Hashtable subElements)
		{
			DeepCopyProtocol copyProtocol = new DeepCopyProtocol();
			// The keys are snapshotted first, because topLevelElements is written to inside the
			// loop.
			IList keys = new ArrayList(topLevelElements.Keys);
			foreach (object key in keys)
			{
				if (key is AssemblyPortPart)
				{
					AssemblyPortPart port = (AssemblyPortPart)key;
					AssemblyPortPart port2 = port.DeepCopy(copyProtocol) as AssemblyPortPart;
					// References are resolved after each port, so later copies can point at
					// objects that have already been copied.
					copyProtocol.UpdateUnresolvedObjectReferences();
					port2.Name = "Copy of " + port.Name;
					topLevelElements[port] = port2;
					if (this is CompositionType)
					{
						// In a composition, the copy gets a delegation port part built for it
						// before it is added to the ports.
						DelegationPortPart delegationPortPart = new DelegationPortPart(port2, (CompositionType)this, Id);
						AssemblyPorts.Add(port2);
					}
					else
					{
						AssemblyPorts.Add(port2);
					}
				}
			}
			// Keys in the copy protocol that were not in the selection are ignored.
			foreach (object key in copyProtocol.Keys)
			{
				if (subElements.ContainsKey(key))
					subElements[key] = copyProtocol[key];
			}
		}
		#endregion
	}
}
