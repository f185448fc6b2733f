namespace torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using System;
using System.ComponentModel;
using System.Drawing;
/// <summary>
/// Represents a client/server interface type on AUTOSAR level.
/// </summary>
/// <remarks>
/// A <see cref="ClientServerInterfaceType"/> extends <see cref="InterfaceType"/> by an operation list and a list of
/// possible errors. The interface consists of several operations that can be accessed with a call from the outside.
/// </remarks>
[System.Serializable()]
[NotificationDelegation("OwningLibraryFolder", "Namespace")]
public partial class ClientServerInterfaceType : InterfaceType, IClientServerInterfaceType
{
	#region Private members

	private const string OperationInterfaceElementsPropertyName = "OperationInterfaceElementsGui";

	private const string OwningLibraryFolderPropertyName = "OwningLibraryFolderGui";

	private const string PossibleErrorsPropertyName = "PossibleErrorsGui";

	private bool areOperationsSorted;

	private ClientServerInterfaceType.OperationList operationInterfaceElements;

	private EntityList<ApplicationError> possibleErrors;

	#endregion
	#region Public methods and properties

	/// <summary>
	/// This optimized method provides an easy way to create a <see cref="ClientServerInterfaceType"/> element with minimal effort.
	/// </summary>
	/// <param name="owner">The owner of the new created <see cref="ClientServerInterfaceType"/>.</param>
	/// <returns>The new <see cref="ClientServerInterfaceType"/>.</returns>
	public static ClientServerInterfaceType CreateNewClientServerInterface(LibraryFolder owner)
	{
		// The name is made unique among the members of the owning folder, using the interface
		// prefix. The constructor then adds the entity and makes it persistent.
		string name = owner.OwnedMembers.GenerateValidNameWithPrefix(ClientServerInterfacePrefix);
		return new ClientServerInterfaceType(name, owner);
	}

	/// <summary>
	/// Gets the prefix used for new ClientServerInterfaces.
	/// </summary>
	/// <value>The prefix used for new ClientServerInterfaces.</value>
	public static string ClientServerInterfacePrefix
	{
		get { return torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.InterfacePrefix; }
	}

	/// <summary>
	/// The default icon displayed for a client/server interface.
	/// </summary>
	/// <value>The icon.</value>
	public static System.Drawing.Image DefaultEntityIcon
	{
		get { return ClientServerInformation.DefaultIcon.Value; }
	}

	/// <summary>
	/// The default icon displayed for a provided client/server interface.
	/// </summary>
	/// <value>The icon.</value>
	public static System.Drawing.Image DefaultProvidedEntityIcon
	{
		get { return ClientServerInformation.ProvidedDefaultIcon.Value; }
	}

	/// <summary>
	/// The default icon displayed for a required client/server interface.
	/// </summary>
	/// <value>The icon.</value>
	public static System.Drawing.Image DefaultRequiredEntityIcon
	{
		get { return ClientServerInformation.RequiredDefaultIcon.Value; }
	}

	/// <summary>
	/// Update shallow a model element by another model element.<para/>
	/// Overrides the method from <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/>.
	/// </summary>
	/// <remarks>
	/// Do not use this method.
	/// It's only used by internal frame work code.
	/// </remarks>
	/// <param name="sourceEntity">The source <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/> element.</param>
	protected override void ShallowEntityUpdate(torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase sourceEntity)
	{
		// Primitives are taken over before the base update, so the base already sees
		// areOperationsSorted in its new state. The cast throws when the source is not a
		// ClientServerInterfaceType.
		InitializePrimitivesForCopy((ClientServerInterfaceType)sourceEntity);
		base.ShallowEntityUpdate(sourceEntity);
	}

	/// <summary>
	/// Use this method to create a newly instantiated element.
	/// </summary>
	/// <param name="name">The element name.</param>
	/// <param name="owner">The owner library folder of new element.</param>
	/// <returns>Instance of the newly created element.</returns>
	public ClientServerInterfaceType(System.String name, LibraryFolder owner) : base(name, owner)
	{
		InitializeByConstructor();
	}

	/// <summary>
	/// Initializes the entity after creation.<para />
	/// Instantiates the lists of operations and possible errors.
	/// </summary>
	private void Initialize()
	{
		// Instantiate new list objects assigned to any AssociationEnd property.
		operationInterfaceElements = new OperationList(this);

		// Instantiate new possible error list.
		possibleErrors = new EntityList<ApplicationError>();
	}

	/// <summary>
	/// Internal Initialization.
	/// </summary>
	private void InternalInitialize()
	{
		// Initialize list for PossibleError property.
		possibleErrors.CreateNewItem = delegate
		{
			return new ApplicationError(this);
		};

		// Initialize list for InterfaceElements property.
		operationInterfaceElements.EnsureDefaultSorting = areOperationsSorted;
	}

