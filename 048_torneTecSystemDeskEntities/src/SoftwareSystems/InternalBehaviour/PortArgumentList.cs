/*
 * Models an entity, owned by an InternalBehaviourEntity, that keeps an ordered list of
 * DataTypeAssociatedConstant arguments and an ObjectReference to a ClientServerInterfacePart.
 * Every property follows the same chain: a public property or Try overload picks an error-handling
 * mode, a Check method clears stale GUI messages and decides, and a private getter or internal
 * setter touches the data. Initialize creates both fields, and they must exist before
 * InternalInitialize installs the list's item factory and InitializeSubsettedRolls registers them
 * with OwnedEntities. The owner has no field of its own; it is read from and written to the
 * inherited Owner.
 */
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using System;
using System.ComponentModel;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    [Serializable]
    [NotificationDelegation("PortArgumentListOwner", "Owner")]
    public partial class PortArgumentList
    : EntityFoundation.TypedElements.LibraryElement
    {

        /// <summary>
        /// The client-server interface part the argument list is kept for.
        /// </summary>
        public torneTec.SystemDesk.Entities.SoftwareSystems.Interface.ClientServerInterfacePart InterfacePart
        {
            // The getter reads through ClientServerInterfacePartTarget, so RaiseExceptionOut
            // handling applies. The setter passes the CheckIsWriteable result to
            // EvaluateResultForException before repointing the reference, so the reference changes
            // only after that call returns. The notification uses the name
            // ClientServerInterfacePart, not InterfacePart.
            get { return this.ClientServerInterfacePartTarget; }
            set { BaseElement.EvaluateResultForException(CheckIsWriteable()); this.clientServerInterfacePart.Update((IIdentifiable)value); NotifyPropertyChanged("ClientServerInterfacePart"); }
        }

        private const string ArgumentsPropertyName = "ArgumentsGui";
        private const string ClientServerInterfacePartPropertyName = "ClientServerInterfacePartGui";
        private const string PortArgumentListOwnerPropertyName = "PortArgumentListOwnerGui";
        /// <summary>
        /// Both are created in Initialize and registered as owned entities; the reference object
        /// exists once Initialize has run, even while it points at nothing.
        /// </summary>
        private OrderedEntityList<DataTypeAssociatedConstant> arguments;
        private ObjectReference clientServerInterfacePart;
        private Guid variantValue;

        protected override void ShallowEntityUpdate(EntityBase sourceEntity) => base.ShallowEntityUpdate(sourceEntity);

        /// <summary>
        /// InitializeByConstructor must come first: it creates the reference, installs the item
        /// factory, registers both fields and makes the entity persistent. Only after that is the
        /// reference pointed at the interface part.
        /// </summary>
        public PortArgumentList(ClientServerInterfacePart interfacePart, Runnable runnable)
        {
            this.InitializeByConstructor();
            this.clientServerInterfacePart.Update((IIdentifiable)interfacePart);
        }

        /// <summary>
        /// Only the empty fields are created here; the item factory and role registration come
        /// later in InitializeByORMapper, which needs these fields to exist.
        /// </summary>
        public PortArgumentList(ORInitialize init)
          : base(init)
        {
            this.Initialize();
        }

        /// <summary>
        /// Deep copies duplicate the list and the reference through the copy protocol, and shallow
        /// copies do so through ShallowCopy; an as-cast leaves a field null if a copy comes back as
        /// another type. Any other CopyKind throws ArgumentException. For both kinds, the copied
        /// reference is then passed to UpdateOwnerAfterCopy.
        /// </summary>
        protected PortArgumentList(PortArgumentList source, CopyKind copyKind, ICopyProtocol copyProtocol)
          : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.arguments = source.arguments.DeepCopy(copyProtocol) as OrderedEntityList<DataTypeAssociatedConstant>;
                    this.clientServerInterfacePart = source.clientServerInterfacePart.DeepCopy(copyProtocol) as ObjectReference;
                    break;
                case CopyKind.ShallowCopy:
                    this.arguments = source.arguments.ShallowCopy() as OrderedEntityList<DataTypeAssociatedConstant>;
                    this.clientServerInterfacePart = source.clientServerInterfacePart.ShallowCopy() as ObjectReference;
                    break;
                default:
                    string str = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new ArgumentException(str);
            }
            this.UpdateOwnerAfterCopy((HierarchicallyEntity)this.clientServerInterfacePart);
        }

        /// <summary>
        /// This debug view uses RaiseExceptionOut, while ArgumentsGui below uses ReturnNullOut,
        /// which also clears stale messages stored under ArgumentsGui. CheckGetArguments never
        /// refuses, so both return the same list.
        /// </summary>
        [Category("Debug")]
        public IEntityList<DataTypeAssociatedConstant> Arguments
        {
            get
            {
                IEntityList<DataTypeAssociatedConstant> value;
                this.TryGetArguments(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value;
            }
        }

        [Category("Content")]
        public IEntityList<DataTypeAssociatedConstant> ArgumentsGui
        {
            get
            {
                IEntityList<DataTypeAssociatedConstant> value;
                this.TryGetArguments(out value, ErrorHandlingEnum.ReturnNullOut);
                return value;
            }
        }

        public bool CheckGetArguments(
          params EntityMessageContainer[] messages)
        {
            return this.CheckGetArguments(ErrorHandlingEnum.AddMessageIn, messages);
        }

        internal bool CheckGetArguments(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove("ArgumentsGui");
            return true;
        }

        public bool CheckGetClientServerInterfacePart(
          params EntityMessageContainer[] messages)
        {
            return this.CheckGetClientServerInterfacePart(ErrorHandlingEnum.AddMessageIn, messages);
        }

        internal bool CheckGetClientServerInterfacePart(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove("ClientServerInterfacePartGui");
            return true;
        }

        public bool CheckGetPortArgumentListOwner(
          params EntityMessageContainer[] messages)
        {
            return this.CheckGetPortArgumentListOwner(ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// The owner must first pass CheckGetOwner. Because &amp;&amp; short-circuits,
        /// InternalCheckGetPortArgumentListOwner runs only if that passes, and the result is true
        /// only if both pass.
        /// </summary>
        internal bool CheckGetPortArgumentListOwner(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove("PortArgumentListOwnerGui");
            bool flag = this.CheckGetOwner(errorHandling, messages);
            return flag && this.InternalCheckGetPortArgumentListOwner(errorHandling, messages);
        }

        public bool CheckSetPortArgumentListOwner(
          InternalBehaviourEntity value,
          params EntityMessageContainer[] messages)
        {
            return this.CheckSetPortArgumentListOwner(value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// Setting the owner needs the entity to be writeable and then CheckSetOwner to accept the
        /// value; the second check is skipped when the first fails.
        /// </summary>
        internal bool CheckSetPortArgumentListOwner(
          InternalBehaviourEntity value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ReturnNullOut)
                this.PropertyErrorMessages.Remove("PortArgumentListOwnerGui");
            bool flag = this.CheckIsWriteable(errorHandling, messages);
            return flag && this.CheckSetOwner((HierarchicallyEntity)value, errorHandling, messages);
        }

        [Category("Debug")]
        public ObjectReference ClientServerInterfacePart
        {
            get
            {
                ObjectReference value;
                this.TryGetClientServerInterfacePart(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value;
            }
        }

        /// <summary>
        /// Resolves the reference to its target; the as-cast yields null when the target is not a
        /// ClientServerInterfacePart.
        /// </summary>
        [Category("Debug")]
        public ClientServerInterfacePart ClientServerInterfacePartTarget
        {
            get
            {
                ObjectReference value;
                this.TryGetClientServerInterfacePart(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value.Target as ClientServerInterfacePart;
            }
        }

        /// <summary>
        /// If this entity is already in the copy protocol, its recorded copy is returned, so each
        /// entity is copied once per deep copy. A new copy then goes through InitializeByORMapper,
        /// which installs the item factory on the copied list and registers its roles.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains((object)this))
                return copyProtocol[(object)this];
            PortArgumentList portArgumentList = new PortArgumentList(this, CopyKind.DeepCopy, copyProtocol);
            portArgumentList.InitializeByORMapper();
            return (object)portArgumentList;
        }

        private IEntityList<DataTypeAssociatedConstant> GetArguments() => (IEntityList<DataTypeAssociatedConstant>)this.arguments;

        private ObjectReference GetClientServerInterfacePart() => this.clientServerInterfacePart;

        /// <summary>
        /// The cast throws InvalidCastException if Owner holds a HierarchicallyEntity of another
        /// type.
        /// </summary>
        private InternalBehaviourEntity GetPortArgumentListOwner() => (InternalBehaviourEntity)this.Owner;

        /// <summary>
        /// The reference starts with no target but with ClientServerInterfacePart as its expected
        /// target type.
        /// </summary>
        private void Initialize()
        {
            this.arguments = new OrderedEntityList<DataTypeAssociatedConstant>();
            this.clientServerInterfacePart = new ObjectReference((IIdentifiable)null, typeof(ClientServerInterfacePart));
        }

        /// <summary>
        /// The item factory and role registration need the fields that Initialize creates, so this
        /// order is required. Role registration and MakePersistent apply only when the runtime type
        /// is exactly PortArgumentList.
        /// </summary>
        private void InitializeByConstructor()
        {
            this.Initialize();
            this.InternalInitialize();
            if (this.GetType() == typeof(PortArgumentList))
                this.InitializeSubsettedRolls();
            if (!(this.GetType() == typeof(PortArgumentList)))
                return;
            this.MakePersistent();
        }

        /// <summary>
        /// Unlike in InitializeByConstructor, InternalInitialize runs here for every runtime type,
        /// while role registration stays limited to exact PortArgumentList instances.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            this.InternalInitialize();
            if (!(this.GetType() == typeof(PortArgumentList)))
                return;
            this.InitializeSubsettedRolls();
        }

        /// <summary>
        /// Registers the argument list, then the interface-part reference under the role name
        /// ClientServerInterfacePart, before the base class registers its own roles.
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            this.OwnedEntities.RegisterEntityList((IEntityList)this.arguments);
            this.OwnedEntities.RegisterEntity((HierarchicallyEntity)this.clientServerInterfacePart, this, "ClientServerInterfacePart");
            base.InitializeSubsettedRolls();
        }

        internal bool InternalCheckGetPortArgumentListOwner(
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            return EntityBase.CheckGetSubsettedProperty<InternalBehaviourEntity>(this.Owner, "Owner", "PortArgumentListOwner", (EntityBase)this, errorHandling, messages);
        }

        /// <summary>
        /// Items created through the list's CreateNewItem handler become plain
        /// DataTypeAssociatedConstant instances; arguments must already exist when this runs.
        /// </summary>
        private void InternalInitialize() => this.arguments.CreateNewItem = (EntityList<DataTypeAssociatedConstant>.CreateItemHandler)(() => new DataTypeAssociatedConstant());

        public InternalBehaviourEntity PortArgumentListOwner
        {
            get
            {
                InternalBehaviourEntity value;
                this.TryGetPortArgumentListOwner(out value, ErrorHandlingEnum.RaiseExceptionOut);
                return value;
            }
            set
            {
                this.TrySetPortArgumentListOwner(value, ErrorHandlingEnum.RaiseExceptionOut);
            }
        }

        /// <summary>
        /// Does nothing when Owner already equals the value, so no notification fires; otherwise
        /// Owner changes and PortArgumentListOwner is announced.
        /// </summary>
        internal void SetPortArgumentListOwner(InternalBehaviourEntity value)
        {
            if (this.Owner == value)
                return;
            this.Owner = (HierarchicallyEntity)value;
            this.NotifyPropertyChanged("PortArgumentListOwner");
        }

        /// <summary>
        /// The copy is built without a copy protocol, and InitializeShallowCopy then sets it up
        /// from this entity.
        /// </summary>
        public override object ShallowCopy()
        {
            PortArgumentList portArgumentList = new PortArgumentList(this, CopyKind.ShallowCopy, (ICopyProtocol)null);
            portArgumentList.InitializeShallowCopy((EntityBase)this);
            return (object)portArgumentList;
        }

        /// <summary>
        /// Returns the list with true when the check passes, otherwise null with false; because
        /// CheckGetArguments always returns true, the first case applies.
        /// </summary>
        private bool TryGetArguments(
          out IEntityList<DataTypeAssociatedConstant> value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetArguments(errorHandling, messages))
            {
                value = this.GetArguments();
            }
            else
            {
                flag = false;
                value = (IEntityList<DataTypeAssociatedConstant>)null;
            }
            return flag;
        }

        public bool TryGetArguments(
          out IEntityList<DataTypeAssociatedConstant> value,
          params EntityMessageContainer[] messages)
        {
            return this.TryGetArguments(out value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        private bool TryGetClientServerInterfacePart(
          out ObjectReference value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetClientServerInterfacePart(errorHandling, messages))
            {
                value = this.GetClientServerInterfacePart();
            }
            else
            {
                flag = false;
                value = (ObjectReference)null;
            }
            return flag;
        }

        public bool TryGetClientServerInterfacePart(
          out ObjectReference value,
          params EntityMessageContainer[] messages)
        {
            return this.TryGetClientServerInterfacePart(out value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// Unlike the other getters, this one can return false and null, because its check can
        /// fail; when it does, Owner is not cast at all.
        /// </summary>
        private bool TryGetPortArgumentListOwner(
          out InternalBehaviourEntity value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckGetPortArgumentListOwner(errorHandling, messages))
            {
                value = this.GetPortArgumentListOwner();
            }
            else
            {
                flag = false;
                value = (InternalBehaviourEntity)null;
            }
            return flag;
        }

        public bool TryGetPortArgumentListOwner(
          out InternalBehaviourEntity value,
          params EntityMessageContainer[] messages)
        {
            return this.TryGetPortArgumentListOwner(out value, ErrorHandlingEnum.AddMessageIn, messages);
        }

        /// <summary>
        /// A refused write leaves Owner untouched, sends no notification and returns false.
        /// </summary>
        private bool TrySetPortArgumentListOwner(
          InternalBehaviourEntity value,
          ErrorHandlingEnum errorHandling,
          params EntityMessageContainer[] messages)
        {
            bool flag = true;
            if (this.CheckSetPortArgumentListOwner(value, errorHandling, messages))
            {
                this.SetPortArgumentListOwner(value);
            }
            else
            {
                flag = false;
            }
            return flag;
        }

        /// <summary>
        /// This public overload uses AddMessageIn, so refusals go into the message containers
        /// instead of raising an exception.
        /// </summary>
        public bool TrySetPortArgumentListOwner(
          InternalBehaviourEntity value,
          params EntityMessageContainer[] messages)
        {
            return this.TrySetPortArgumentListOwner(value, ErrorHandlingEnum.AddMessageIn, messages);
        }
    }
}
