using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.ComponentModel;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using System.Runtime.Versioning;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour {
  /// <summary>
  /// Is created by a SoftwareComponent by the implementation of a PortOperationServer.
  /// </summary>
  [Serializable]
  [NotificationDelegation("AssociatedServer", "AssociatedOperation")]
  public class OperationInvokedEvent : OperationRelatedRteEvent {
    /// <summary>Contains the icon provided by the entity for default use.</summary>
    public static readonly KeyValuePair<string, Image> DefaultIcon = new KeyValuePair<string, Image>("Entities.SoftwareSystems.OperationInvokedEventIcon", SoftwareSystemsResources.OperationInvokedEventIcon);

    /// <summary>Contains all entity spesific custom small icons.</summary>
    public static readonly KeyValuePair<string, Image>[] AllIcons = new KeyValuePair<string, Image>[] { DefaultIcon };

    /// <summary>The current variant value of the entity.</summary>
    private Guid variantValue;
    /// <summary>The name of the corresponding GUI property.</summary>
    private const string AssociatedServerPropertyName = "AssociatedServerGui";

    /// <summary>
    /// Gets the DefaultImage.
    /// </summary>
    public static Image DefaultEntityIcon { get { return DefaultIcon.Value; } }

    /// <summary>Calculates the default name of this entity.</summary>
    /// <returns>DefaultName</returns>
    private static string DefaultName(EntityFoundation.Core.Namespace owner) {
      // Builds a name from the event prefix that does not clash with other members of the owner.
      return ((IDerivedNamedEntityList<NamedEntity>)owner.OwnedMembers).GenerateValidNameWithPrefix(SoftwareSystemsResources.OperationInvokedEventPrefix);
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="associatedOperation">The <see cref="PortOperationServer"/> that will be invoked by another software component.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    [Obsolete("Use OperationInvokedEvent(InternalBehaviourEntity) instead")]
    public OperationInvokedEvent(PortOperationServer associatedOperation, InternalBehaviourEntity owner)
      : this(DefaultName(owner), owner, null) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    public OperationInvokedEvent(InternalBehaviourEntity owner)
      : this(DefaultName(owner), owner, null) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="associatedOperation">The <see cref="PortOperationServer"/> that will be invoked by another software component.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    [Obsolete("Use OperationInvokedEvent(InternalBehaviourEntity, Runnable) instead")]
    public OperationInvokedEvent(PortOperationServer associatedOperation, InternalBehaviourEntity owner, Runnable runnable)
      : this(DefaultName(owner), owner, runnable) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    public OperationInvokedEvent(InternalBehaviourEntity owner, Runnable runnable)
      : this(DefaultName(owner), owner, runnable) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="associatedOperation">The <see cref="PortOperationServer"/> that will be invoked by another software component.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    [Obsolete("Use OperationInvokedEvent(string, InternalBehaviourEntity) instead")]
    public OperationInvokedEvent(string name, PortOperationServer associatedOperation, InternalBehaviourEntity owner)
      : this(name, owner, null) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    public OperationInvokedEvent(string name, InternalBehaviourEntity owner)
      : this(name, owner, null) {
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="associatedOperation">The <see cref="PortOperationServer"/> that will be invoked by another software component.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    [Obsolete("Use OperationInvokedEvent instead(string, InternalBehaviourEntity, Runnable)")]
    public OperationInvokedEvent(string name, PortOperationServer associatedOperation, InternalBehaviourEntity owner, Runnable runnable)
      : base(name, owner, runnable) {
      // The PortOperationServer argument is ignored; the operation has to be set after
      // construction.
      InitializeByConstructor();
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    /// <param name="name">The name of the RTE event.</param>
    /// <param name="owner">The <see cref="InternalBehaviourEntity"/> where the RTE event should be created.</param>
    /// <param name="runnable">The <see cref="Runnable"/> affected by the RTE event.</param>
    public OperationInvokedEvent(string name, InternalBehaviourEntity owner, Runnable runnable)
      : base(name, owner, runnable) {
      // Runs type-gated setup, so subclasses handle their own registration and persistence.
      InitializeByConstructor();
    }


    /// <summary>
    /// Returns all entity images that are registered for the entity spesific object.
    /// </summary>
    public override EntityImageDictionary EntityImages {
      get {
        // Adds this type's icons to the base images, so lookups for inherited keys still work.
        return base.EntityImages.AddRange(OperationInvokedEvent.AllIcons);
      }
    }

    /// <summary>
    /// Gets the default image information ([0] is the key used to embed the image in the catalogue, [1] is the image).
    /// </summary>
    public override KeyValuePair<string, Image> DefaultImageInformation {
      get {
        return OperationInvokedEvent.DefaultIcon;
      }
    }

    /// <summary>
    /// Initializes a new instance of the OperationInvokedEvent entity.
    /// </summary>
    public OperationInvokedEvent(ORInitialize init)
      : base(init) {
    }


    /// <summary>
    /// Executes the copy constructor of the partial entity class OperationInvokedEvent.
    /// </summary>
    /// <param name="source"></param>
    /// <param name="copyKind">Controls the semantic of the copy (deep, shallow).</param>
    /// <param name="copyProtocol">Specifies the already copied entities and contains all references to be resolved.</param>
    protected OperationInvokedEvent(OperationInvokedEvent source, CopyKind copyKind, ICopyProtocol copyProtocol)
      : base(source, copyKind, copyProtocol) {
      #region Derive from Aggregations

      // This level copies nothing itself; the switch only rejects invalid kinds, which the base
      // has already checked.
      switch (copyKind) {
        case CopyKind.DeepCopy:
        case CopyKind.ShallowCopy:
          break;
        default:
          string msg = String.Format("{0} is not a valid enum for {1}", copyKind.ToString(), "CopyKind");
          throw new ArgumentException(msg);
      }


      #endregion
    }


    /// <summary>
    /// Gets the reference containing the associated operation defined by a PortOperationServer that is invoked by another software component.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public NamedObjectReference AssociatedServer {
      // AssociatedServer is another view of the base AssociatedOperation reference, not a separate
      // field, so reading and writing either shows the same data.
      get {
        NamedObjectReference value;
        // Throws instead of returning null when the get check fails.
        this.TryGetAssociatedServer(out value, ErrorHandlingEnum.ThrowException);
        return value;
      }
    }

    /// <summary>
    /// Gets the target entity of the reference containing the associated operation defined by a PortOperationServer that is invoked by another software component.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    [System.ComponentModel.Category("Debug")]
    public PortOperationServer AssociatedServerTarget {
      get {
        NamedObjectReference value;
        this.TryGetAssociatedServer(out value, ErrorHandlingEnum.ThrowException);
        // Returns null when the target is a plain PortOperation and not a PortOperationServer,
        // even though AssociatedOperationTarget is not null.
        return value.NamedTarget as PortOperationServer;
      }
    }

    /// <summary>
    /// Checks whether the AssociatedServer can be get (without throwing an exception).
    /// Returns True if the property getter access is successful. Otherwise False.
    /// <br></br>All exceptions are suppressed and corresponding notifications are reported through any associated ErrorProvider.
    /// </summary>
    public bool CheckGetAssociatedServer(params EntityMessageContainer[] messages) {
      return this.CheckGetAssociatedServer(ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }
    /// <summary>
    /// Checks whether the AssociatedServer can be get.
    /// Returns True if the property getter access is successful. Otherwise False.
    /// <br></br>If the property is readable only.
    /// <br></br>The errorHandling parameter is used to control how exceptions are handled. 
    /// </summary>
    /// <param name="errorHandling">Specifies the way how exceptions are handled that are present in the check</param>
    internal bool CheckGetAssociatedServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages) {
      // The AssociatedServerGui messages are cleared separately from those of the base property,
      // whose own check clears them next.
      if (errorHandling == ErrorHandlingEnum.ExternalNotification) {
        this.PropertyErrorMessages.Remove(OperationInvokedEvent.AssociatedServerPropertyName);
      }
      // Readability follows the base property, since both views share the same reference.
      bool success = CheckGetAssociatedOperation(errorHandling, messages);
      return success;
    }

    /// <summary>
    /// Executes the copy constructor of the partial entity class OperationInvokedEvent.
    /// </summary>
    /// <param name="copyProtocol">Specifies the already copied entities and contains all references to be resolved.</param>
    /// <returns>the copy</returns>
    internal override object DeepCopy(ICopyProtocol copyProtocol) {
      // A repeat visit during one deep copy returns the copy already made, which keeps shared
      // references shared and stops cycles.
      if (copyProtocol.Contains(this)) {
        return copyProtocol[this];
      }
      // The copy constructor is not type-gated, so the setup done for new instances is performed
      // by the mapper initialization on the next line.
      OperationInvokedEvent result = new OperationInvokedEvent(this, CopyKind.DeepCopy, copyProtocol);
      // Registers the copied reference as an owned role on the copy.
      result.InitializeByORMapper();
      return result;
    }

    /// <summary>
    /// Gets <see cref = "AssociatedOperation" />.
    /// </summary>
    /// <remarks>
    /// <span style="color:#666666; font-style:italic">Read-only for UI</span>
    /// <br></br> This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    /// </remarks>
    private NamedObjectReference GetAssociatedServer() {
      // Goes through the public getter and so through its checks; an override of
      // AssociatedOperation also changes this result.
      return this.AssociatedOperation;
    }

    /// <summary>
    /// Initializes the this partial part of the entity for execution by constructors.
    /// </summary>
    private void InitializeByConstructor() {
      // The type test keeps a subclass from registering the roles twice; the most derived class
      // does it once.
      if (this.GetType() == typeof(OperationInvokedEvent)) {
        this.InitializeSubsettedRolls();
      }

      if (this.GetType() == typeof(OperationInvokedEvent)) {
        // Persisting only at the most derived type means the entity is stored after all
        // constructors have finished.
        this.MakePersistent();
      }
    }

    /// <summary>
    /// Is executed at the end of the business partner constructor (is called <b>after</b> <b>InitializeInCustom</b>).
    /// </summary>
    public override void InitializeByORMapper() {
      base.InitializeByORMapper();
      // Registration runs after the base initialization and only for this exact type, which avoids
      // double registration in subclasses.
      if (this.GetType() == typeof(OperationInvokedEvent)) {
        this.InitializeSubsettedRolls();
      }

    }

    /// <summary>
    /// Creates a shallow copy of this entity.
    /// </summary>
    /// <returns>the copy</returns>
    public override object ShallowCopy() {
      // A null copy protocol is passed because a shallow copy does not resolve references through
      // a protocol.
      OperationInvokedEvent copy = new OperationInvokedEvent(this, CopyKind.ShallowCopy, null);
      copy.InitializeShallowCopy(this);
      return copy;
    }

    /// <summary>
    ///Gets the value of the property AssociatedServer.
    /// </summary>
    /// May throw an EntityOperationException in the case of a property failure.
    /// <remarks>
    ///Specifies the associated operation defined by a PortOperationServer that is invoked by another software component. 
    ///<br></br>
    ///This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    ///<br></br>
    ///This role is optional.  It is restricted to the following entity types:
    ///<br></br>
    ///PortOperation
    ///</remarks>
    ///<exception cref="EntityOperationException">(EOE): Getting the attribute caused an exception.</exception>
    private bool TryGetAssociatedServer(out NamedObjectReference value, ErrorHandlingEnum errorHandling = ErrorHandlingEnum.ThrowException, params EntityMessageContainer[] messages) {
      bool success = true;
      // Fails exactly when the base AssociatedOperation read would fail.
      if (CheckGetAssociatedServer(errorHandling, messages)) {
        value = this.GetAssociatedServer();
      } else {
        success = false;
        value = null;
      }
      return success;
    }
    /// <summary>
    ///Gets the value of the property AssociatedServer.
    /// </summary>
    /// May throw an EntityOperationException in the case of a property failure.
    /// <remarks>
    ///Specifies the associated operation defined by a PortOperationServer that is invoked by another software component. 
    ///<br></br>
    ///This relation is only relevant for the OperationInvokedEvent. For backward compatibility reasons it has been put down to the base class. 
    ///<br></br>
    ///This role is optional.  It is restricted to the following entity types:
    ///<br></br>
    ///PortOperation
    ///</remarks>
    ///<exception cref="EntityOperationException">(EOE): Getting the attribute caused an exception.</exception>
    public bool TryGetAssociatedServer(out NamedObjectReference value, params EntityMessageContainer[] messages) {
      // Public variant: returns false rather than throwing.
      return this.TryGetAssociatedServer(out value, ErrorHandlingEnum.PrepareForExternalNotification, messages);
    }
  }
}
