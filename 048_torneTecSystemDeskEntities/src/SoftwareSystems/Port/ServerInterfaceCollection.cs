/*
 * Keeps a port's list of client-server interface parts created with InterfaceClass.Provided, and
 * lets callers check an interface type before adding it. To check a type, CheckAddInstance builds
 * a temporary part, applies the base CheckAdd, and then applies
 * InterfaceCollection.CheckAddExistingCompatiblePortInterface against the parts already held.
 * AddInstance builds the same part and adds it. AddNewServer and CheckAddNewServer rely on the
 * base AddNew/CheckAddNew and on the CreateNew override. The owning PortType comes from the
 * constructor and is read back through PortNamespaceContext for each new part. Copying allows only
 * the shallow and deep kinds and finishes with InitializeByORMapper.
 */
using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Port
{
    /// <summary>
    /// This file contains wrap methods at the union class torneTec.SystemDesk.Entities.SoftwareSystems.Port.ServerInterfaceCollection
    /// </summary>
    /// <summary>
    /// Union class ServerInterfaceCollection
    /// </summary>
    [Serializable]
    [NotificationDelegation("PortNamespaceContext", "NamespaceContext")]
    public class ServerInterfaceCollection : SoftwareSystemBaseCollection<ClientServerInterfacePart>
    {
        #region Static members

        #endregion

        #region Constructors and Initialization

        /// <summary>
        /// constructor for Unionclass
        /// </summary>
        internal ServerInterfaceCollection(PortType namespaceContext) : base(namespaceContext)
        {
            // Subsetted roles are initialized here only for an exact ServerInterfaceCollection
            // instance.
            InitializeByConstructor();
        }

        #endregion

        #region wrap methods

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionAddInstanceChecker<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType>.CheckAddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType)
        /// </summary>
        public bool CheckAddInstance(ClientServerInterfaceType swcInterface, params EntityMessageContainer[] messages)
        {
            // Supplies the default error handling, ThrowEntityExceptionAndAddToMessageHandler.
            return CheckAddInstance(swcInterface, ErrorHandlingEnum.ThrowEntityExceptionAndAddToMessageHandler, messages);
        }

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionAddInstanceChecker<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType>.CheckAddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType)
        /// </summary>
        public bool CheckAddInstance(ClientServerInterfaceType swcInterface, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Set by CheckAdd and then only narrowed by the compatibility check, so it is true
            // only when both pass.
            bool success = true;
            try
            {
                // The part below is a temporary entity used only for checking. The finally block
                // ends temp creation even if a check throws.
                EntityBase.StartTempEntityCreation();
                // Uses the same arguments as AddInstance (Provided class, this port), so the check
                // covers exactly the part that would be added.
                ClientServerInterfacePart interfacePart = new ClientServerInterfacePart(swcInterface, PortNamespaceContext, InterfaceClass.Provided);
                // The base add checks for this collection, with the caller's error handling.
                success = CheckAdd(interfacePart, errorHandling, messages);
                // Evaluated only when CheckAdd passed. The helper reports through
                // DoErrorHandlingSetter when an existing part has the same interface entity type,
                // or a different type with the same InterfaceMode that IsCompatibleInterface
                // accepts, and it halts at the first failure.
                success = success && InterfaceCollection.CheckAddExistingCompatiblePortInterface(PortNamespaceContext, this, interfacePart, errorHandling, messages);
            }
            finally
            {
                // Runs whether the checks return or throw.
                EntityBase.StopTempEntityCreation();
            }
            return success;
        }

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionAddInstanceChecker<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType>.AddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfaceType)
        /// </summary>
        public ClientServerInterfacePart AddInstance(ClientServerInterfaceType swcInterface)
        {
            // Runs no check. CheckAddInstance validates an identical Provided part.
            ClientServerInterfacePart interfacePart = new ClientServerInterfacePart(swcInterface, PortNamespaceContext, InterfaceClass.Provided);
            Add(interfacePart);
            // Returns the very instance that was added.
            return interfacePart;
        }

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionCheckAddAndAdd<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>.CheckAddNewServer()
        /// </summary>
        public bool CheckAddNewServer(params EntityMessageContainer[] messages)
        {
            // Forwards with the default error handling and the unchanged messages array.
            return CheckAddNewServer(ErrorHandlingEnum.ThrowEntityExceptionAndAddToMessageHandler, messages);
        }

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionCheckAddAndAdd<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>.CheckAddNewServer()
        /// </summary>
        public bool CheckAddNewServer(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only the base CheckAddNew is applied, not the port-wide compatibility rule.
            return CheckAddNew(errorHandling, messages);
        }

        /// <summary>
        /// Interface method torneTec.SystemDesk.Entities.EntityFoundation.UnionInterfaces.IUnionCheckAddAndAdd<torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart>.AddNewServer()
        /// </summary>
        public ClientServerInterfacePart AddNewServer()
        {
            return AddNew();
        }

        /// <summary>
        /// Base factory override: creates a Provided part for this port, with no interface type
        /// given.
        /// </summary>
        public override ClientServerInterfacePart CreateNew()
        {
            return new ClientServerInterfacePart(PortNamespaceContext, InterfaceClass.Provided);
        }
        #endregion

        #region Copy

        /// <summary>
        /// constructor for Copy; just for torneTec.RunTime.Serialization.Formatters related entities, does not work for union entities
        /// </summary>
        protected ServerInterfaceCollection(ServerInterfaceCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) : base(source, copyKind, copyProtocol)
        {
            // Reached after the base copy constructor, so an invalid kind throws only after the
            // base copy work.
            switch (copyKind)
            {
                case CopyKind.ShallowCopy:
                case CopyKind.DeepCopy:
                    break;

                // Any other CopyKind value, including an undefined cast integer, raises an
                // ArgumentException naming it.
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(message);
            }
        }

        /// <summary>
        /// implementation of interface method torneTec.SystemDesk.Entities.EntityFoundation.ICopy.DeepCopy
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Reuses a copy already registered in the protocol, so each original yields one copy
            // within a deep copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            ServerInterfaceCollection copyObject = new ServerInterfaceCollection(this, CopyKind.DeepCopy, copyProtocol);
            // The copy goes through InitializeByORMapper, not InitializeByConstructor.
            copyObject.InitializeByORMapper();
            return copyObject;
        }

        #endregion

        #region private methods

        private PortType GetPortNamespaceContext()
        {
            // Throws InvalidCastException if NamespaceContext is not a PortType. The internal
            // constructor accepts only a PortType as the context.
            return (PortType)NamespaceContext;
        }

        #endregion

        #region Initialization

        private void InitializeByConstructor()
        {
            //only if this type is ServerInterfaceCollection itself - not for inherited types.
            if (GetType() == (typeof(ServerInterfaceCollection)))
            {
                // The exact-type comparison is false for derived types, so their instances skip
                // this call here.
                InitializeSubsettedRolls();
            }
        }

        #endregion

        #region Properties
        /// <summary>
        /// A private, PortType-typed accessor that the class-level NotificationDelegation attribute
        /// pairs with NamespaceContext.
        /// </summary>
        [Category("Debug")]
        private PortType PortNamespaceContext
        {
            get
            {
                return GetPortNamespaceContext();
            }
        }
        #endregion

        #region ShallowCopy

        /// <summary>
        /// implementation of interface method torneTec.SystemDesk.Entities.EntityFoundation.ICopy.ShallowCopy
        /// </summary>
        public override object ShallowCopy()
        {
            // A shallow copy is made with no copy protocol, so no original-to-copy mapping is
            // recorded.
            ServerInterfaceCollection copyObject = new ServerInterfaceCollection(this, CopyKind.ShallowCopy, null);
            copyObject.InitializeByORMapper();
            return copyObject;
        }

        #endregion
    }
}