	#region Private code of method RemoveInterfaceElement
	// Do not make any changes to the code of method RemoveInterfaceElement.

	/// <summary>
	/// Remove a <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart"/>.<para />
	/// Overrides the method from <see cref="InterfaceType"/>.
	/// </summary>
	/// <param name="element">Instance of <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart"/> to be removed.</param>
	/// <returns><see langword="true"/> on success, <see langword="false"/> if <paramref name="element"/> does not represent a contained part.</returns>
	public override bool RemoveInterfaceElement(InterfaceElementPart element)
	{
			// Any part that is not an OperationPart turns into null after the cast, and the
			// removal result of the operation list then decides the return value.
			return OperationInterfaceElements.Remove(element as OperationPart);
	}
	#endregion

	#region Private code of method CheckRemoveInterfaceElement
	// Do not make any changes to the code of method CheckRemoveInterfaceElement.

	/// <summary>
	/// Check for the next <see cref="RemoveInterfaceElement"/> call.<para />
	/// Overrides the method from <see cref="InterfaceType"/>.
	/// </summary>
	/// <param name="element">Instance of the <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart"/> to be removed.</param>
	/// <param name="errorHandling">See <see cref="ErrorHandlingEnum"/></param>
	/// <param name="messages">See <see cref="messages"/></param>
	/// <returns><see langword="true"/>, if the logical state of the <see langword="this"/> instance allows a remove of the specified <paramref name="element"/>, otherwise <see langword="false"/>.</returns>
	public override bool CheckRemoveInterfaceElement(InterfaceElementPart element, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		// The errorHandling and messages arguments are passed on to the operation list check.
		return OperationInterfaceElements.CheckRemove(element as OperationPart, errorHandling, messages);
	}
	#endregion

	/// <summary>
	/// Gets the hashtable containing all individual entity icons.
	/// Overrides the method from <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/>.
	/// </summary>
	/// <value>The hashtable containing all individual entity icons.</value>
	public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
	{	
		// The client/server icons are added on top of the base dictionary each time this property
		// is read.
		get { return base.EntityImages.AddRange(ClientServerInformation.AllIcons); }
	}

	/// <summary>
	/// Get the used image for this type.<para />
	/// Overrides the method from <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase"/>.
	/// </summary>
	/// <value>The image of the model element.</value>
	public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
	{
		get { return ClientServerInformation.DefaultIcon; }
	}

	/// <summary>
	/// Indicates, if modifications are possible for a collection of child entities in general
	///		or for the collection of operations.<para/>
	/// Overrides the method from <see cref="IChildSortableEntity"/>.
	/// </summary>
	/// <remarks>
	/// If interface <see cref="IChildSortableEntity"/> is implemented any possible child entity should instantiate
	/// its own list according to this interface, e.g., by using the <see cref="SortableEntityCollection{TElement}"/>.
	/// </remarks>
	/// <param name="type">
	/// The type that indicates for which child entity the information is requested.
	/// <c>null</c> means asking for all child entities in general.
	/// </param>
	/// <returns><c>true</c>, if modifications are possible.</returns>
	public override bool AreChildsSortable(Type type)
	{
		// Only OperationPart children, or the request for all children given as null, count as
		// sortable. Errors and other child types stay in their given order.
		if (type == null || type.Equals(typeof(OperationPart)))
			return true;

		return false;
	}

	/// <summary>
	/// Indicates, if a collection of some specified type is sorted.
	/// Overrides the method from <see cref="IChildSortableEntity"/>.
	/// </summary>
	/// <remarks>
	/// If interface <see cref="IChildSortableEntity"/> is implemented any possible child entity should instantiate
	/// its own list according to this interface, e.g., by using the <see cref="SortableEntityCollection{TElement}"/>.
	/// </remarks>
	/// <param name="type">The type that indicates for which child entity the information is requested.
	/// <c>null</c> means asking for all child entities in general and returing <c>true</c> as long as the list for
	/// all operations is sorted.</param>
	/// <returns><c>true</c> if sorted.</returns>
	public override bool AreChildsSorted(Type type)
	{
		// Any type other than OperationPart gives false. A null type gives true only while the
		// operation list keeps its default sorting.
		return (type == null || type.Equals(typeof(OperationPart)))
				&& operationInterfaceElements.EnsureDefaultSorting;
	}

