using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;

using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

using DomainClassInfo = torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// <para>Specifies the server communication for the selected operation.</para>
    /// </summary>
    [Serializable]
    [PersistentAttribute]
    [EntityFoundation.FoundationAttributes.DomainClassInfo]
    public sealed class ServerComSpec : LibraryElement, IARServerComSpec, IOrResolvableLibraryElement, ObjectReference.ITargetDeletionObserver
    {
        #region Fields

        [BaseElement.OwnedEntities]
        [NonSynchronized]
        private ObjectReference operation;

        /// <summary>
        /// Defaults to 1 until set explicitly, copied or synced from a value object.
        /// </summary>
        private int serverQueueLength = 1;

        private static DomainClassInfo staticClassInfo;

        #endregion


        #region Constructors

        /// <summary>
        /// Used only by the ORM when materializing stored instances.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private ServerComSpec()
        {
        }

        internal ServerComSpec(ClientServerInterfacePart owner)
            : base(owner)
        {
        }

        private ServerComSpec(ServerComSpec source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            if (source.operation != null)
            {
                // The copy goes through the shared protocol, so a reference already copied
                // elsewhere in the same operation is reused rather than duplicated.
                operation = source.operation.DeepCopy(copyProtocol) as ObjectReference;
            }
            // Runs after the operation reference is copied so the copied reference is reattached
            // to this new element as its owner; it also runs when the source had no operation and
            // the field is null.
            UpdateOwnerAfterCopy(operation);
        }

        internal static ServerComSpec CreateNew(ClientServerInterfacePart owner, ServerComSpecValue valueElement)
        {
            ServerComSpec serverComSpec = new ServerComSpec(owner);
            // The value object is linked before syncing, so the value side can find this element
            // while its properties are copied in.
            valueElement.LibraryElementLink = serverComSpec;
            // Sync runs after construction so the queue length comes from the value object and
            // overrides the default of 1.
            serverComSpec.SynchronizeFromValue(valueElement);
            return serverComSpec;
        }

        /// <summary>
        /// Creates a server com spec without an owner.
        /// </summary>
        public static ServerComSpec CreateNewOwnerless()
        {
            // With a null owner the element is not attached to any interface part.
            return new ServerComSpec(null);
        }

        #endregion


        #region Private Methods

        private void InitializePrimitivesForCopy(ServerComSpec source)
        {
            // Only primitive fields are copied here; the operation reference is handled separately
            // as an owned entity.
            serverQueueLength = source.serverQueueLength;
        }

        #endregion


        #region Public Methods

        /// <summary>
        /// Removes the given child if it is the referenced operation.
        /// </summary>
        protected override bool DeletePropertyChild(BaseElement child)
        {
            // Clearing through the property keeps the writeable check and change notification;
            // other children fall through to the base class.
            if (ReferenceEquals(child, operation))
            {
                Operation = null;
                return true;
            }
            return base.DeletePropertyChild(child);
        }

        /// <summary>
        /// Operation which should be called.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        [NonSynchronized]
        public Operation Operation
        {
            get
            {
                // A reference whose target cannot be resolved reads as no operation rather than
                // throwing.
                if (operation == null || !operation.CheckGetTarget())
                {
                    return null;
                }
                return (Operation)operation.Target;
            }
            set
            {
                ElementCheckResult textResult = TrySetOperation(value);
                EvaluateResultForException(textResult);
            }
        }

        private ElementCheckResult TrySetOperation(Operation value)
        {
            ElementCheckResult checkResult = CheckSetOperation(value);
            if (checkResult)
            {
                SetOperation(value);
            }
            return checkResult;
        }

        private ElementCheckResult CheckSetOperation(Operation value)
        {
            ElementCheckResult result = CheckIsWriteable();
            
            return result;
        }

        internal void SetOperation(Operation value)
        {
            // The reference object is replaced through the callback, so the field always holds the
            // object reference that the helper created or cleared.
            SetORProperty(operation, newOR => { operation = newOR; }, value, this, "Operation");
        }

        /// <summary>
        /// Deletes this entity when the referenced operation is deleted.
        /// </summary>
        /// <param name="oRef">Object reference identifying the target of the deletion</param>
        public void OnTargetDeletion(IObjectReference oRef)
        {
            // Only the deletion of the owned operation reference deletes this element;
            // notifications for other references are ignored.
            if (ReferenceEquals(oRef, this.operation))
            {
                Delete();
            }
        }

        /// <summary>
        /// performs a deep copy of the referenced entity and all its children/owned entities (without using XML)
        /// </summary>
        /// <param name="copyProtocol">holds all copied objects so far to avoid duplication or infinite recursion</param>
        /// <returns>copied instance</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // ensure that we don't copy this parallel instance twice
            if (copyProtocol.Contains(this))
            {
                // Returning the protocol's earlier copy keeps shared or cyclic references pointing
                // at one copy and ends recursion.
                return copyProtocol[this];
            }

            // performance optimization: Initialize primitive properties during copying to prevent multiple notifications due to host updating
            ServerComSpec result = new ServerComSpec(this, copyProtocol);

            // Primitives were already set in the copy constructor path via the base class, so this
            // finishes initialization once instead of firing a notification per property.
            result.InitializeByORMapper();

            return result;
        }

        /// <summary>
        /// Update entity from specified data object (top-level properties) without using XML
        /// </summary>
        /// <param name="sourceEntity">Source data contained in an entity</param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // Primitives are copied before the base update runs.
            InitializePrimitivesForCopy((ServerComSpec)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Sets the server queue length parameter.
        /// </summary>
        [PropertyChangedEvent]
        [UncheckedGetter]
        public int ServerQueueLength
        {
            get { return this.serverQueueLength; }
            set
            {
                ElementCheckResult textResult = TrySetServerQueueLength(value);
                EvaluateResultForException(textResult);
            }
        }

        /// <summary>
        /// Tries to set Server Queue Length with typechecking
        /// </summary>
        /// <param name="value">Value to set</param>
        public ElementCheckResult TrySetServerQueueLength(int value)
        {
            ElementCheckResult checkResult = CheckSetServerQueueLength(value);
            // The equality test skips the change notification and update counter when the same
            // value is assigned again, so setting an unchanged value has no side effect.
            if (checkResult && this.serverQueueLength != value)
            {
                this.serverQueueLength = value;
                // The update counter marks the element as changed for synchronization; the direct
                // field setters used by the ORM and by value sync do not pass through here.
                UpdateAfterPrimitiveChange("ServerQueueLength", SynchronizationRelevanceKind.UpdateCounter);
            }
            return checkResult;
        }

        /// <summary>
        /// Check whether the Server Queue Length can be set.
        /// </summary>
        /// <param name="value">Value to set</param>
        public ElementCheckResult CheckSetServerQueueLength(int value)
        {
            ElementCheckResult result = CheckIsWriteable();
            return result;
        }

        #endregion

        #region ISynchronizableElement Members

        /// <summary/>
        protected override List<ElementCheckResult> InternalSynchronizeFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromValue(value);

            result.AddRange(
                this.SynchronizePrimitiveProperty(
                    () => ((ServerComSpecValue)value).ServerQueueLength, newItem => serverQueueLength = newItem));

            return result;
        }

        /// <summary>
        /// Synchronizes the OR dependent properties to ensure that all references are valid.
        /// </summary>
        /// <param name="value">Parameter specifies the value element object to initialize data.</param>
        public IList<ElementCheckResult> SynchronizeORFromValue(SynchronizableValueElement value)
        {
            List<ElementCheckResult> result = new List<ElementCheckResult>();

            ServerComSpecValue serverComSpecValue = value as ServerComSpecValue;
            // The operation to reference is taken from the value object's owner, which is expected
            // to be an operation value linked to its library element.
            OperationValue parent = serverComSpecValue.Owner as OperationValue;

            Operation itemOperation = parent.LibraryElementLink as Operation;
            // Assigns through the property so the writeable check applies and a failed check
            // raises through EvaluateResultForException.
            Operation = itemOperation;

            return result;
        }
        #endregion

        #region Domain Class Info

        /// <summary/>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo classInfo = base.CreateDomainClassInfo();
            // Registered as owned, so the reference is treated as a child entity of this element.
            classInfo.AddElementScalarFieldInfo<ObjectReference>("operation", ElementScalarFieldGetter_operation, ElementScalarFieldSetter_operation, BaseElement.OwnedEntitiesAttribute.ID);
            classInfo.AddPrimitiveScalarFieldInfo<int>("serverQueueLength", PrimitiveScalarFieldGetter_serverQueueLength, PrimitiveScalarFieldSetter_serverQueueLength);
            return classInfo;
        }

        private static ObjectReference ElementScalarFieldGetter_operation(IBaseElement item)
        {
            return ((ServerComSpec)item).operation;
        }

        private static void ElementScalarFieldSetter_operation(IBaseElement item, ObjectReference value)
        {
            ((ServerComSpec)item).operation = value;
        }

        private static int PrimitiveScalarFieldGetter_serverQueueLength(IBaseElement item)
        {
            return ((ServerComSpec)item).serverQueueLength;
        }

        private static void PrimitiveScalarFieldSetter_serverQueueLength(IBaseElement item, int value)
        {
            ((ServerComSpec)item).serverQueueLength = value;
        }

        /// <summary/>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The class info is built once on first use and shared by all instances, since it
            // holds only static getters and setters.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }

        #endregion
    }
}
