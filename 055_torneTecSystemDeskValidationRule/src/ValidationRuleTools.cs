namespace torneTec.SystemDesk.ValidationRules
{
    using System.Globalization;

    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

    /// <summary>
    /// Helpers shared by the rules and their messages: the part and type behind a value, the
    /// component owning an interface part, the index parameter of a message.
    /// </summary>
    internal static class ValidationRuleTools
    {
        /// <summary>
        /// The part the value belongs to.
        /// </summary>
        internal static EntityPart GetEntityPart(EntityValue value)
        {
            return value.EntityPartTarget;
        }

        /// <summary>
        /// The type of a part, or of the part a value belongs to; null for any other element.
        /// </summary>
        internal static EntityType GetEntityType(object element)
        {
            EntityValue value = element as EntityValue;
            EntityPart part = value != null ? GetEntityPart(value) : element as EntityPart;
            return part != null ? part.EntityType : null;
        }

        /// <summary>
        /// The atomic software component that owns the interface part.
        /// </summary>
        internal static HierarchicallyEntity GetAtomicSwcOfInterfacePart(InterfacePart interfacePart)
        {
            return interfacePart.OwnerType;
        }

        /// <summary>
        /// The interface part of the port element that the data access reads or writes; null when
        /// the access names no element.
        /// </summary>
        internal static InterfacePart GetInterfacePartOfDataAccessDetail(DataAccessDetail dataAccess)
        {
            PortDataInterfaceElement element = dataAccess.AssociatedInterfaceElementTarget;
            return element != null ? element.OwnerInterfacePart : null;
        }

        /// <summary>
        /// The interface part of the operation that the operation access calls; null when the
        /// access names no operation.
        /// </summary>
        internal static InterfacePart GetInterfacePartOfOperationAccessDetail(OperationAccessDetail operationAccess)
        {
            PortOperation operation = operationAccess.AssociatedOperationTarget;
            return operation != null ? operation.OwnerInterfacePart : null;
        }

        /// <summary>
        /// The interface part of the element or operation an RTE event of the internal behaviour
        /// is triggered by; null for events without one (timing, mode switch ...) and without a
        /// behaviour.
        /// </summary>
        internal static InterfacePart GetInterfacePartOfRteEvent(InternalBehaviourEntity internalBehaviour, RteEvent rteEvent)
        {
            if (internalBehaviour == null || rteEvent == null)
            {
                return null;
            }
            InterfaceElementRelatedRteEvent elementEvent = rteEvent as InterfaceElementRelatedRteEvent;
            if (elementEvent != null)
            {
                PortDataInterfaceElement element = elementEvent.AssociatedInterfaceElementTarget;
                return element != null ? element.OwnerInterfacePart : null;
            }
            OperationRelatedRteEvent operationEvent = rteEvent as OperationRelatedRteEvent;
            if (operationEvent != null)
            {
                PortOperation operation = operationEvent.AssociatedOperationTarget;
                return operation != null ? operation.OwnerInterfacePart : null;
            }
            return null;
        }

        /// <summary>
        /// Message parameter for an optional value index: empty without an index, else "[index]".
        /// </summary>
        internal static string GetOptionalIndexParameterName(int? valueIndex)
        {
            return valueIndex.HasValue ? string.Format(CultureInfo.InvariantCulture, "[{0}]", valueIndex.Value) : string.Empty;
        }
    }
}