	/// <summary>
	/// Sets the status of a collection of some specified type to sorted or unsorted.<para/>
	/// Overrides the method from <see cref="IChildSortableEntity"/>.
	/// </summary>
	/// <remarks>
	/// If interface <see cref="IChildSortableEntity"/> is implemented any possible child entity should instantiate
	/// its own list according to this interface, e.g., by using the <see cref="SortableEntityCollection{TElement}"/>.
	/// </remarks>
	/// <param name="type">The type that indicates for which child entity the request should be applied to.
	/// <c>null</c> means applying to the operations list since it is the collection of all child entities in general.</param>
	/// <param name="value"><c>true</c> if the collection should be sorted, else <c>false</c>.</param>
	public override void SetChildsSorted(Type type, bool value)
	{
		// A null type stands for all children. Requests for any other type are ignored without a
		// message, because only operations can be sorted.
		if (type == null || type.Equals(typeof(OperationPart)))
		{
			// Both values are set together: the field is what gets persisted and copied, and the
			// list flag is what AreChildsSorted reads. If they disagree, a reload restores the
			// field value.
			areOperationsSorted = value;
			operationInterfaceElements.EnsureDefaultSorting = value;
		}
	}


	/// <summary>
	/// Use this constructor to create temporary objects not saved into the data storage later on.
	/// </summary>
	/// <param name="init">For internal module loading functionality only.</param>
	public ClientServerInterfaceType(ORInitialize init) : base(init)
	{
		// This path only creates the lists. It skips InternalInitialize, the union registration
		// and MakePersistent, which is why these objects stay temporary and are not stored.
		Initialize();
	}

