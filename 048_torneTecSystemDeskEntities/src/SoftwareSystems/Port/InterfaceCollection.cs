using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    /// <summary>
    /// This file contains wrap methods at the union class torneTec.SystemDesk.Entities.SoftwareSystems.Port.InterfaceCollection
    /// </summary>
    /// <summary>
    /// Union class <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.InterfaceCollection"/>
    /// </summary>
    [Serializable]
    public class InterfaceCollection : UnionNamedEntityList<InterfacePart>
    {
        #region Searching ----------------------------------------------------

        /// <summary>
        /// Return true, if the collection contains an interface, which is compatible with the interface given
        /// as the first argument.
        /// The third parameter returns a failure message, if there was an incompatible check.
        /// A test method "testMethod" may be passed as parameter, which takes as arguments two interfaces and 
        /// the <code>CheckConnectionWarning</code> object.
        /// </summary>
        /// <param name="externInterface"></param>
        /// <param name="testMethod"></param>
        /// <param name="checkConnectionMessage"></param>
        /// <returns></returns>
        public bool ContainsCompatibleInterface(InterfacePart externInterface, InterfacePart.CompatibilityTestMethod testMethod, CheckConnectionWarningSubMessage checkConnectionMessage = null)
        {
            // The scan stops at the first match, so the test method may not run on later entries
            // and may not write to the message for them; an empty collection returns false.
            foreach (InterfacePart intPart in this)
            {
                if (testMethod(externInterface, intPart, checkConnectionMessage))
                {
                    return true;
                }
            }
            return false;
        }
        /// <summary>
        /// Returns true, if the collection contains an interface with the given reference. The reference must be related to a InterfacePartGuid-value.
        /// </summary>
        /// <param name="interfaceRef"></param>
        /// <returns></returns>
        public bool ContainsInterface(ObjectReference interfaceRef)
        {
            foreach (InterfacePart intPart in this)
            {
                // Only the reference's target Guid is compared with each part's Id; nothing else
                // about the reference is checked.
                if (interfaceRef.TargetGuid == intPart.Id)
                {
                    return true;
                }
            }
            return false;
        }
        #endregion

        #region Checking Methods

        // note: if addInterfacePart is null, return true since non-interface given to check cannot fail
        internal static bool CheckAddExistingCompatiblePortInterface(PortType port, IEnumerable interfaces,
                                                                     InterfacePart addInterfacePart, ErrorHandlingEnum errorHandling,
                                                                     params EntityMessageContainer[] messages)
        {
            bool success = true;
            // A null part is reported as addable without inspecting the list.
            if (addInterfacePart != null)
            {
                foreach (InterfacePart existingInterfacePart in interfaces)
                {
                    // Parts whose entity type cannot be resolved are skipped and never block an
                    // add.
                    if (success && existingInterfacePart.CheckGetEntityType() == true)
                    {
                        // Two parts of the same entity type always clash, whatever their interface
                        // mode.
                        if (existingInterfacePart.InterfaceEntityType == addInterfacePart.InterfaceEntityType)
                        {
                            // add interface for interfaces of same type
                            success = success & EntityBase.DoErrorHandlingSetter(port, SoftwareSystemsResources.CheckAddExistingCompatiblePortInterfaceErrorProviderString, errorHandling, messages);
                        }
                        else
                        {
                            // add interface for interfaces of different type but same InterfaceMode
                            if ((existingInterfacePart.InterfaceMode == addInterfacePart.InterfaceMode) &&
                                existingInterfacePart.IsCompatibleInterface(addInterfacePart, messages))
                            {
                                // Parts of different types clash only when they share an
                                // InterfaceMode and IsCompatibleInterface returns true;
                                // IsCompatibleInterface runs only after the modes match, because
                                // && short-circuits.
                                success = success & EntityBase.DoErrorHandlingSetter(port, SoftwareSystemsResources.CheckAddExistingCompatiblePortInterfaceErrorProviderString, errorHandling, messages);
                            }
                        }
                    }
                    // The loop stops at the first failure, so at most one error is reported per
                    // call.
                    if (!success)
                    {
                        break;
                    }
                }
            }
            return success;
        }

        private bool CheckAddPortInterfaceWithUniformServiceFlag(object itemObject, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool success = true;
            InterfacePart interfacePart = (InterfacePart)itemObject;
            bool isService;
            // A part whose service flag cannot be read is accepted without comparing it to the
            // others.
            if (interfacePart != null && interfacePart.TryGetIsService(out isService))
            {
                bool service;
                foreach (InterfacePart existingInterfacePart in this)
                {
                    // Existing parts with an unreadable flag are ignored; the first one whose flag
                    // differs from the new part's flag rejects the add.
                    if (existingInterfacePart.TryGetIsService(out service) && service != isService)
                    {
                        success = success & DoErrorHandlingSetter(SoftwareSystemsResources.
                            CheckAddPortInterfaceWithUniformServiceFlagErrorProviderString,
                            errorHandling,
                            messages);
                        break;
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Besides the base checks, the uniform-service-flag check above is added to each
        /// registered list.
        /// </summary>
        protected override void AddCheckMethods(IEntityList list)
        {
            base.AddCheckMethods(list);
            list.AddAdditionalAddItemCheck(new CheckObjectHandler(CheckAddPortInterfaceWithUniformServiceFlag));
        }
        #endregion

        #region Eventhandling
        private PropertyChangedEventHandler ExternalEventHandler
        {
            get
            {
                if (externalEventHandler == null)
                {
                    // An empty delegate is created lazily once and reused, so the same instance
                    // that was attached can later be detached with -=.
                    externalEventHandler = delegate (object sender, PropertyChangedEventArgs e) { };
                }
                return externalEventHandler;
            }
        }
        private PropertyChangedEventHandler  externalEventHandler;


        protected override void RegisteredEntityAdded(InterfacePart item)
        {
            base.RegisteredEntityAdded(item);
            // Each registered item gets the shared handler; removal and moving out both detach it,
            // so an item never keeps a subscription after it leaves the list.
            item.PropertyChanged += ExternalEventHandler;
        }

        protected override void RegisteredEntityRemoved(InterfacePart item)
        {
            // The handler is detached before the base removal runs, the reverse of the order used
            // when adding.
            item.PropertyChanged -= ExternalEventHandler;
            base.RegisteredEntityRemoved(item);
        }

        protected override void RegisteredEntityMovedExtern(InterfacePart item)
        {
            item.PropertyChanged -= ExternalEventHandler;
            base.RegisteredEntityMovedExtern(item);
        }
        #endregion

        #region Copy
        /// <summary>
        /// constructor for Copy; just for torneTec.RunTime.Serialization.Formatters related entities, does not work for union entities
        /// </summary>
        protected InterfaceCollection(InterfaceCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // Only the shallow and deep copy kinds are accepted; any other value throws
            // ArgumentException after the base copy has already run.
            switch (copyKind)
            {
                case CopyKind.ShallowCopy:
                case CopyKind.DeepCopy:
                    break;

                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }
        #endregion

        #region Constructors and Initialization
        /// <summary>
        /// constructor for Unionclass
        /// </summary>
        public InterfaceCollection()
        {
            // Full initialization runs only for this exact type, never for subclasses.
            InitializeByConstructor();
        }

        /// <summary>
        /// implementation of interface method <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopy.DeepCopy"/>
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // If this collection was already copied under the same protocol, that copy is
            // returned, so shared or cyclic references map to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            InterfaceCollection copyObject = new InterfaceCollection(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is initialized through the ORMapper path, because the copy constructor
            // skips InitializeByConstructor.
            copyObject.InitializeByORMapper();
            return copyObject;
        }

        private void InitializeByConstructor()
        {
            //only if this type is InterfaceCollection itself - not for inherited types.
            if (GetType() == (typeof(InterfaceCollection)))
            {
                InitializeSubsettedRolls();
            }
        }
        #endregion

        #region ShallowCopy
        /// <summary>
        /// implementation of interface method <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopy.ShallowCopy"/>
        /// </summary>
        public override object ShallowCopy()
        {
            // A shallow copy passes no copy protocol, so no identity map is kept for it.
            InterfaceCollection copyObject = new InterfaceCollection(this, CopyKind.ShallowCopy, null);
            copyObject.InitializeByORMapper();
            return copyObject;
        }
        #endregion



    }
}
