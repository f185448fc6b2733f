using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// Base class for all sender and receiver port mode declaration groups.
    /// </summary>
    [Serializable]
    [NotificationDelegation("ModeDeclarationGroupEntityPart", "InterfaceElementEntityPart")]
    public abstract class PortModeDeclarationGroup : PortInterfaceElement, IPortModeDeclarationGroup
    {
        /// <summary>
        /// These names are the keys for per-property error messages and must match the names of the
        /// Gui properties, because the stored text is looked up by them.
        /// </summary>
        private const string ModeDeclarationGroupEntityPartPropertyName = "ModeDeclarationGroupEntityPartGui";
        private const string ModeDeclarationsPropertyName               = "ModeDeclarationsGui";
        private const string OwnerModeSwitchPartPropertyName            = "OwnerModeSwitchPartGui";
        #region Fields

        /// <summary>
        /// The owning mode switch interface; a deep copy takes a copy of it from the protocol, and
        /// a shallow copy shares the same instance.
        /// </summary>
        private ModeSwitchInterfacePart ownerModeSwitchPart;
        private Guid ownerModeSwitchPartId;

        #endregion

        #region Constructors

        /// <summary>
        /// Internal, so only the sender and receiver in this assembly can build one from an entity
        /// part and an owner interface.
        /// </summary>
        internal PortModeDeclarationGroup(ModeDeclarationGroupPart interfaceElementEntityPart,
            ModeSwitchInterfacePart ownerInterfacePart)
                :base(interfaceElementEntityPart, ownerInterfacePart)
        {
            this.ownerModeSwitchPart = ownerInterfacePart;
            // The concrete subclasses register roles and persist in their own
            // constructors once the whole object has been built.
            InitializeByConstructor();
        }

        /// <summary>
        /// Initializes the <see cref="PortModeDeclarationGroup" /> class using the provided ORInitialize.
        /// </summary>
        /// <remarks><see cref="ORInitialize"/> is used by the ORMapper. You should never need to use this constructor.</remarks>
        /// <param name="init">The initialize object.</param>
        public PortModeDeclarationGroup(ORInitialize init) : base(init)
        {
        }

        
        /// <summary>
        /// Initializes a new instance of the <see cref="PortModeDeclarationGroup" /> class.
        /// </summary>
        /// <param name="source">The entity to copy.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <exception cref="System.ArgumentException"> is thrown if copyKind is not a valid enum member.</exception>
        protected PortModeDeclarationGroup(PortModeDeclarationGroup source, CopyKind copyKind,
            ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            string exceptionMessage;
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    // A missing owner stays null in the copy instead of being copied, so the deep
                    // copy accepts a group that has no owner.
                    if (source.ownerModeSwitchPart != null)
                    {
                        // Copying through the protocol returns the copy already made if the owner
                        // was reached before in the graph, so the owner and its groups are not
                        // copied twice.
                        ownerModeSwitchPart = source.ownerModeSwitchPart.DeepCopy(copyProtocol) as ModeSwitchInterfacePart;
                    } else {
                        ownerModeSwitchPart = null;
                    }

                    // Called even when the owner is null, so the copy's owner relation matches
                    // whatever the copy holds.
                    UpdateOwnerAfterCopy(ownerModeSwitchPart);
                    break;
                case CopyKind.ShallowCopy:
                    // A shallow copy shares the source's owner object and does not copy it.
                    ownerModeSwitchPart = source.ownerModeSwitchPart;
                    break;
                default:
                    exceptionMessage = $"{copyKind} is not a valid enum for CopyKind";
                    throw new ArgumentException(exceptionMessage);
            }
        }

        #endregion

        #region Common Element

        /// <summary>
        ///     This method checks whether the runtime relation ModeDeclarationGroupEntityPart is set or can be resolved from different
        ///     repositories.
        ///     This method returns false (<see langword="false" />), if the ModeDeclarationGroupEntityPart cannot be resolved because no
        ///     path is specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        public bool CheckGetModeDeclarationGroupEntityPart(params EntityMessageContainer[] messages)
        {
            // Public callers get the mode that writes to the given message containers or else
            // throws.
            return CheckGetModeDeclarationGroupEntityPart(ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        /// <summary>
        ///     This method checks whether the runtime relation ModeDeclarationGroupEntityPart is set or can be resolved from different
        ///     repositories.
        ///     This method returns false (<see langword="false" />), if the ModeDeclarationGroupEntityPart cannot be resolved because no
        ///     path is specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="errorHandling">Defines how the error handling is performed in error cases</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        internal bool CheckGetModeDeclarationGroupEntityPart(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Old messages for this property are cleared only in the store mode, so the Gui view
            // shows just the result of this check.
            if (errorHandling == ErrorHandlingEnum.ReturnAndStoreErrorMessage)
            {
                this.PropertyErrorMessages.Remove (ModeDeclarationGroupEntityPartPropertyName);
            }

            // check base class
            var ret = ((PortInterfaceElement)this).CheckGetInterfaceElementEntityPart(errorHandling, messages);
            return ret;
        }

        /// <summary>
        ///     This method checks whether the content of mode declaration and mode declaration group that cannot statically be
        ///     stored in the software component description
        ///     are set and available. This method returns false (<see langword="false" />), the mode declaration group part
        ///     represented by the mode declaration group cannot be found or
        ///     if the content of the mode declaration and mode declaration group is not available to this method. Otherwise this
        ///     method returns <see langword="true" />.
        /// </summary>
        /// <param name="errorHandling">Defines how the error handling is performed in error cases</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        internal bool CheckGetModeDeclarations(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clear before checking so a message left by an earlier failed check does not remain
            // after this one passes.
            if (errorHandling == ErrorHandlingEnum.ReturnAndStoreErrorMessage)
            {
                this.PropertyErrorMessages.Remove (ModeDeclarationsPropertyName);
            }

            // check common element self
            var ret = this.CheckModeDeclarations(errorHandling, messages);
            // The target is read only when the local check passed, since reading it throws when
            // the reference cannot be resolved.
            if (ret)
            {
                // check interface side
                ret = ret && ModeDeclarationGroupEntityPartTarget.CheckGetModeDeclarations(errorHandling, messages);

                // The group part's own error text is copied under this element's key, so the Gui
                // shows why the list is missing on this element.
                if (!ret && errorHandling == ErrorHandlingEnum.ReturnAndStoreErrorMessage)
                {
                    this.PropertyErrorMessages.Append (ModeDeclarationsPropertyName, ((IDataErrorInfo)ModeDeclarationGroupEntityPartTarget)[ModeDeclarationsPropertyName]);
                }
            }

            return ret;
        }

        /// <summary>
        ///     This method checks whether the content of mode declaration and mode declaration group that cannot statically be
        ///     stored in the software component description
        ///     are set and available. This method returns false (<see langword="false" />), the mode declaration group part
        ///     represented by the mode declaration group cannot be found or
        ///     if the content of the mode declaration and mode declaration group is not available to this method. Otherwise this
        ///     method returns <see langword="true" />.
        /// </summary>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        public bool CheckGetModeDeclarations(params EntityMessageContainer[] messages)
        {
            // Public callers get the mode that writes to the given message containers or else
            // throws.
            return CheckGetModeDeclarations(ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        /// <summary>
        ///     This method checks whether the runtime relation OwnerModeSwitchPart is set or can be resolved from different
        ///     repositories.
        ///     This method returns false (<see langword="false" />), if the OwnerModeSwitchPart cannot be resolved because no path is
        ///     specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        public bool CheckGetOwnerModeSwitchPart(params EntityMessageContainer[] messages)
        {
            // Public callers get the mode that writes to the given message containers or else
            // throws.
            return CheckGetOwnerModeSwitchPart(ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        /// <summary>
        ///     This method checks whether the runtime relation OwnerModeSwitchPart is set or can be resolved from different
        ///     repositories.
        ///     This method returns false (<see langword="false" />), if the OwnerModeSwitchPart cannot be resolved because no path is
        ///     specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="errorHandling">Defines how the error handling is performed in error cases</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        internal bool CheckGetOwnerModeSwitchPart(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The owner is a plain field and not a path reference, so nothing has to be resolved;
            // the check clears old messages and always passes.
            if (errorHandling == ErrorHandlingEnum.ReturnAndStoreErrorMessage)
            {
                this.PropertyErrorMessages.Remove (OwnerModeSwitchPartPropertyName);
            }

            // Always true, so TryGetOwnerModeSwitchPart always succeeds, even when the owner field
            // is null.
            return true;
        }

        #endregion

        #region mode declaration Element part

        /// <summary>
        ///     check access to mode declaration
        ///     <seealso cref="ModeDeclarations" />
        /// </summary>
        /// <param name="errorHandling">Defines how the error handling is performed in error cases</param>
        /// <param name="messages">EntityMessageContainer for storing details about occured errors</param>
        /// <returns>
        ///     <see langword="true" />, if not faulty.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        private bool CheckModeDeclarations(ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // check current side first
            var ret = CheckGetModeDeclarationGroupEntityPart(errorHandling, messages);
            // Stop here when the reference itself failed, so its error is not reported a second
            // time as a missing property.
            if (!ret)
            {
                return false;
            }

            // Uses the throwing property; the check above has already passed, so the getter is
            // expected to return without error at this point.
            if (this.ModeDeclarationGroupEntityPart == null ||
                (!this.ModeDeclarationGroupEntityPart.CheckGetTarget()))
            {
                ret = false;

                // Any other handling mode falls through, so the failure is reported only through
                // the message container below and through the false result.
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowAlwaysException:
                        throw new PropertyNotAvailableException("ModeDeclarations", "ModeDeclarationGroupEntityPart");
                    case ErrorHandlingEnum.ReturnAndStoreErrorMessage:
                        var errorProviderString = string.Format(
                            EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                            "ModeDeclarations");
                        this.PropertyErrorMessages.Append (ModeDeclarationsPropertyName, errorProviderString);
                        break;
                }

                // Only the first container gets the message; with no container given, nothing is
                // recorded outside the store mode.
                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(
                        new PropertyNotAvailableErrorMessage("ModeDeclarations",
                            "ModeDeclarationGroupEntityPart"));
                }
            }

            return ret;
        }

        #endregion

        #region ModeDeclarationGroupEntityPartGui Property access

        /// <summary>
        /// Reads the base reference because the group part is held there and not in a field of this
        /// class.
        /// </summary>
        private ObjectReference GetModeDeclarationGroupEntityPart()
        {
            return this.InterfaceElementEntityPart;
        }

        #endregion

        #region ModeDeclarations Property access

        /// <summary>
        /// Called only after CheckGetModeDeclarations has passed, so the target is known to
        /// resolve.
        /// </summary>
        private ModeDeclarationGroupType.ModeDeclarationList GetModeDeclarations()
        {
            return ModeDeclarationGroupEntityPartTarget.ModeDeclarations;
        }

        #endregion

        #region OwnerModeSwitchPartGui Property access

        private ModeSwitchInterfacePart GetOwnerModeSwitchPart()
        {
            return this.ownerModeSwitchPart;
        }

        #endregion

        #region Initialize an instance

        /// <summary>
        /// Central method to initialize this instance from constructor
        /// </summary>
        /// <remarks>
        /// <para>         
        /// These steps are needed by all constructors of this class and its
        /// inheritors except of those cases where the initialization failed.
        /// </para>
        /// <para>
        /// Note: this method is 'empty' by default. The ORMClassGenerator
        /// fills this method on generating entity classes with
        /// constructor intialization needs.
        /// </para>
        /// </remarks>
        private void InitializeByConstructor()
        {
            //custom init method
        }

        /// <summary>
        /// Central method to initialize this instance from ORMapper
        /// </summary>
        /// <remarks>
        /// <para>         
        /// These steps are needed by all constructors of this class and its
        /// inheritors except of those cases where the initialization failed.
        /// </para>
        /// <para>
        /// Note: this method is 'empty' by default. The ORMClassGenerator
        /// fills this method on generating entity classes with
        /// constructor intialization needs.
        /// </para>
        /// </remarks>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }
        /// <summary>
        /// The owner is registered before the base roles so it is among the owned entities as
        /// "OwnerModeSwitchPart"; a null owner is passed on as it is.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            ((IReadOnlyUnionEntityList<HierarchicallyEntity>)this.OwnedEntities).RegisterEntity(this.ownerModeSwitchPart, this, "OwnerModeSwitchPart");
            base.InitializeSubsettedRolls();
        }
        #endregion
        #region Public Gui Accessors

        //*******************common element part*******************//

        /// <summary>
        ///     Property with access to <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link Mode
        ///     Declaration Group Entity Part
        /// </summary>
        /// <value>Current value of the <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for GUI programmers:</b> This property returns the <see cref="EntityFoundation.Core.ObjectReference" />
        ///     attribute association/link Mode Declaration Group Entity Part. If the attribute association/link cannot be resolved
        ///     because the path is not
        ///     specified or no matching object can be found, <see langword="null" /> ('Nothing' in Visual Basic) is returned
        ///     instead.
        /// </para>
        /// </remarks>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        [Category ("Content")]
        public ObjectReference ModeDeclarationGroupEntityPartGui
        {
            // The Gui getter stores error text and returns null instead of throwing, so a property
            // grid can show an unresolved reference.
            get
            {
                ObjectReference value;
                TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.ReturnAndStoreErrorMessage);
                return value;
            }
        }

        /// <summary>
        ///     Model property of the <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link Mode
        ///     Declaration Group Entity Part
        /// </summary>
        /// <value>Current value of the <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for end users:</b>
        /// </para>
        /// </remarks>
        [Category ("Debug")]
        public ObjectReference ModeDeclarationGroupEntityPart
        {
            // The model getter throws on failure, so callers never get null without an error.
            get
            {
                ObjectReference value;
                TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.ThrowAlwaysException);
                return value;
            }
        }

        /// <summary>
        ///     Model property for accessing the resolved target of the <see cref="EntityFoundation.Core.ObjectReference" />
        ///     attribute association/link Mode Declaration Group Entity Part
        /// </summary>
        /// <value>Current target of the <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for end users:</b> This property returns the resolved
        ///     <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link Mode Declaration Group Entity
        ///     Part. If the attribute association/link cannot be resolved because the the path is not
        ///     specified or no matching object can be found or the found target is not the same as the declared target type, 
        ///     <see langword="null" /> ('Nothing' in Visual Basic) is returned instead.
        /// </para>
        /// </remarks>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        [Category ("Debug")]
        public ModeDeclarationGroupPart ModeDeclarationGroupEntityPartTarget
        {
            // Throws when the reference cannot be resolved; when it resolves to another type, the
            // "as" cast yields null.
            get
            {
                ObjectReference objectReference;
                TryGetModeDeclarationGroupEntityPart(out objectReference,
                    ErrorHandlingEnum.ThrowAlwaysException);
                return objectReference.Target as ModeDeclarationGroupPart;
            }
        }

        //*******************mode declaration element part*******************//

        /// <summary>
        ///     Property with access to <see cref="ModeDeclarationGroupType.ModeDeclarationList" /> attribute association/link Mode
        ///     Declarations
        /// </summary>
        /// <value>Current value of the <see cref="ModeDeclarationGroupType.ModeDeclarationList" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for GUI programmers:</b> This property returns the
        ///     <see cref="ModeDeclarationGroupType.ModeDeclarationList" /> attribute association/link Mode Declarations.
        /// </para>
        /// </remarks>
        [Category ("Content")]
        public ModeDeclarationGroupType.ModeDeclarationList ModeDeclarationsGui
        {
            // Returns null and stores the reason under "ModeDeclarationsGui" when the list cannot
            // be reached.
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList value;
                TryGetModeDeclarations(out value, ErrorHandlingEnum.ReturnAndStoreErrorMessage);
                return value;
            }
        }

        /// <summary>
        ///     Model property of the <see cref="ModeDeclarationGroupType.ModeDeclarationList" /> attribute association/link Mode
        ///     Declarations
        /// </summary>
        /// <value>Current value of the <see cref="ModeDeclarationGroupType.ModeDeclarationList" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for end users:</b>
        /// </para>
        /// </remarks>
        [Category ("Debug")]
        public ModeDeclarationGroupType.ModeDeclarationList ModeDeclarations
        {
            // Throws in every failing case; a caller that must not throw should use
            // TryGetModeDeclarations.
            get
            {
                ModeDeclarationGroupType.ModeDeclarationList value;
                TryGetModeDeclarations(out value, ErrorHandlingEnum.ThrowAlwaysException);
                return value;
            }
        }

        //*******************Owner element part*******************//

        /// <summary>
        ///     Model property of the <see cref="ModeSwitchInterfacePart" /> attribute association/link owner mode switch part
        /// </summary>
        /// <value>Current value of the <see cref="ModeSwitchInterfacePart" /> attribute association/link.</value>
        /// <remarks>
        /// <para>Generated property</para>
        /// <para>
        ///     <b>Usage for end users:</b>
        /// </para>
        /// </remarks>
        [Category ("Debug")]
        public ModeSwitchInterfacePart OwnerModeSwitchPart
        {
            // Cannot throw on a failed check, since that check always passes; the value can still
            // be null.
            get
            {
                ModeSwitchInterfacePart value;
                TryGetOwnerModeSwitchPart(out value, ErrorHandlingEnum.ThrowAlwaysException);
                return value;
            }
        }

        /// <summary>
        /// Property changes on the group part are passed on as "ModeDeclarations" on this element,
        /// but only while the reference resolves.
        /// </summary>
        internal override IEnumerable<EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                var eventWrapperItems = new List<EntityBase.PropertyEventWrapperItem> (base.PropertyChangedWrapperItems);
                // Uses the throwing getter for the reference, so a reference that cannot be
                // resolved throws here instead of just leaving the item out.
                if (this.ModeDeclarationGroupEntityPart.CheckGetTarget())
                {
                    eventWrapperItems.Add( new EntityBase.PropertyEventWrapperItem( this.ModeDeclarationGroupEntityPartTarget, "ModeDeclarations", "ModeDeclarations" ) );
                }

                return eventWrapperItems;
            }
        }

        #endregion

        #region Public Facade

        //*******************common element*******************//

        /// <summary>
        ///     This method resolves the runtime relation ModeDeclarationGroupEntityPart from different repositories.
        ///     This <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link may point to parent or child
        ///     entities or to entities unrelated to
        ///     the current instance. This method returns null (<see langword="null" />), if the
        ///     <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link cannot be resolved because the path
        ///     is not specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="value">Provides the resolved value from <see cref="EntityFoundation.Core.ObjectReference" />.</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        private bool TryGetModeDeclarationGroupEntityPart(out ObjectReference value,
            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The result is false and the value null when the check fails in a mode that does not
            // throw.
            var ret = true;

            if (this.CheckGetModeDeclarationGroupEntityPart(errorHandling, messages))
            {
                value = this.GetModeDeclarationGroupEntityPart();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }

        /// <summary>
        ///     This method resolves the runtime relation ModeDeclarationGroupEntityPart from different repositories.
        ///     This <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link may point to parent or child
        ///     entities or to entities unrelated to
        ///     the current instance. This method returns null (<see langword="null" />), if the
        ///     <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link cannot be resolved because the path
        ///     is not specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="value">Provides the resolved value from <see cref="EntityFoundation.Core.ObjectReference" />.</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        public bool TryGetModeDeclarationGroupEntityPart(out ObjectReference value,
            params EntityMessageContainer[] messages)
        {
            // Public overload with the default mode of writing to containers or else throwing.
            return TryGetModeDeclarationGroupEntityPart(out value, ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        //*******************mode declaration element *******************//

        /// <summary>
        ///     This method provides access, read and write, to the 'ModeDeclarations' property.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="value">
        ///     Provides the value of the ModeDeclarationGroupType.ModeDeclarationList attribute association/link
        ///     Mode Declarations.
        /// </param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        private bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value,ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The result is false and the value null when any of the nested checks fails.
            var ret = true;

            if (this.CheckGetModeDeclarations(errorHandling, messages))
            {
                value = this.GetModeDeclarations();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }

        /// <summary>
        ///     This method provides access, read and write, to the 'ModeDeclarations' property.
        /// </summary>
        /// <remarks>
        /// </remarks>
        /// <param name="value">
        ///     Provides the value of the ModeDeclarationGroupType.ModeDeclarationList attribute association/link
        ///     Mode Declarations.
        /// </param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        public bool TryGetModeDeclarations(out ModeDeclarationGroupType.ModeDeclarationList value,
            params EntityMessageContainer[] messages)
        {
            // Public overload with the default mode of writing to containers or else throwing.
            return TryGetModeDeclarations(out value, ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        //*******************owner element part*******************//

        /// <summary>
        ///     This method resolves the runtime relation OwnerModeSwitchPart from different repositories.
        ///     This <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link may point to parent or child
        ///     entities or to entities unrelated to
        ///     the current instance. This method returns null (<see langword="null" />), if the
        ///     <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link cannot be resolved because the path
        ///     is not specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="value">Provides the resolved value from <see cref="EntityFoundation.Core.ObjectReference" />.</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        private bool TryGetOwnerModeSwitchPart(out ModeSwitchInterfacePart value, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // The check always passes, so this returns true and the field value, null included.
            var ret = true;

            if (this.CheckGetOwnerModeSwitchPart(errorHandling, messages))
            {
                value = this.GetOwnerModeSwitchPart();
            }
            else
            {
                ret = false;
                value = null;
            }

            return ret;
        }

        /// <summary>
        ///     This method resolves the runtime relation OwnerModeSwitchPart from different repositories.
        ///     This <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link may point to parent or child
        ///     entities or to entities unrelated to
        ///     the current instance. This method returns null (<see langword="null" />), if the
        ///     <see cref="EntityFoundation.Core.ObjectReference" /> attribute association/link cannot be resolved because the path
        ///     is not specified, no matching entity can be found or
        ///     if the found target is not the same as the declared target type. Otherwise this method returns
        ///     <see langword="true" />.
        /// </summary>
        /// <param name="value">Provides the resolved value from <see cref="EntityFoundation.Core.ObjectReference" />.</param>
        /// <param name="messages">
        ///     Any error messages will be placed into the message container instances provided, otherwise an
        ///     exception is thrown.
        /// </param>
        /// <returns>
        ///     <see langword="true" />, if successful.<br />
        ///     <see langword="false" />, if faulty.
        /// </returns>
        /// <exception cref="EntityFoundation.Exceptions.TargetNotResolvableException">Thrown if a path is defined but no target could be found.</exception>
        /// <exception cref="EntityFoundation.Exceptions.ReferencedEntityTypeException">Thrown if the target found doesn't match the spefified entity type.</exception>
        /// <exception cref="EntityFoundation.Exceptions.MultipleTargetsFoundException">Thrown if a default path is defined and multiple targets were found in the repository.</exception>
        public bool TryGetOwnerModeSwitchPart(out ModeSwitchInterfacePart value, params EntityMessageContainer[] messages)
        {
            // Public overload with the default mode of writing to containers or else throwing.
            return TryGetOwnerModeSwitchPart(out value, ErrorHandlingEnum.UseMessageContainerOrThrowException, messages);
        }

        #endregion
    }
}