	/// <summary>
	/// Shallow or deep copy constructor.
	/// This constructor will be called by all Copy() methods.
	/// Do not make any changes to the code, otherwise an exception is thrown by Copy().
	/// </summary>
	/// <param name="source">The source object the new object will be copied from.</param>
	/// <param name="copyKind"><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind"/>.</param>
	/// <param name="copyProtocol">Instance of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol"/> or <see langword="null"/> in case of shallow copies.</param>
	protected ClientServerInterfaceType(ClientServerInterfaceType source, CopyKind copyKind, ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
	{
		switch (copyKind)
		{
			case CopyKind.DeepCopy:
				// A deep copy asks the copy protocol for both lists, so elements already copied
				// elsewhere in the same deep copy are reused and not duplicated.
				possibleErrors = source.possibleErrors.DeepCopy(copyProtocol) as EntityList<ApplicationError>;
				operationInterfaceElements = source.operationInterfaceElements.DeepCopy(copyProtocol) as OperationList;
				// Primitives are copied after the lists. A later InitializeByORMapper call then
				// hands areOperationsSorted on to the new list.
				InitializePrimitivesForCopy(source);
				// Do not add code into this copy constructor!
				// If any custom code is required only for deep copies override and modify method InitializeDeepCopy.
				break;

			case CopyKind.ShallowCopy:
				// In a shallow copy the new lists come from ShallowCopy without a protocol, so the
				// copyProtocol argument may be null here.
				possibleErrors = source.possibleErrors.ShallowCopy() as EntityList<ApplicationError>;
				operationInterfaceElements = source.operationInterfaceElements.ShallowCopy() as OperationList;
				InitializePrimitivesForCopy(source);
				// Do not add code into this copy constructor!
				// If any custom code is required only for shallow copies override and modify method InitializeShallowCopy.
				break;

			// Only deep and shallow copies are supported. Any other CopyKind value throws an
			// ArgumentException before the object can be used.
			default:
				System.String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
				throw new System.ArgumentException(message);
		}
	}

	/// <summary>
	/// Check CheckGet for the next Get-access of the <see cref="OperationInterfaceElements"/> property.
	/// </summary>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>True, if any Get-access to the property is allowed.</returns>
	public bool CheckGetOperationInterfaceElements(params EntityMessageContainer[] messages)
	{
		return CheckGetOperationInterfaceElements(ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method CheckGetOperationInterfaceElements
	// Do not make any changes to the code of method CheckGetOperationInterfaceElements.
	internal bool CheckGetOperationInterfaceElements(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.UpdateErrorMessage)
		{
			// With UpdateErrorMessage, the old error for this property is cleared first, so only
			// the outcome of this check is stored.
			PropertyErrorMessages.Remove(OperationInterfaceElementsPropertyName);
		}

		// Reading the operations is allowed only when reading the InterfaceElements of the base is
		// allowed, because the operations are a subset of them.
		if (!base.CheckGetInterfaceElements(errorHandling, messages))
		{
			return false;
		}

		return true;
	}
	#endregion Code of method CheckGetOperationInterfaceElements

	/// <summary>
	/// Check CheckGet for the next Get-access of the <see cref="OwningLibraryFolder"/> property.
	/// </summary>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>True, if any Get-access to the property is allowed.</returns>
	public bool CheckGetOwningLibraryFolder(params EntityMessageContainer[] messages)
	{
		return CheckGetOwningLibraryFolder(ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method CheckGetOwningLibraryFolder
	// Do not make any changes to the code of method CheckGetOwningLibraryFolder.
	internal bool CheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.UpdateErrorMessage)
		{
			PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
		}

		// The owning folder is the Namespace seen through a subset, so the base Namespace read
		// check runs first. The cast check follows after it.
		if (!base.CheckGetNamespace(errorHandling, messages))
		{
			return false;
		}

		if (!this.InternalCheckGetOwningLibraryFolder(errorHandling, messages))
		{
			return false;
		}

		return true;
	}
	#endregion Code of method CheckGetOwningLibraryFolder

	/// <summary>
	/// Check CheckGet for the next Get-access of the <see cref="PossibleErrors"/> property.
	/// </summary>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>True, if any Get-access to the property is allowed.</returns>
	public bool CheckGetPossibleErrors(params EntityMessageContainer[] messages)
	{
		return CheckGetPossibleErrors(ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method CheckGetPossibleErrors
	// Do not make any changes to the code of method CheckGetPossibleErrors.
	internal bool CheckGetPossibleErrors(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.UpdateErrorMessage)
		{
			PropertyErrorMessages.Remove(PossibleErrorsPropertyName);
		}

		// Reading possible errors is always allowed. Only an old error message gets cleared.
		return true;
	}
	#endregion Code of method CheckGetPossibleErrors

	/// <summary>
	/// Check CheckSet for the next Set-access of the <see cref="OwningLibraryFolder"/> property.
	/// </summary>
	/// <param name="value">The new value of the element.</param>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>True, if the element can be set with the new value.</returns>
	public bool CheckSetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, params EntityMessageContainer[] messages)
	{
		return CheckSetOwningLibraryFolder(value, ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method CheckSetOwningLibraryFolder
	// Do not make any changes to the code of method CheckSetOwningLibraryFolder.
	internal bool CheckSetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		if (errorHandling == ErrorHandlingEnum.UpdateErrorMessage)
		{
			PropertyErrorMessages.Remove(OwningLibraryFolderPropertyName);
		}

		// Write permission is checked before the base namespace rules, so a read-only entity fails
		// without evaluating the new value.
		if (!CheckIsWriteable(errorHandling, messages))
		{
			return false;
		}

		if (!base.CheckSetNamespace(value, errorHandling, messages))
		{
			return false;
		}

		return true;
	}
	#endregion Code of method CheckSetOwningLibraryFolder

	internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
	{
		// The protocol maps each source to its copy. Returning the stored copy ends cycles and
		// keeps shared references shared within one deep copy.
		if (copyProtocol.Contains(this))
		{
			return copyProtocol[this];
		}

		ClientServerInterfaceType _newClientServerInterfaceType = new ClientServerInterfaceType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
		// A deep copy takes the load path, not the constructor path, so the copy is not made
		// persistent here. It still gets its error factory, sorting flag and union registration.
		_newClientServerInterfaceType.InitializeByORMapper();
		return _newClientServerInterfaceType;
	}

	/// <summary>
	/// This property method provides read access to a child element.
	/// </summary>
	/// <para>Element Information:</para>
	/// <para> Model Kind         : OrderingAssociationEndDeclaration</para>
	/// <para> Subsetted element : ClientServerInterfaceType.OperationInterfaceElements.</para>
	/// <para> CM-Strategy       : CheckableReadOnly.</para>
	/// <para> Warnings          : no warnings.</para>
	/// <summary>Gets the value of the <see cref="OperationInterfaceElements" /> property.</summary>
	/// <value>The value of the <see cref="OperationInterfaceElements" /> property.</value>
	private ClientServerInterfaceType.OperationList GetOperationInterfaceElements()
	{
		return this.operationInterfaceElements;
	}

	/// <summary>
	/// This property method provides read access to an association-end.
	/// </summary>
	/// <para> Element Information:</para>
	/// <para> Model Kind         : SubsettedAssociationEndDeclaration</para>
	/// <para> Subsetted element : INamedEntity.Namespace.</para>
	/// <para> CM-Strategy       : CheckableReadOnly.</para>
	/// <para> Warnings          : no warnings.</para>
	/// <summary>Gets the value of the <see cref="OwningLibraryFolder" /> property.</summary>
	/// <value>The value of the <see cref="OwningLibraryFolder" /> property.</value>
	private LibraryFolder GetOwningLibraryFolder()
	{
		// The cast throws when Namespace holds something that is not a LibraryFolder.
		// InternalCheckGetOwningLibraryFolder guards against this in the checked getters.
		return (LibraryFolder)this.Namespace;
	}

	/// <summary>
	/// This property method provides read access to a possible error list.
	/// </summary>
	/// <para>Element Information:</para>
	/// <para> Model Kind         : PossibleErrorAssociationEndDeclaration</para>
	/// <para> Used element       : ClientServerInterfaceType.PossibleErrors.</para>
	/// <para> CM-Strategy       : CheckableReadOnly.</para>
	/// <para> Warnings          : no warnings.</para>
	/// <summary>Gets the value of the <see cref="PossibleErrors" /> property.</summary>
	/// <value>The value of the <see cref="PossibleErrors" /> property.</value>
	private torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ApplicationError> GetPossibleErrors()
	{
		return possibleErrors;
	}

	/// <summary>
	/// Order matters: Initialize creates both lists, and InternalInitialize then sets the error
	/// factory and the sorting flag on them. Run the other way round, it would dereference null
	/// list fields.
	/// </summary>
	private void InitializeByConstructor()
	{
		Initialize();
		InternalInitialize();

		// Only the exact type runs these two steps, so a subclass constructor can finish its own
		// setup before the union lists are registered and the entity is made persistent.
		if(this.GetType() == typeof(ClientServerInterfaceType))
		{
			InitializeSubsettedRolls();
		}

		// Persisting comes after the subsetted lists are registered, so the stored entity already
		// holds its operations and possible errors in the union lists.
		if(this.GetType() == typeof(ClientServerInterfaceType))
		{
			MakePersistent();
		}
	}

	///	<summary>
	/// Instantiate types after having been loaded by ORMapper.<para />
	/// For example, instantiate some lists or assign initial values.
	/// </summary>
	public override void InitializeByORMapper()
	{
		// Reloaded entities get the error factory and the sorting flag again through
		// InternalInitialize. The sorting flag on the list comes from areOperationsSorted, so that
		// field must already be loaded or copied at this point.
		base.InitializeByORMapper();
		InternalInitialize();

		// The exact-type test matches InitializeByConstructor, so a subclass registers the union
		// lists itself and they are never registered twice.
		if (this.GetType() == typeof(ClientServerInterfaceType))
		{
			InitializeSubsettedRolls();
		}

	}

	private void InitializePrimitivesForCopy(ClientServerInterfaceType source)
	{
		this.areOperationsSorted = source.areOperationsSorted;
	}

	/// <summary>
	/// Incorporate all Subsetted union lists into this element.
	/// </summary>
	protected override void InitializeSubsettedRolls()
	{
		// Possible errors join OwnedMembers and operations join InterfaceElements. This lets name
		// generation and generic traversal of the base see them as members. The base registration
		// runs after this one.
		OwnedMembers.RegisterEntityList(possibleErrors);
		InterfaceElements.RegisterEntityList(operationInterfaceElements);

		base.InitializeSubsettedRolls();
	}

	#region Private code of method InternalCheckGetOwningLibraryFolder
	// Do not make any changes to the code of method InternalCheckGetOwningLibraryFolder.
	internal bool InternalCheckGetOwningLibraryFolder(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		// This checks that Namespace can be read as a LibraryFolder subset before
		// GetOwningLibraryFolder casts it.
		return torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<LibraryFolder>(Namespace, "Namespace", "OwningLibraryFolder", this, errorHandling, messages);
	}
	#endregion Code of method InternalCheckGetOwningLibraryFolder
	/// <!--
	/// <element kind="AssociationEnd" deferred="false" virtual="false">
	///   <subsetted>false</subsetted>
	///   <OppositeIndex>-1</OppositeIndex>
	/// </element>
	/// -->
	/// <summary>
	/// Provides read-only access to a child element.
	/// </summary>
	/// <value>
	/// <para>Element Information:</para>
	/// <para> Model Kind          : OrderingAssociationEndDeclaration</para>
	/// <para> Subsetted elements : ClientServerInterfaceType.OperationInterfaceElements.</para>
	/// <para> CM-Strategy        : CheckableReadOnly.</para>
	/// <para> Warnings           : No warnings.</para>
	/// </value>
	[System.ComponentModel.Category("Debug")]
	public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType.OperationList OperationInterfaceElements
	{
		get
		{
			ClientServerInterfaceType.OperationList _value;
			// Failed checks give null here, and no error message is stored. The Gui variant stores
			// messages.
			TryGetOperationInterfaceElements(out _value, ErrorHandlingEnum.ReturnNull);
			return _value;
		}
	}

	/// <!--
	/// <element kind="AssociationEnd" deferred="false">
	///   <subsetted>false</subsetted>
	///   <OppositeIndex>-1</OppositeIndex>
	/// </element>
	/// -->
	/// <summary>
	/// Provides read-only access to a child element.
	/// In opposite to the <see cref="OperationInterfaceElements"/> property the CheckGet result is written to the local error message container.
	/// </summary>
	/// <value>
	/// <para>Element Information:</para>
	/// <para> Model Kind          : OrderingAssociationEndDeclaration</para>
	/// <para> Subsetted elements : None.</para>
	/// <para> CM-Strategy        : CheckableReadOnly.</para>
	/// <para> Warnings           : No warnings.</para>
	/// </value>
	[System.ComponentModel.Category("Content")]
	public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType.OperationList OperationInterfaceElementsGui
	{
		get
		{
			ClientServerInterfaceType.OperationList _value;
			// UpdateErrorMessage stores the check result under the Gui property name, which a
			// property grid can show.
			if (TryGetOperationInterfaceElements(out _value, ErrorHandlingEnum.UpdateErrorMessage))
				return _value;
			else
				return null;
		}
	}

	/// <!--
	/// <element kind="AssociationEnd" deferred="false" virtual="false">
	///   <subsetted>false</subsetted>
	///   <OppositeIndex>-1</OppositeIndex>
	/// </element>
	/// -->
	/// <summary>
	/// Provides read and write access to a child element.
	/// </summary>
	/// <value>
	/// <para>Element Information:</para>
	/// <para> Model Kind          : AssociationEndDeclaration</para>
	/// <para> Subsetted elements : None.</para>
	/// <para> CM-Strategy        : CheckableReadWrite.</para>
	/// <para> Warnings           : No warnings.</para>
	/// </value>
	[System.ComponentModel.Category("Debug")]
	public torneTec.SystemDesk.Entities.Projects.LibraryFolder OwningLibraryFolder
	{
		get
		{
			LibraryFolder _value;
			// Like the other plain accessors, a denied read returns null and stores no message.
			TryGetOwningLibraryFolder(out _value, ErrorHandlingEnum.ReturnNull);
			return _value;
		}
		set
		{
			// A rejected set does nothing and gives no return value. Callers that need the outcome
			// use TrySetOwningLibraryFolder.
			TrySetOwningLibraryFolder(value, ErrorHandlingEnum.ReturnNull);
		}
	}

	/// <!--
	/// <element kind="AssociationEnd" deferred="false" virtual="false">
	///   <subsetted>false</subsetted>
	///   <OppositeIndex>-1</OppositeIndex>
	/// </element>
	/// -->
	/// <summary>
	/// Provides read-only access to a child element.
	/// </summary>
	/// <value>
	/// <para>Element Information:</para>
	/// <para> Model Kind          : PossibleErrorAssociationEndDeclaration</para>
	/// <para> Used elements      : ClientServerInterfaceType.PossibleErrors.</para>
	/// <para> CM-Strategy        : CheckableReadOnly.</para>
	/// <para> Warnings           : No warnings.</para>
	/// </value>
	public torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ApplicationError> PossibleErrors
	{
		get
		{
			torneTec.SystemDesk.Entities.EntityFoundation.Collections.IEntityList<ApplicationError> _value;
			TryGetPossibleErrors(out _value, ErrorHandlingEnum.ReturnNull);
			return _value;
		}
	}

	#region Private code of method SetOwningLibraryFolder
	// Do not make any changes to the code of method SetOwningLibraryFolder.

	internal void SetOwningLibraryFolder(LibraryFolder value)
	{
		// An equal value changes nothing and raises no change notification.
		if ((Namespace != value))
		{
			Namespace = value;
			NotifyPropertyChanged("OwningLibraryFolder");
		}
	}
	#endregion Code of method SetOwningLibraryFolder

	/// <summary>Creates a shallow copy of this instance.</summary>
	/// <remarks>The method simply copies the element without descending into any subelements.</remarks>
	/// <returns>A reference to the new copied element.</returns>
	public override System.Object ShallowCopy()
	{
		ClientServerInterfaceType _newClientServerInterfaceType = new ClientServerInterfaceType(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
		// The shallow copy uses InitializeShallowCopy, not the load initializer, so it is neither
		// registered nor made persistent here.
		_newClientServerInterfaceType.InitializeShallowCopy(this);
		return _newClientServerInterfaceType;
	}

	#region Private code of method TryGetOperationInterfaceElements
	// Do not make any changes to the code of method TryGetOperationInterfaceElements.
	private bool TryGetOperationInterfaceElements(out ClientServerInterfaceType.OperationList value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool _isOk = true;
		if (this.CheckGetOperationInterfaceElements(errorHandling, messages))
			value = this.GetOperationInterfaceElements();
		else
		{
			_isOk = false;
			value = null;
		}
		return _isOk;
	}
	#endregion Code of method TryGetOperationInterfaceElements

	/// <summary>
	/// Get the value of the <see cref="OperationInterfaceElements" /> property.
	/// </summary>
	/// <param name="value">Receives the value of the element on success.</param>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>
	/// <see langword="true"/> on success; otherwise <see langword="false"/>
	/// </returns>
	public bool TryGetOperationInterfaceElements(out ClientServerInterfaceType.OperationList value, params EntityMessageContainer[] messages)
	{
		return TryGetOperationInterfaceElements(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method TryGetOwningLibraryFolder
	// Do not make any changes to the code of method TryGetOwningLibraryFolder.
	private bool TryGetOwningLibraryFolder(out LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool _isOk = true;
		if (this.CheckGetOwningLibraryFolder(errorHandling, messages))
			value = this.GetOwningLibraryFolder();
		else
		{
			_isOk = false;
			value = null;
		}
		return _isOk;
	}
	#endregion Code of method TryGetOwningLibraryFolder

	/// <summary>
	/// Get the value of the <see cref="OwningLibraryFolder" /> property.
	/// </summary>
	/// <param name="value">Receives the value of the element on success.</param>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>
	/// <see langword="true"/> on success; otherwise <see langword="false"/>
	/// </returns>
	public bool TryGetOwningLibraryFolder(out LibraryFolder value, params EntityMessageContainer[] messages)
	{
		return TryGetOwningLibraryFolder(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method TryGetPossibleErrors
	// Do not make any changes to the code of method TryGetPossibleErrors.
	private bool TryGetPossibleErrors(out IEntityList<ApplicationError> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool _isOk = true;
		if (this.CheckGetPossibleErrors(errorHandling, messages))
			value = this.GetPossibleErrors();
		else
		{
			_isOk = false;
			value = null;
		}
		return _isOk;
	}
	#endregion Code of method TryGetPossibleErrors

	/// <summary>
	/// Get the value of the <see cref="PossibleErrors" /> property.
	/// </summary>
	/// <param name="value">Receives the value of the element on success.</param>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns>
	/// <see langword="true"/> on success; otherwise <see langword="false"/>
	/// </returns>
	public bool TryGetPossibleErrors(out IEntityList<ApplicationError> value, params EntityMessageContainer[] messages)
	{
		return TryGetPossibleErrors(out value, ErrorHandlingEnum.ReturnCheckResult, messages);
	}

	#region Private code of method TrySetOwningLibraryFolder
	// Do not make any changes to the code of method TrySetOwningLibraryFolder.
	private bool TrySetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
	{
		bool _isOk = true;
		if (this.CheckSetOwningLibraryFolder(value, errorHandling, messages))
			this.SetOwningLibraryFolder(value);
		else
		{
			_isOk = false;
		}
		return _isOk;
	}
	#endregion Code of method TrySetOwningLibraryFolder

	/// <summary>
	/// Set the value of the <see cref="OwningLibraryFolder" /> property.
	/// </summary>
	/// <param name="value">The new value of the element.</param>
	/// <param name="messages">See <see cref="messages" />.</param>
	/// <returns><see langword="false"/>, if the element cannot be set with the new value, otherwise <see langword="true"/>.</returns>
	public bool TrySetOwningLibraryFolder(torneTec.SystemDesk.Entities.Projects.LibraryFolder value, params EntityMessageContainer[] messages)
	{
		return TrySetOwningLibraryFolder(value, ErrorHandlingEnum.ReturnCheckResult, messages);
	}
	#endregion
	#region Public subtypes

	/// <summary>
	/// Represents possible operations of a client/server interface.
	/// </summary>
	/// <remarks>
	/// An <see cref="OperationList"/> is a list of <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart">
	/// operations</see>.
	/// </remarks>
	[System.SerializableAttribute]
	public class OperationList : OperationCollection
	{
		#region Public methods and properties

		/// <summary>
		/// Use this default constructor to create a newly instantiated element.
		/// </summary>
		/// <param name="namespaceContext">See <see cref="namespaceContext"/>.</param>
		public OperationList (ClientServerInterfaceType namespaceContext): base (namespaceContext)
		{
			InitializeByConstructor();
		}

		/// <summary>
		/// Checks whether the list contains an operation with the given name.
		/// </summary>
		/// <param name="operationName">The name of the operation.</param>
		/// <returns><c>True</c> if an operation with the given name is contained, <c>false</c> otherwise.</returns>
		public bool ContainsOperation(string operationName)
		{
			// Matching is by exact, case-sensitive name. When names repeat, the first operation in
			// list order is the one found.
			return (FindOperation(operationName) != null);
		}

		/// <summary>
		/// Finds the operation with the given name.
		/// </summary>
		/// <remarks>An invalid argument should be checked by the caller before calling this method.</remarks>
		/// <param name="operationName">The name of the operation.</param>
		/// <returns>The operation, if it could be found in the list, <c>null</c> otherwise</returns>
		public OperationPart FindOperation(string operationName)
		{
			foreach (OperationPart operation in this)
			{
				// A null name matches only operations whose Name is null.
				if (operation.Name == operationName)
					return operation;
			}

			return null;
		}
		#endregion

		/// <summary>
		/// Check precondition for <see cref="OperationCollection.Add(OperationPart)"/>.
		/// </summary>
		/// <remarks>
		/// This method is also called for a simple move between two member lists of the same container because
		/// member lists are treated as owned ends for the same association end.
		/// </remarks>
		/// <para>Updates the following error message: ClientServerInterface.OperationInterfaceElements.</para>
		/// <param name="item">The instance of <see cref="OperationPart"/> to be added.</param>
		/// <param name="errorHandling">See <see cref="ErrorHandlingEnum"/>.</param>
		/// <param name="messages">See <see cref="messages"/>.</param>
		/// <returns>
		/// <c>true</c>, if the logical state of the the <see langword="this"/> instance allows
		/// an add of the specified <paramref name="item"/>, <c>false</c> otherwise.
		/// </returns>
		protected override bool CheckAddListItem(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.OperationPart item, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
		{
			// Adding needs the base list rules, a readable owning interface and writeable parts,
			// in that order. The first check that fails stops the rest.
			if (!base.CheckAddListItem(item, errorHandling, messages))
				return false;

			if (!CheckGetNamespaceContext(errorHandling, messages))
				return false;

			// The cast assumes that NamespaceContext is always the owning
			// ClientServerInterfaceType given to the constructor.
			if (!InterfaceType.CheckPartsWriteable((ClientServerInterfaceType)NamespaceContext, errorHandling, messages))
				return false;

			return true;
		}

		/// <summary>
		/// Shallow or deep copy constructor. This constructor will be called by all Copy() methods.<para/>
		/// Do not make any changes to the code, otherwise an exception is thrown by Copy().
		/// </summary>
		/// <param name="source">The source object the new object will be copied from.</param>
		/// <param name="copyKind"><see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind"/>.</param>
		/// <param name="copyProtocol">
		/// Instance of <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol"/>
		/// or <see langword="null"/> in case of shallow copies.
		/// </param>
		protected OperationList(ClientServerInterfaceType.OperationList source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// Do not add code into this copy constructor!
					// If any custom code is required only for deep copies override and modify method InitializeDeepCopy.
					break;

				case CopyKind.ShallowCopy:
					// Do not add code into this copy constructor!
					// If any custom code is required only for shallow copies override and modify method InitializeShallowCopy.
					break;

				default:
					System.String message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException(message);
			}
		}

		#region Code of method Copy
		// Do not make any changes to the code of method Copy* since they are automatically generated.

		internal override System.Object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			ClientServerInterfaceType.OperationList _newList = new ClientServerInterfaceType.OperationList(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
			_newList.InitializeByORMapper();
			return _newList;
		}

		private void InitializeByConstructor()
		{
			// The exact-type test lets derived lists register their own subsetted roles without
			// registering twice.
			if(this.GetType() == typeof(ClientServerInterfaceType.OperationList))
			{
				InitializeSubsettedRolls();
			}
		}

		/// <summary>Creates a shallow copy of this instance.</summary>
		/// <remarks>The method simply copies the element without descending into any subelements.</remarks>
		/// <returns>A reference to the new copied element.</returns>
		public override System.Object ShallowCopy()
		{
			ClientServerInterfaceType.OperationList _newList = new ClientServerInterfaceType.OperationList(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
			// The shallow list copy runs InitializeByORMapper, so it gets the same union
			// registration as a loaded list.
			_newList.InitializeByORMapper();
			return _newList;
		}
		#endregion Code of method Copy
	}

	/// <summary>
	/// Only used for an internal Copy action.<para/>
	/// Do not use this class because its only for internal usage.
	/// </summary>
	[System.SerializableAttribute]
	public class ClientServerInterfaceSelection
	{

		#region Public methods and properties

		/// <summary>
		/// Use this default constructor to create a newly instantiated element.
		/// </summary>
		public ClientServerInterfaceSelection()
		{
		}

		/// <summary>
		/// Use this constructor to create a newly instantiated element.
		/// </summary>
		/// <param name="selectedType">The instantiated type.</param>
		public ClientServerInterfaceSelection(ClientServerInterfaceType selectedType)
		{
			this.selectedType = selectedType;
		}

		/// <summary>
		/// This is the source type selected by Copy method.
		/// </summary>
		/// <value>The selected type.</value>
		public ClientServerInterfaceType SelectedType
		{
			get
			{
				return selectedType;
			}
		}
		#endregion
		#region Private fields and methods

		private ClientServerInterfaceType selectedType;
		#endregion
	}
	#endregion
}
