/*
 * Models a port placed on a software component type, whose interface data is read through from the
 * port type that the base stores in SoftwareComponentsEntityType and this class casts to PortType.
 * Each exposed value follows one chain: a public property calls a private TryGet in throwing mode,
 * TryGet runs a CheckGet, and CheckGet confirms the port type is readable and non-null before
 * deferring to the port type's own check. Only after that does a private Get read the value.
 * ErrorHandlingEnum chooses whether a failure returns false, throws, or records text under a GUI
 * key in PropertyErrorMessages. The only local state is the isPortUnused flag.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port {
    using System;
    using System.ComponentModel;
    using System.Collections;
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Drawing;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using System.Reflection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;    
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.Common.MessageHandler;

/// <summary>
/// Serializable port part. The two NotificationDelegation attributes pair PortLibraryReference with
/// SoftwareComponentsLibraryReference and PortEntityType with SoftwareComponentsEntityType. This
/// matches the storage: neither port property has a field here, and SetPortEntityType and
/// SetPortLibraryReference write those base properties and then raise change notifications under
/// the port names.
/// </summary>
[System.Serializable]
[NotificationDelegation("PortLibraryReference", "SoftwareComponentsLibraryReference")]
[NotificationDelegation("PortEntityType", "SoftwareComponentsEntityType")]
public abstract class PortPart : SoftwareSystemEntityPart, IPortPart
{
    /// <summary>
    /// These keys carry a Gui suffix and are used only as keys: for entries in
    /// PropertyErrorMessages, and for the IDataErrorInfo indexer on the port type when its error
    /// text is copied over. The plain property names without the suffix ("Clients", "Server", ...)
    /// are the ones passed to PropertyNotAvailableException and PropertyNotAvailableErrorMessage.
    /// Renaming a key here without matching the port type's keys would make copied errors come back
    /// under a key the port type does not fill.
    /// </summary>
    private const string ClientServerInterfacesPropertyName = "ClientServerInterfacesGui";
    private const string ClientsPropertyName = "ClientsGui";
    private const string InterfacesPropertyName = "InterfacesGui";
    private const string IsClientIncludedPropertyName = "IsClientIncludedGui";
    private const string IsPortUnusedPropertyName = "IsPortUnusedGui";
    private const string IsRequiredInterfaceIncludedPropertyName = "IsRequiredInterfaceIncludedGui";
    private const string IsServerIncludedPropertyName = "IsServerIncludedGui";
    private const string ModeReceiverPropertyName = "ModeReceiverGui";
    private const string ModeSenderPropertyName = "ModeSenderGui";
    private const string ModeSwitchInterfacesPropertyName = "ModeSwitchInterfacesGui";
    private const string NamespacePropertyName = "NamespaceGui";
    private const string PortClassPropertyName = "PortClassGui";
    private const string PortEntityTypePropertyName = "PortEntityTypeGui";
    private const string PortLibraryReferencePropertyName = "PortLibraryReferenceGui";
    private const string ReceiverPropertyName = "ReceiverGui";
    private const string SenderPropertyName = "SenderGui";
    private const string SenderReceiverInterfacesPropertyName = "SenderReceiverInterfacesGui";
    private const string ServerPropertyName = "ServerGui";

    /// <summary>
    /// The one value this part keeps for itself rather than reading from the port type. It is read
    /// by GetIsPortUnused, written only through SetIsPortUnused, and copied from the source by
    /// InitializePrimitivesForCopy for both copy kinds. Because it is local,
    /// PropertyChangedWrapperItems does not forward it from the port type.
    /// </summary>
    private bool isPortUnused;

    /// <summary>
    /// Each subclass decides how connection is judged relative to the given parent component part.
    /// The four abstract members form the same Get, CheckGet and TryGet trio that this class writes
    /// out by hand for its other properties.
    /// </summary>
    public abstract bool IsConnected(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart parentPart);
    /// <summary>
    /// Public check variant. Like the other public CheckGet members in this class, it takes only
    /// message containers, so it presumably maps to the internal overload below with Bool error
    /// handling in each subclass.
    /// </summary>
    public abstract bool CheckGetIsConnected(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart parentPart, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
    /// <summary>
    /// Internal overload that takes the error-handling mode explicitly, so callers can ask for a
    /// thrown exception or an error-provider entry instead of a bare false.
    /// </summary>
    internal abstract bool CheckGetIsConnected(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart parentPart, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);
    /// <summary>
    /// Try variant for subclasses to implement. It returns whether the connection state could be
    /// determined and passes the state itself through the out value.
    /// </summary>
    public abstract bool TryGetIsConnected(global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentPart parentPart, out bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages);

    /// <summary>
    /// Static icon for the port entity kind. It is the image half of the PortInfomation.DefaultIcon
    /// pair, which DefaultImageInformation also returns, key included, when no port type is
    /// available.
    /// </summary>
    public static global::System.Drawing.Image DefaultEntityIcon 
    {
        get {return PortInfomation.DefaultIcon.Value;}
    }


    #region Construction

    /// <summary>
    /// Shortcut for DefaultName(owner, null), that is, a default name with no proposed base name.
    /// CreateDefaultName uses this form.
    /// </summary>
    protected static string DefaultName(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner)
    {
        return DefaultName(owner, null);
    }
    
    /// <summary>
    /// Produces a C-identifier default name unique within owner. It uses the resource PortPrefix
    /// and, when given, proposalName; how the two combine is decided by
    /// Namespace.CreateNewDefaultNameCIdentifier. The internal constructor proposes the port type's
    /// name, so a new part starts from its type's name.
    /// </summary>
    protected static string DefaultName(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace owner, string proposalName)
    {
        return global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(owner, global::torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties.SoftwareSystemsResources.PortPrefix, proposalName);
    }

    /// <summary>
    /// Name validation for ports is stricter than the base: the name must pass the general rule and
    /// also the C-identifier rule.
    /// </summary>
    internal override bool InternalCheckSetName(string value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool isValid = true;
        // The &= operator on bool does not short-circuit, so both checks always run even after the
        // first fails. With AppendErrorProvider or a message container, both complaints are
        // therefore recorded, not just the first. For example, a name that fails both rules yields
        // two messages and returns false.
        isValid &= base.InternalCheckSetName(value, errorHandling, messages);
        isValid &= base.InternalCheckSetNameCIdentifier(value, errorHandling, messages);
        return isValid;
    }
    
    /// <summary>
    /// Creates a part named after its type. DefaultName(owner, entityType.Name) is evaluated before
    /// the chained constructor runs, so entityType must not be null here, or reading its Name
    /// throws.
    /// </summary>
    internal PortPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType entityType, global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner)
        : this(entityType, PortPart.DefaultName(owner, entityType.Name), owner)
    {
    }

    /// <summary>
    /// Main construction path. The port type is passed to the base as a SoftwareSystemEntityType,
    /// together with a null second argument, the name and the owning component type. Afterwards the
    /// per-instance initialiser runs.
    /// </summary>
    protected PortPart(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType entityType, 
                     string name, 
                     global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType owner)
        : base((global::torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType)entityType, 
               null, 
		       name, owner)
    {
        // Runs only on this construction path. The copy constructor and the ORInitialize
        // constructor do not call it.
        this.InitializeByConstructor();       
    }
    #endregion
    
    /// <summary>
    /// Adds every port icon from PortInfomation.AllIcons to the images the base supplies, so the
    /// dictionary holds both sets.
    /// </summary>
    public override torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
    {
        get{ return base.EntityImages.AddRange(PortInfomation.AllIcons);}
    }

    /// <summary>
    /// Lets the port type choose the image when it can: that happens only if CheckGetPortEntityType
    /// passes in Bool mode and the type is non-null. Otherwise it falls back to
    /// PortInfomation.DefaultIcon, so this getter itself does not throw when the type is missing.
    /// </summary>
    public override global::System.Collections.Generic.KeyValuePair<string, global::System.Drawing.Image> DefaultImageInformation {
        get {
			// CheckGetPortEntityType() runs first, so the throwing PortEntityType getter in the
			// same condition is reached only after the non-throwing check has passed.
			if (this.CheckGetPortEntityType() && this.PortEntityType != null) return this.PortEntityType.DefaultImageInformation;
			return PortInfomation.DefaultIcon;
        }
    }

    /// <summary>
    /// Forwards removal to the port type, so the interface leaves the type and therefore every part
    /// of that type, not just this one. PortEntityType is read through its throwing getter, so a
    /// type that cannot be read raises instead of returning false.
    /// </summary>
    public bool RemoveInterface(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfacePart)
    {
        return this.PortEntityType.RemoveInterface(interfacePart);
    }
    /// <summary>
    /// Check counterpart to RemoveInterface. It reports rather than throws when the port type is
    /// absent, then defers to the port type's own check.
    /// </summary>
    public bool CheckRemoveInterface(global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart interfacePart, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool isValid = true;
        // A null type is reported with the library-relevant value message and stops the check
        // early. The &= with the handler's result means the returned value is exactly what
        // DoErrorHandlingMethodCheck gives back.
        if (this.PortEntityType == null)
        {
            isValid &= this.DoErrorHandlingMethodCheck(global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.LibRelevantValueNameErrorProviderString, errorHandling, messages);   
            return isValid;
        }
        // With a type present, the result and any messages come only from
        // PortType.CheckRemoveInterface. This part adds nothing of its own.
        return this.PortEntityType.CheckRemoveInterface(interfacePart, errorHandling, messages);
    }    
    /// <summary>
    /// Delegates to the port type. The answer depends on the type's interfaces, not on anything
    /// stored in this part.
    /// </summary>
    public bool IsInterfaceElementIncluded(global::torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.InterfaceElementPart element)
    {
        return this.PortEntityType.IsInterfaceElementIncluded(element);
    }     
    /// <summary>
    /// True when the owning type cannot be read, is null, or is itself a library entity type. For
    /// example, an owner type that reads fine and has IsLibEntityType false gives false. An owner
    /// whose type check fails gives true without reading OwnerType at all.
    /// </summary>
    public bool IsPartLibraryRelevant
    {
        get
        { 
            // The || chain short-circuits in order, so OwnerType is read only when
            // CheckGetOwnerType succeeded, and IsLibEntityType only when OwnerType is non-null.
            return (!this.CheckGetOwnerType() || (this.OwnerType == null) || this.OwnerType.IsLibEntityType);
        }
    }

    /// <summary>
    /// Resolves the namespace used by the Namespace property after CheckGetNamespace has passed.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace GetNamespace()
    {
        // A port held in a CombinedPortCollection is not directly inside a namespace. Its
        // namespace is the collection's own owner.
        if (this.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CombinedPortCollection)
        {
            // The as-cast gives null when the collection's owner is not a Namespace.
            // InternalCheckGetNamespace reports that case before this getter is reached through
            // TryGetNamespace.
            return this.Owner.Owner as Namespace;
        }
        else
        {
            return base.Namespace;
        }
    }
    /// <summary>
    /// Validation that matches GetNamespace branch for branch, so the getter is only used when its
    /// branch can succeed.
    /// </summary>
    internal override bool InternalCheckGetNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool isValid = true;
        if (this.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CombinedPortCollection)
        {
            // The collection's owner must be readable. isValid is true on entry, so this line
            // simply takes the result of CheckGetOwner.
            isValid = isValid && this.Owner.CheckGetOwner(errorHandling, messages);
            // Even with a readable owner, a non-Namespace owner is reported under the NamespaceGui
            // key with the owner-not-defined message. The &= keeps any earlier false.
            if (!(this.Owner.Owner is Namespace))
            {
                isValid &= this.DoErrorHandlingGetter(Port.PortPart.NamespacePropertyName, global::torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.InternalCheckGetNamespaceOwnerNotDefinedErrorMessage, null, errorHandling, messages);
            }
        }
        else
        {
            // Ports owned in the ordinary way use the base namespace rules unchanged.
            isValid = isValid && base.InternalCheckGetNamespace(errorHandling, messages);
        }
        return isValid;
    }
    
    /// <summary>
    /// Base hook for default naming inside a namespace context. It reuses the port naming rule with
    /// no proposed name.
    /// </summary>
    protected override string CreateDefaultName(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace namespaceContext)
    {
        return PortPart.DefaultName(namespaceContext);
    }
    /// <summary>
    /// Shown in the Debug category. It builds the visible path from the owning element rather than
    /// from the collection when the port sits in a CombinedPortCollection.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public override Pathname VisibleQualifiedName
    {
        get
        {
            // All five conditions must hold: the owner is readable and non-null, the owner is a
            // CombinedPortCollection, that collection's owner is readable and non-null, and that
            // owner is an INamedEntity. Anything else falls to the base path.
            if (this.CheckGetOwner() && this.Owner != null && this.Owner is CombinedPortCollection
                && this.Owner.CheckGetOwner()
                && this.Owner.Owner != null && this.Owner.Owner is INamedEntity )
            {
                    if (CheckGetName())
                    {
                        // Appends this port's name as one segment to the named owner's path. For
                        // example, an owner path with segments Pkg and Comp and a port named P1
                        // gives Pkg, Comp, P1, so the collection itself never appears in the path.
                        // The owner is cast to NamedEntity, not only INamedEntity.
                        return ((NamedEntity)this.Owner.Owner).VisibleQualifiedName.AppendPathSegment(this.Name);
                    }
                    else
                    {
                        // When the name cannot be read, the result is an empty Pathname rather
                        // than an exception.
                        return new Pathname(""); //get name failed
                    }
            }
            else
            {
                // Ordinary ownership keeps the base qualified-name behaviour.
                return base.VisibleQualifiedName;
            }
        }
    }

    /// <summary>
    /// Construction path taking an ORInitialize. It passes the argument to the base only and does
    /// not run InitializeByConstructor. Loaded instances then go through InitializeByORMapper.
    /// </summary>
    public PortPart(global::torneTec.SystemDesk.Entities.EntityFoundation.ORInitialize init): base(init)
    {
    }

    #region Copy
    
    /// <summary>
    /// Copy constructor. The base copies its own state first, which includes the port type and
    /// library reference held in the base, and then this class copies isPortUnused.
    /// </summary>
    protected PortPart(PortPart source, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
       : base(source, copyKind, copyProtocol)
    {
        // Deep and shallow copy are handled the same way at this level, since the only local value
        // is a bool.
        switch (copyKind)
        {
            case CopyKind.DeepCopy:
                this.InitializePrimitivesForCopy(source);
                break;
            case CopyKind.ShallowCopy:
				this.InitializePrimitivesForCopy(source);
                break;
            default:
                // Any other CopyKind value, such as an out-of-range cast, is rejected with an
                // ArgumentException naming the value. The object is then left unconstructed.
                string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                throw new global::System.ArgumentException(message);
        }
    }
    #endregion
    
    /// <summary>
    /// Availability check shared by the Clients getter chain: the port type must be readable and
    /// non-null. It is called from CheckGetClients before the port type's own check, so the port
    /// type is never dereferenced while null.
    /// </summary>
    private bool CheckClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        // Reading the type check with the caller's mode means a type-check failure is already
        // reported in that mode. This method then adds its own report only for the
        // readable-but-null case.
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        // The PortEntityType getter repeats the type check in throwing mode. Since it just passed,
        // the getter normally returns the stored value, null included.
        if (ok && PortEntityType == null)
        {
            ok = false;
            // The switch has no Bool case. In Bool mode nothing is thrown or recorded, and the
            // method only falls through to the message and the false result. The ThrowException
            // case needs no break because it leaves by throwing.
            switch (errorHandling)
            {
                // In throwing mode the exception is raised before any message container is
                // touched, so messages[0] gets nothing in that mode.
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Clients", "PortEntityType");
                // Formats the shared not-available text with "Clients" and files it under the
                // ClientsGui key for the error provider.
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Clients");
                    PropertyErrorMessages.Append(ClientsPropertyName, errorProviderMessage);
                    break;
            }
            // Only the first container receives the message, and only if one was passed. For
            // example, with AppendErrorProvider, a null type and two containers, ClientsGui gets
            // the text, messages[0] gets one PropertyNotAvailableErrorMessage("Clients",
            // "PortEntityType"), messages[1] is untouched, and the result is false.
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Clients", "PortEntityType"));
            }
        }
        return ok;
    }
    
    /// <summary>
    /// Same availability rule as CheckClients, applied to ClientServerInterfaces. Errors go under
    /// ClientServerInterfacesGui and name the property as "ClientServerInterfaces".
    /// </summary>
    private bool CheckClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ClientServerInterfaces", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ClientServerInterfaces");
                    PropertyErrorMessages.Append(ClientServerInterfacesPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ClientServerInterfaces", "PortEntityType"));
            }
        }
        return ok;
    }
    

    /// <summary>
    /// Full precondition for reading Clients: clear the old provider entry, confirm the port type
    /// exists, then ask the port type itself.
    /// </summary>
    internal bool CheckGetClients(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        // Clearing first means a stale message from an earlier failed read disappears as soon as a
        // later check passes.
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ClientsPropertyName);
        }
        // If the port type is missing, the reason has already been reported in CheckClients, and
        // the port type's own check is skipped.
        bool ok = CheckClients(errorHandling, messages);
        if (ok)
        {
            // Delegates to the port type's check with the same mode and containers, so any
            // messages it produces land in the same containers.
            ok = ok && PortEntityType.CheckGetClients(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 // The port type records its errors under the same Gui key. Its text is read back
                 // through IDataErrorInfo and appended to this part's entry, so a GUI bound to the
                 // part shows the type's reason.
                 PropertyErrorMessages.Append(ClientsPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ClientsPropertyName]);
            }
        }
        return ok;
    }

    /// <summary>
    /// Bool-mode entry point. It returns false on failure without throwing and without touching the
    /// error provider.
    /// </summary>
    public bool CheckGetClients(params EntityMessageContainer[] messages)
    {
        return this.CheckGetClients(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same three-step pattern as CheckGetClients for ClientServerInterfaces: clear the entry,
    /// check availability, then check the port type and copy its error text on failure.
    /// </summary>
    internal bool CheckGetClientServerInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ClientServerInterfacesPropertyName);
        }
        bool ok = CheckClientServerInterfaces(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetClientServerInterfaces(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ClientServerInterfacesPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ClientServerInterfacesPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetClientServerInterfaces(params EntityMessageContainer[] messages)
    {
        return this.CheckGetClientServerInterfaces(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for Interfaces. The availability check is CheckInterfaces, and the copied text
    /// comes from the port type's InterfacesGui entry.
    /// </summary>
    internal bool CheckGetInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(InterfacesPropertyName);
        }
        bool ok = CheckInterfaces(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetInterfaces(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(InterfacesPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.InterfacesPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetInterfaces(params EntityMessageContainer[] messages)
    {
        return this.CheckGetInterfaces(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for IsClientIncluded. On failure, TryGetIsClientIncluded reports false as the
    /// value, which a caller cannot tell apart from a real false without the return value.
    /// </summary>
    internal bool CheckGetIsClientIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(IsClientIncludedPropertyName);
        }
        bool ok = CheckIsClientIncluded(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetIsClientIncluded(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(IsClientIncludedPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.IsClientIncludedPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetIsClientIncluded(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsClientIncluded(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// IsPortUnused is local, so there is nothing to check. After clearing the stale provider
    /// entry, the read always succeeds.
    /// </summary>
    internal bool CheckGetIsPortUnused(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(IsPortUnusedPropertyName);
        }
        // Always true, so TryGetIsPortUnused always returns the stored flag, and the IsPortUnused
        // getter never throws on reading.
        return true;
    }

    public bool CheckGetIsPortUnused(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsPortUnused(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for IsRequiredInterfaceIncluded: check availability, then the port type's own
    /// check, then copy the port type's text under IsRequiredInterfaceIncludedGui on failure.
    /// </summary>
    internal bool CheckGetIsRequiredInterfaceIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(IsRequiredInterfaceIncludedPropertyName);
        }
        bool ok = CheckIsRequiredInterfaceIncluded(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetIsRequiredInterfaceIncluded(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(IsRequiredInterfaceIncludedPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.IsRequiredInterfaceIncludedPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetIsRequiredInterfaceIncluded(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsRequiredInterfaceIncluded(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for IsServerIncluded, mirroring the client variant above.
    /// </summary>
    internal bool CheckGetIsServerIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(IsServerIncludedPropertyName);
        }
        bool ok = CheckIsServerIncluded(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetIsServerIncluded(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(IsServerIncludedPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.IsServerIncludedPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetIsServerIncluded(params EntityMessageContainer[] messages)
    {
        return this.CheckGetIsServerIncluded(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for ModeReceiver. The value is one of the port type's typed interface lists,
    /// returned as the type holds it.
    /// </summary>
    internal bool CheckGetModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ModeReceiverPropertyName);
        }
        bool ok = CheckModeReceiver(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetModeReceiver(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ModeReceiverPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ModeReceiverPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetModeReceiver(params EntityMessageContainer[] messages)
    {
        return this.CheckGetModeReceiver(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for ModeSender.
    /// </summary>
    internal bool CheckGetModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ModeSenderPropertyName);
        }
        bool ok = CheckModeSender(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetModeSender(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ModeSenderPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ModeSenderPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetModeSender(params EntityMessageContainer[] messages)
    {
        return this.CheckGetModeSender(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for ModeSwitchInterfaces, whose value is a named union list of mode switch
    /// interface parts.
    /// </summary>
    internal bool CheckGetModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ModeSwitchInterfacesPropertyName);
        }
        bool ok = CheckModeSwitchInterfaces(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetModeSwitchInterfaces(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ModeSwitchInterfacesPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ModeSwitchInterfacesPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetModeSwitchInterfaces(params EntityMessageContainer[] messages)
    {
        return this.CheckGetModeSwitchInterfaces(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Overrides the base namespace check so that the CombinedPortCollection case in
    /// InternalCheckGetNamespace is used. The NamespaceGui entry is cleared first in error-provider
    /// mode.
    /// </summary>
    internal override bool CheckGetNamespace(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(NamespacePropertyName);
        }
        // Nothing is asked of the port type here: the namespace depends only on ownership.
        bool ok = InternalCheckGetNamespace(errorHandling, messages);
        return ok;
    }

    /// <summary>
    /// Bool-mode override, so base callers of CheckGetNamespace also get the port-specific rule.
    /// </summary>
    public override bool CheckGetNamespace(params EntityMessageContainer[] messages)
    {
        return this.CheckGetNamespace(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for PortClass. On a failed read, TryGetPortClass falls back to
    /// PortClassEnum.Client.
    /// </summary>
    internal bool CheckGetPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(PortClassPropertyName);
        }
        bool ok = CheckPortClass(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetPortClass(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(PortClassPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.PortClassPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetPortClass(params EntityMessageContainer[] messages)
    {
        return this.CheckGetPortClass(ErrorHandlingEnum.Bool, messages);
    }

    /// <summary>
    /// Bool-mode check for the port type. The other property checks call the mode-taking overload
    /// before they dereference PortEntityType.
    /// </summary>
    public bool CheckGetPortEntityType(params EntityMessageContainer[] messages)
    {
        return this.CheckGetPortEntityType(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// The port type is valid only if the base entity type can be read and, after that, satisfies
    /// the subsetting check as a PortType.
    /// </summary>
    internal bool CheckGetPortEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(PortEntityTypePropertyName);
        }
        // Failure of the base check stops the chain, because && short-circuits, so
        // InternalCheckGetPortEntityType never sees an unreadable base value.
        bool ok = CheckGetSoftwareComponentsEntityType(errorHandling, messages);
        // Note that this can pass while the stored type is null. That is why every availability
        // check tests PortEntityType == null separately.
        ok = ok && this.InternalCheckGetPortEntityType(errorHandling, messages);
        return ok;
    }

    /// <summary>
    /// Bool-mode check for reading the library reference.
    /// </summary>
    public bool CheckGetPortLibraryReference(params EntityMessageContainer[] messages)
    {
        return this.CheckGetPortLibraryReference(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// The library reference is the base's SoftwareComponentsLibraryReference. Reading it needs
    /// only the base check after the PortLibraryReferenceGui entry is cleared.
    /// </summary>
    internal bool CheckGetPortLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(PortLibraryReferencePropertyName);
        }
        bool ok = CheckGetSoftwareComponentsLibraryReference(errorHandling, messages);
        return ok;
    }
    
    /// <summary>
    /// Same pattern for Receiver.
    /// </summary>
    internal bool CheckGetReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ReceiverPropertyName);
        }
        bool ok = CheckReceiver(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetReceiver(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ReceiverPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ReceiverPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetReceiver(params EntityMessageContainer[] messages)
    {
        return this.CheckGetReceiver(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for Sender.
    /// </summary>
    internal bool CheckGetSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(SenderPropertyName);
        }
        bool ok = CheckSender(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetSender(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(SenderPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.SenderPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetSender(params EntityMessageContainer[] messages)
    {
        return this.CheckGetSender(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for SenderReceiverInterfaces.
    /// </summary>
    internal bool CheckGetSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(SenderReceiverInterfacesPropertyName);
        }
        bool ok = CheckSenderReceiverInterfaces(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetSenderReceiverInterfaces(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(SenderReceiverInterfacesPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.SenderReceiverInterfacesPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetSenderReceiverInterfaces(params EntityMessageContainer[] messages)
    {
        return this.CheckGetSenderReceiverInterfaces(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Same pattern for Server, the last of the read-through checks.
    /// </summary>
    internal bool CheckGetServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(ServerPropertyName);
        }
        bool ok = CheckServer(errorHandling, messages);
        if (ok)
        {
            ok = ok && PortEntityType.CheckGetServer(errorHandling, messages);
            if (!ok && errorHandling == ErrorHandlingEnum.AppendErrorProvider)
            {
                 PropertyErrorMessages.Append(ServerPropertyName, ((IDataErrorInfo)PortEntityType)[Port.PortPart.ServerPropertyName]);
            }
        }
        return ok;
    }

    public bool CheckGetServer(params EntityMessageContainer[] messages)
    {
        return this.CheckGetServer(ErrorHandlingEnum.Bool, messages);
    }
    
    /// <summary>
    /// Availability check for Interfaces, with the same switch and first-container rule as
    /// CheckClients and keys InterfacesGui and "Interfaces".
    /// </summary>
    private bool CheckInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Interfaces", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Interfaces");
                    PropertyErrorMessages.Append(InterfacesPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Interfaces", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for IsClientIncluded. Keys IsClientIncludedGui and "IsClientIncluded".
    /// </summary>
    private bool CheckIsClientIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("IsClientIncluded", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsClientIncluded");
                    PropertyErrorMessages.Append(IsClientIncludedPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsClientIncluded", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for IsRequiredInterfaceIncluded. Keys IsRequiredInterfaceIncludedGui and
    /// "IsRequiredInterfaceIncluded".
    /// </summary>
    private bool CheckIsRequiredInterfaceIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("IsRequiredInterfaceIncluded", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsRequiredInterfaceIncluded");
                    PropertyErrorMessages.Append(IsRequiredInterfaceIncludedPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsRequiredInterfaceIncluded", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for IsServerIncluded. Keys IsServerIncludedGui and "IsServerIncluded".
    /// </summary>
    private bool CheckIsServerIncluded(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("IsServerIncluded", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsServerIncluded");
                    PropertyErrorMessages.Append(IsServerIncludedPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("IsServerIncluded", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for ModeReceiver. Keys ModeReceiverGui and "ModeReceiver".
    /// </summary>
    private bool CheckModeReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ModeReceiver", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeReceiver");
                    PropertyErrorMessages.Append(ModeReceiverPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeReceiver", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for ModeSender. Keys ModeSenderGui and "ModeSender".
    /// </summary>
    private bool CheckModeSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ModeSender", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeSender");
                    PropertyErrorMessages.Append(ModeSenderPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeSender", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for ModeSwitchInterfaces. Keys ModeSwitchInterfacesGui and
    /// "ModeSwitchInterfaces".
    /// </summary>
    private bool CheckModeSwitchInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("ModeSwitchInterfaces", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "ModeSwitchInterfaces");
                    PropertyErrorMessages.Append(ModeSwitchInterfacesPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("ModeSwitchInterfaces", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for PortClass. Keys PortClassGui and "PortClass".
    /// </summary>
    private bool CheckPortClass(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("PortClass", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "PortClass");
                    PropertyErrorMessages.Append(PortClassPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("PortClass", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for Receiver. Keys ReceiverGui and "Receiver".
    /// </summary>
    private bool CheckReceiver(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Receiver", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Receiver");
                    PropertyErrorMessages.Append(ReceiverPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Receiver", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for Sender. Keys SenderGui and "Sender".
    /// </summary>
    private bool CheckSender(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Sender", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Sender");
                    PropertyErrorMessages.Append(SenderPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Sender", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for SenderReceiverInterfaces. Keys SenderReceiverInterfacesGui and
    /// "SenderReceiverInterfaces".
    /// </summary>
    private bool CheckSenderReceiverInterfaces(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("SenderReceiverInterfaces", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "SenderReceiverInterfaces");
                    PropertyErrorMessages.Append(SenderReceiverInterfacesPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("SenderReceiverInterfaces", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Availability check for Server. Keys ServerGui and "Server".
    /// </summary>
    private bool CheckServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = this.CheckGetPortEntityType(errorHandling, messages);
        if (ok && PortEntityType == null)
        {
            ok = false;
            switch (errorHandling)
            {
                case ErrorHandlingEnum.ThrowException: throw new torneTec.SystemDesk.Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("Server", "PortEntityType");
                case ErrorHandlingEnum.AppendErrorProvider:
                    string errorProviderMessage = string.Format(torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "Server");
                    PropertyErrorMessages.Append(ServerPropertyName, errorProviderMessage);
                    break;
            }
            if (messages != null && messages.Length > 0)
            {
                messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Server", "PortEntityType"));
            }
        }
        return ok;
    }
    /// <summary>
    /// Any bool is accepted. The only condition for setting the flag is that the element is
    /// writeable; value itself is not inspected.
    /// </summary>
    internal bool CheckSetIsPortUnused(bool value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(IsPortUnusedPropertyName);
        }
        // CheckIsWriteable reports in the caller's mode. In throwing mode a non-writeable part
        // raises here, before SetIsPortUnused can record an undo step.
        bool ok = this.CheckIsWriteable(errorHandling, messages);
        return ok;
    }
    /// <summary>
    /// Bool-mode check for setting IsPortUnused.
    /// </summary>
    public bool CheckSetIsPortUnused(bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.CheckSetIsPortUnused(value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Bool-mode check for setting the port type.
    /// </summary>
    public bool CheckSetPortEntityType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.CheckSetPortEntityType(value, ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Setting the port type needs a writeable part, and after that acceptance of the value by the
    /// base entity-type setter check, in that order.
    /// </summary>
    internal bool CheckSetPortEntityType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(PortEntityTypePropertyName);
        }
        bool ok = CheckIsWriteable(errorHandling, messages);
        // Because of the short-circuit, the value is offered to the base check only when the part
        // is writeable. The base check sees the PortType as the software components entity type it
        // will be stored as.
        ok = ok && CheckSetSoftwareComponentsEntityType(value, errorHandling, messages);
        return ok;
    }
    /// <summary>
    /// Bool-mode check for setting the library reference.
    /// </summary>
    public bool CheckSetPortLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.CheckSetPortLibraryReference(value, ErrorHandlingEnum.Bool, messages);
    }

    /// <summary>
    /// Mirrors the port type setter check: the part must be writeable, and after that the base
    /// library-reference check runs on the value.
    /// </summary>
    internal bool CheckSetPortLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        if (errorHandling == ErrorHandlingEnum.AppendErrorProvider)
        {
            PropertyErrorMessages.Remove(PortLibraryReferencePropertyName);
        }
        bool ok = CheckIsWriteable(errorHandling, messages);
        ok = ok && CheckSetSoftwareComponentsLibraryReference(value, errorHandling, messages);
        return ok;
    }    
    /// <summary>
    /// Throwing read of the port type's client list. With ThrowException, a missing port type
    /// surfaces as PropertyNotAvailableException rather than a null result.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ClientInterfaceList Clients
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ClientInterfaceList retValue;
            this.TryGetClients(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's client-server interfaces.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart> ClientServerInterfaces
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart> retValue;
            this.TryGetClientServerInterfaces(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    
    /// <summary>
    /// Reached only through TryGetClients after CheckGetClients passed, so PortEntityType is known
    /// to be non-null here.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ClientInterfaceList GetClients()
    {
        return this.PortEntityType.Clients;
    }

    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart> GetClientServerInterfaces()
    {
        return this.PortEntityType.ClientServerInterfaces;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.InterfaceList GetInterfaces()
    {
        return this.PortEntityType.Interfaces;
    }
    
    private bool GetIsClientIncluded()
    {
        return this.PortEntityType.IsClientIncluded;
    }
    /// <summary>
    /// Returns the local flag. This is the only private getter that does not go through the port
    /// type.
    /// </summary>
    private bool GetIsPortUnused()
    {
        return this.isPortUnused;
    }
    
    private bool GetIsRequiredInterfaceIncluded()
    {
        return this.PortEntityType.IsRequiredInterfaceIncluded;
    }
    
    private bool GetIsServerIncluded()
    {
        return this.PortEntityType.IsServerIncluded;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeReceiverInterfaceList GetModeReceiver()
    {
        return this.PortEntityType.ModeReceiver;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeSenderInterfaceList GetModeSender()
    {
        return this.PortEntityType.ModeSender;
    }
    
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart> GetModeSwitchInterfaces()
    {
        return this.PortEntityType.ModeSwitchInterfaces;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum GetPortClass()
    {
        return this.PortEntityType.PortClass;
    }
    
    /// <summary>
    /// Casts the base value. The preceding CheckGetPortEntityType includes the PortType subsetting
    /// check, and a stored value of another type would make this cast throw InvalidCastException.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType GetPortEntityType()
    {
        return (global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType)this.SoftwareComponentsEntityType;
    }

    /// <summary>
    /// The library reference lives in the base, so no cast is needed.
    /// </summary>
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference GetPortLibraryReference()
    {
        return this.SoftwareComponentsLibraryReference;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ReceiverInterfaceList GetReceiver()
    {
        return this.PortEntityType.Receiver;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.SenderInterfaceList GetSender()
    {
        return this.PortEntityType.Sender;
    }
    
    private global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart> GetSenderReceiverInterfaces()
    {
        return this.PortEntityType.SenderReceiverInterfaces;
    }
    
    private global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ServerInterfaceList GetServer()
    {
        return this.PortEntityType.Server;
    }

    /// <summary>
    /// No per-instance setup at this level. Only the protected constructor calls it.
    /// </summary>
    private void InitializeByConstructor()
    {
    }

    /// <summary>
    /// Adds nothing to the base mapper initialisation. isPortUnused is not set here and keeps
    /// whatever value it holds at this point.
    /// </summary>
    public override void InitializeByORMapper()
    {
        base.InitializeByORMapper();
    }
    /// <summary>
    /// Copies the single local bool from the source. The port type and library reference come
    /// across through the base copy constructor.
    /// </summary>
    private void InitializePrimitivesForCopy(PortPart source)
    {
        this.isPortUnused = source.isPortUnused;
    }
    /// <summary>
    /// Throwing read of the port type's interface list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.InterfaceList Interfaces
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.InterfaceList retValue;
            this.TryGetInterfaces(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// The value lives in SoftwareComponentsEntityType but is exposed as PortEntityType. Both names
    /// go to the generic subsetted-property check so that its reports can name the port-level
    /// property.
    /// </summary>
    internal bool InternalCheckGetPortEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        return EntityBase.CheckGetSubsettedProperty<torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType>(SoftwareComponentsEntityType, "SoftwareComponentsEntityType", "PortEntityType", this, errorHandling, messages);
    }
    
    /// <summary>
    /// Throwing read of whether the port type includes a client.
    /// </summary>
    public bool IsClientIncluded
    {
        get
        { 
            bool retValue;
            this.TryGetIsClientIncluded(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// The only read-write public property backed by local state. Reading never fails, because
    /// CheckGetIsPortUnused always passes.
    /// </summary>
    public bool IsPortUnused
    {
        get
        { 
            bool retValue;
            this.TryGetIsPortUnused(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
        // Throws when the part is not writeable. Otherwise the change goes through SetIsPortUnused
        // with undo support and a notification.
        set
        { 
            this.TrySetIsPortUnused(value, ErrorHandlingEnum.ThrowException);
        }
    }
    
    /// <summary>
    /// Throwing read of whether the port type includes a required interface.
    /// </summary>
    public bool IsRequiredInterfaceIncluded
    {
        get
        { 
            bool retValue;
            this.TryGetIsRequiredInterfaceIncluded(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    
    /// <summary>
    /// Throwing read of whether the port type includes a server.
    /// </summary>
    public bool IsServerIncluded
    {
        get
        { 
            bool retValue;
            this.TryGetIsServerIncluded(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's mode receiver list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeReceiverInterfaceList ModeReceiver
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeReceiverInterfaceList retValue;
            this.TryGetModeReceiver(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's mode sender list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeSenderInterfaceList ModeSender
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeSenderInterfaceList retValue;
            this.TryGetModeSender(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's mode switch interfaces.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart> ModeSwitchInterfaces
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart> retValue;
            this.TryGetModeSwitchInterfaces(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    
    /// <summary>
    /// Overrides the namespace so that reads go through the port-specific check and GetNamespace. A
    /// port in a CombinedPortCollection therefore reports its collection owner's namespace.
    /// </summary>
    public override global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace Namespace
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace retValue;
            this.TryGetNamespace(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's class.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum PortClass
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum retValue;
            this.TryGetPortClass(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Virtual and shown in the Debug category. The getter throws on failure. The setter is
    /// protected, so only this class hierarchy can swap the port type through this property.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType PortEntityType
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType retValue;
            this.TryGetPortEntityType(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
        // Runs the writeable and base-value checks in throwing mode before SetPortEntityType
        // stores the value.
        protected set
        { 
            this.TrySetPortEntityType(value, ErrorHandlingEnum.ThrowException);
        }
    }
    /// <summary>
    /// Library reference of the port, stored in the base. Reads and protected writes both use
    /// throwing mode.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference PortLibraryReference
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference retValue;
            this.TryGetPortLibraryReference(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
        protected set
        { 
            this.TrySetPortLibraryReference(value, ErrorHandlingEnum.ThrowException);
        }
    }

    /// <summary>
    /// Resolves the library reference to the PortType it points at. The result is null when the
    /// target is not a PortType.
    /// </summary>
    [System.ComponentModel.Category("Debug")]
    public virtual torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType PortLibraryReferenceTarget
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference retValue;
            this.TryGetPortLibraryReference(out retValue, ErrorHandlingEnum.ThrowException);
            // The as-cast returns null instead of throwing for a target of another type.
            return retValue.Target as torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType;
        }
    }
    /// <summary>
    /// Extends the base change-forwarding list, so that property changes raised on the port type
    /// reappear as changes of the same-named properties on this part.
    /// </summary>
    internal override global::System.Collections.Generic.IEnumerable<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
    {
        get
        {
            List<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem> allItems = new List<global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);
            // Wrappers are added only while the port type check passes. When it fails, only the
            // base items are returned and no port-type changes are forwarded.
            if (this.CheckGetPortEntityType())
            {
                // Each wrapper pairs a port type property with the part property of the same name.
                // Fourteen pairs follow, one for each read-through property, and IsPortUnused is
                // not among them because it is local.
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "Clients", "Clients"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "ClientServerInterfaces", "ClientServerInterfaces"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "Interfaces", "Interfaces"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "IsClientIncluded", "IsClientIncluded"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "IsRequiredInterfaceIncluded", "IsRequiredInterfaceIncluded"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "IsServerIncluded", "IsServerIncluded"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "ModeReceiver", "ModeReceiver"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "ModeSender", "ModeSender"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "ModeSwitchInterfaces", "ModeSwitchInterfaces"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "PortClass", "PortClass"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "Receiver", "Receiver"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "Sender", "Sender"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "SenderReceiverInterfaces", "SenderReceiverInterfaces"));
                allItems.Add(new global::torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem(this.PortEntityType, "Server", "Server"));
            }
            // A fresh list is built on each read, so the set follows the current port type rather
            // than the one present at construction.
            return allItems;
        }
    }
    /// <summary>
    /// Throwing read of the port type's receiver list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ReceiverInterfaceList Receiver
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ReceiverInterfaceList retValue;
            this.TryGetReceiver(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's sender list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.SenderInterfaceList Sender
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.SenderInterfaceList retValue;
            this.TryGetSender(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's sender-receiver interfaces.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart> SenderReceiverInterfaces
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart> retValue;
            this.TryGetSenderReceiverInterfaces(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }
    /// <summary>
    /// Throwing read of the port type's server list.
    /// </summary>
    public global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ServerInterfaceList Server
    {
        get
        { 
            global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ServerInterfaceList retValue;
            this.TryGetServer(out retValue, ErrorHandlingEnum.ThrowException);
            return retValue;
        }
    }

    /// <summary>
    /// Raw setter with no permission check. Callers outside TrySetIsPortUnused must have checked
    /// writeability themselves.
    /// </summary>
    internal void SetIsPortUnused(bool value)
    {
        // Acts only on an actual change. For example, setting true when the flag is false records
        // an undo command from false to true, stores true and raises IsPortUnused. Setting true
        // again does nothing and leaves no undo entry.
        if (this.isPortUnused != value)
        {
            // The command is created before the assignment, while this.isPortUnused still holds
            // the old value that undo must restore.
            EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "IsPortUnused", this.isPortUnused, value);
            this.isPortUnused = value;
            NotifyPropertyChanged("IsPortUnused");
        }
    }
    /// <summary>
    /// Writes the base property under its port name. Equality is tested against the stored base
    /// value, and the PortEntityType notification is raised only when that value changes.
    /// </summary>
    internal void SetPortEntityType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value)
    {
        if (this.SoftwareComponentsEntityType != value)
        {
            this.SoftwareComponentsEntityType = value;
            NotifyPropertyChanged("PortEntityType");
        }
    }
    /// <summary>
    /// Same as SetPortEntityType for the library reference. It notifies PortLibraryReference only
    /// on a change.
    /// </summary>
    internal void SetPortLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value)
    {
        if (this.SoftwareComponentsLibraryReference != value)
        {
            this.SoftwareComponentsLibraryReference = value;
            NotifyPropertyChanged("PortLibraryReference");
        }
    }
    /// <summary>
    /// Internal TryGet form shared by the Clients getter (throwing mode) and the public Bool
    /// overload. On failure the out value is null and the result false.
    /// </summary>
    private bool TryGetClients(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ClientInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetClients(errorHandling, messages))
        {
            value = this.GetClients();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    /// <summary>
    /// Bool-mode try read. The caller gets false and a null list instead of an exception.
    /// </summary>
    public bool TryGetClients(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ClientInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetClients(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetClientServerInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart> value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetClientServerInterfaces(errorHandling, messages))
        {
            value = this.GetClientServerInterfaces();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetClientServerInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart> value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetClientServerInterfaces(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetInterfaces(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.InterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetInterfaces(errorHandling, messages))
        {
            value = this.GetInterfaces();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetInterfaces(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.InterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetInterfaces(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetIsClientIncluded(out bool value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetIsClientIncluded(errorHandling, messages))
        {
            value = this.GetIsClientIncluded();
        }
        else
        {
            ok = false;
            value = false;
        }
        return ok;
    }
    public bool TryGetIsClientIncluded(out bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetIsClientIncluded(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// CheckGetIsPortUnused never fails, so the else branch here is not reached with the shown
    /// checks, and the result is always true.
    /// </summary>
    private bool TryGetIsPortUnused(out bool value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetIsPortUnused(errorHandling, messages))
        {
            value = this.GetIsPortUnused();
        }
        else
        {
            ok = false;
            value = false;
        }
        return ok;
    }
    public bool TryGetIsPortUnused(out bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetIsPortUnused(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetIsRequiredInterfaceIncluded(out bool value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetIsRequiredInterfaceIncluded(errorHandling, messages))
        {
            value = this.GetIsRequiredInterfaceIncluded();
        }
        else
        {
            ok = false;
            value = false;
        }
        return ok;
    }
    public bool TryGetIsRequiredInterfaceIncluded(out bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetIsRequiredInterfaceIncluded(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetIsServerIncluded(out bool value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetIsServerIncluded(errorHandling, messages))
        {
            value = this.GetIsServerIncluded();
        }
        else
        {
            ok = false;
            value = false;
        }
        return ok;
    }
    public bool TryGetIsServerIncluded(out bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetIsServerIncluded(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetModeReceiver(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeReceiverInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetModeReceiver(errorHandling, messages))
        {
            value = this.GetModeReceiver();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetModeReceiver(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeReceiverInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetModeReceiver(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetModeSender(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeSenderInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetModeSender(errorHandling, messages))
        {
            value = this.GetModeSender();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetModeSender(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ModeSenderInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetModeSender(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetModeSwitchInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart> value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetModeSwitchInterfaces(errorHandling, messages))
        {
            value = this.GetModeSwitchInterfaces();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetModeSwitchInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ModeSwitchInterfacePart> value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetModeSwitchInterfaces(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Read path for the Namespace override. Validation by CheckGetNamespace comes first, then
    /// GetNamespace picks the collection owner or the base namespace.
    /// </summary>
    private bool TryGetNamespace(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetNamespace(errorHandling, messages))
        {
            value = this.GetNamespace();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public override bool TryGetNamespace(out torneTec.SystemDesk.Entities.EntityFoundation.Core.Namespace value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetNamespace(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Try read for PortClass. As an enum it cannot be null, so a sentinel value is used on
    /// failure.
    /// </summary>
    private bool TryGetPortClass(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetPortClass(errorHandling, messages))
        {
            value = this.GetPortClass();
        }
        else
        {
            ok = false;
            // On failure the out value is PortClassEnum.Client. A Bool-mode caller must rely on
            // the returned bool, because Client here does not mean the port type is a client.
            value = global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum.Client;
        }
        return ok;
    }
    public bool TryGetPortClass(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortClassEnum value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetPortClass(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Try read for the port type. The check runs in the caller's mode, and the cast in
    /// GetPortEntityType happens only after it passes.
    /// </summary>
    private bool TryGetPortEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetPortEntityType(errorHandling, messages))
        {
            value = this.GetPortEntityType();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetPortEntityType(out torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetPortEntityType(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Try read for the library reference. Only the base library-reference check gates it.
    /// </summary>
    private bool TryGetPortLibraryReference(out global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetPortLibraryReference(errorHandling, messages))
        {
            value = this.GetPortLibraryReference();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetPortLibraryReference(out global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetPortLibraryReference(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetReceiver(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ReceiverInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetReceiver(errorHandling, messages))
        {
            value = this.GetReceiver();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetReceiver(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ReceiverInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetReceiver(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetSender(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.SenderInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetSender(errorHandling, messages))
        {
            value = this.GetSender();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetSender(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.SenderInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetSender(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetSenderReceiverInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart> value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetSenderReceiverInterfaces(errorHandling, messages))
        {
            value = this.GetSenderReceiverInterfaces();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetSenderReceiverInterfaces(out global::torneTec.SystemDesk.Entities.EntityFoundation.Collections.INamedUnionEntityList<global::torneTec.SystemDesk.Entities.SoftwareSystems.Interface.SenderReceiverInterfacePart> value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetSenderReceiverInterfaces(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    private bool TryGetServer(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ServerInterfaceList value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckGetServer(errorHandling, messages))
        {
            value = this.GetServer();
        }
        else
        {
            ok = false;
            value = null;
        }
        return ok;
    }
    public bool TryGetServer(out global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType.ServerInterfaceList value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TryGetServer(out value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Check-then-set for the local flag. The flag is changed, with its undo command, only when
    /// CheckSetIsPortUnused passes.
    /// </summary>
    private bool TrySetIsPortUnused(bool value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckSetIsPortUnused(value, errorHandling, messages))
        {
            this.SetIsPortUnused(value);
        }
        else
        {
            ok = false;
        }
        return ok;
    }
    public bool TrySetIsPortUnused(bool value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TrySetIsPortUnused(value, ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Check-then-set for the port type. A failed writeable or base-value check leaves
    /// SoftwareComponentsEntityType unchanged and sends no notification.
    /// </summary>
    private bool TrySetPortEntityType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckSetPortEntityType(value, errorHandling, messages))
        {
            this.SetPortEntityType(value);
        }
        else
        {
            ok = false;
        }
        return ok;
    }
    public bool TrySetPortEntityType(global::torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TrySetPortEntityType(value, ErrorHandlingEnum.Bool, messages);
    }
    /// <summary>
    /// Check-then-set for the library reference, with the same gating as the port type setter.
    /// </summary>
    private bool TrySetPortLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, global::torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        bool ok = true;
        if (this.CheckSetPortLibraryReference(value, errorHandling, messages))
        {
            this.SetPortLibraryReference(value);
        }
        else
        {
            ok = false;
        }
        return ok;
    }
    /// <summary>
    /// Bool-mode public setter. It returns false without throwing when the part is not writeable or
    /// the base check rejects the value.
    /// </summary>
    public bool TrySetPortLibraryReference(global::torneTec.SystemDesk.Entities.EntityFoundation.Core.ObjectReference value, params global::torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages)
    {
        return this.TrySetPortLibraryReference(value, ErrorHandlingEnum.Bool, messages);
    }
}
}
