/*
 * Supplies the extra pieces of InternalBehaviourEntityValue that describe its data to the entity
 * framework. Seven identical exception factories and six identical message factories each build a
 * fresh CannotMoveElementToDestinationlist object on every call. Static accessors read or write
 * each field on an IBaseElement that they first cast to InternalBehaviourEntityValue.
 * CreateDomainClassInfo then registers those accessors under string field names, so generic code
 * can reach the fields by name. Passing any item that is not an InternalBehaviourEntityValue to an
 * accessor throws InvalidCastException at the cast.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    using System;

    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

    public partial class InternalBehaviourEntityValue : SynchronizableValueElement, IChildSortableEntity, IAffectsImplementationSelection, IAffectsRunnableMapping, IIdeProjectConfig
    {
        /// <summary>
        /// Builds a new message and wraps it in a new exception on each call, so two throws never
        /// share an exception or message instance.
        /// </summary>
        private static Exception CreateCannotMoveException1()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        /// <summary>
        /// Returns the bare message as a RawMessage instead of wrapping it in an exception, again
        /// as a new instance per call.
        /// </summary>
        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage1()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        /// <summary>
        /// Builds the same thing as CreateCannotMoveException1: a new exception around a new
        /// CannotMoveElementToDestinationlistMessage.
        /// </summary>
        private static Exception CreateCannotMoveException2()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        /// <summary>
        /// Builds the same thing as CreateCannotMoveMessage1.
        /// </summary>
        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage2()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        private static Exception CreateCannotMoveException3()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage3()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        /// <summary>
        /// Like the other numbered exception factories, this does not depend on which element or
        /// list was involved, because it takes no arguments.
        /// </summary>
        private static Exception CreateCannotMoveException4()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage4()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        private static Exception CreateCannotMoveException5()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        /// <summary>
        /// Builds the same thing as the other message factories: a new message with no arguments,
        /// so it holds nothing about the element or target list.
        /// </summary>
        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage5()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        private static Exception CreateCannotMoveException6()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        private static torneTec.SystemDesk.Core.RawMessage CreateCannotMoveMessage6()
        {
            return new CannotMoveElementToDestinationlistMessage();
        }

        /// <summary>
        /// Seventh exception factory, with the same construction as the first; it has no matching
        /// message factory.
        /// </summary>
        private static Exception CreateCannotMoveException7()
        {
            return new CannotMoveElementToDestinationlistException(new CannotMoveElementToDestinationlistMessage());
        }

        #region M_PropertyDefinitions
        /// <summary>
        /// List fields get only a getter. The returned list object is the entity's own field, so
        /// callers change the contents of this list and never replace the list itself.
        /// </summary>
        private static OrderedEntityList<ImplementationEntityValue> ElementListFieldGetter_implementations(IBaseElement item) { return ((InternalBehaviourEntityValue)item).implementations; }

        /// <summary>
        /// defaultImplementation is stored as an ObjectReference, not as an
        /// ImplementationEntityValue, and it has both a getter and a setter, so generic code can
        /// swap the whole reference.
        /// </summary>
        private static ObjectReference ElementScalarFieldGetter_defaultImplementation(IBaseElement item) { return ((InternalBehaviourEntityValue)item).defaultImplementation; }
        private static void ElementScalarFieldSetter_defaultImplementation(IBaseElement item, ObjectReference value) { ((InternalBehaviourEntityValue)item).defaultImplementation = value; }

        /// <summary>
        /// Primitive string accessor. The setter stores whatever value it receives, with no check
        /// of its own.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_variablePool(IBaseElement item) { return ((InternalBehaviourEntityValue)item).variablePool; }
        private static void PrimitiveScalarFieldSetter_variablePool(IBaseElement item, System.String value) { ((InternalBehaviourEntityValue)item).variablePool = value; }

        /// <summary>
        /// runnables is an EntityList, whereas implementations uses OrderedEntityList.
        /// </summary>
        private static EntityList<RunnableValue> ElementListFieldGetter_runnables(IBaseElement item) { return ((InternalBehaviourEntityValue)item).runnables; }

        private static bool PrimitiveScalarFieldGetter_supportsMultipleInstantiation(IBaseElement item) { return ((InternalBehaviourEntityValue)item).supportsMultipleInstantiation; }
        private static void PrimitiveScalarFieldSetter_supportsMultipleInstantiation(IBaseElement item, System.Boolean value) { ((InternalBehaviourEntityValue)item).supportsMultipleInstantiation = value; }

        private static EntityList<ExclusiveArea> ElementListFieldGetter_exclusiveAreas(IBaseElement item) { return ((InternalBehaviourEntityValue)item).exclusiveAreas; }
        
        /// <summary>
        /// ideProjectConfigData is a scalar element field whose setter replaces the whole
        /// IdeProjectConfig object.
        /// </summary>
        private static IdeProjectConfig ElementScalarFieldGetter_ideProjectConfigData(IBaseElement item) { return ((InternalBehaviourEntityValue)item).ideProjectConfigData; }
        private static void ElementScalarFieldSetter_ideProjectConfigData(IBaseElement item, IdeProjectConfig value) { ((InternalBehaviourEntityValue)item).ideProjectConfigData = value; }

        private static EntityList<InterRunnableVariableValue> ElementListFieldGetter_interRunnableVariables(IBaseElement item) { return ((InternalBehaviourEntityValue)item).interRunnableVariables; }

        private static EntityList<PerInstanceMemory> ElementListFieldGetter_perInstanceMemorySections(IBaseElement item) { return ((InternalBehaviourEntityValue)item).perInstanceMemorySections; }

        /// <summary>
        /// perInstanceCalibrationParameters and sharedCalibrationParameters hold the same element
        /// type. Only the getter bound to each name tells them apart, so swapping the two
        /// registrations would compile and silently mix them up.
        /// </summary>
        private static EntityList<IBCalibrationParameterValue> ElementListFieldGetter_perInstanceCalibrationParameters(IBaseElement item) { return ((InternalBehaviourEntityValue)item).perInstanceCalibrationParameters; }

        private static EntityList<IBCalibrationParameterValue> ElementListFieldGetter_sharedCalibrationParameters(IBaseElement item) { return ((InternalBehaviourEntityValue)item).sharedCalibrationParameters; }

        private static EntityList<PortArgumentListValue> ElementListFieldGetter_portArgumentLists(IBaseElement item) { return ((InternalBehaviourEntityValue)item).portArgumentLists; }

        private static EntityList<RteEventValue> ElementListFieldGetter_rteEvents(IBaseElement item) { return ((InternalBehaviourEntityValue)item).rteEvents; }

        private static EntityList<ServiceNeedValue> ElementListFieldGetter_serviceNeeds(IBaseElement item) { return ((InternalBehaviourEntityValue)item).serviceNeeds; }

        /// <summary>
        /// Builds this class's field descriptions on top of the inherited ones. Element-valued
        /// fields carry an attribute ID, while primitive fields carry none.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Starting from the base info keeps the inherited fields registered. The calls below
            // only add this class's fields to that same object.
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The string is the key that generic code uses to find the field, and the delegate
            // type argument must match the getter's list element type. Lists are tagged with
            // Namespace.OwnedMembersAttribute.ID.
            info.AddListFieldInfo("implementations", new ElementListFieldGetter<ImplementationEntityValue>(ElementListFieldGetter_implementations), Namespace.OwnedMembersAttribute.ID);
            // The element scalars, defaultImplementation here and ideProjectConfigData below, are
            // tagged with BaseElement.OwnedEntitiesAttribute.ID instead of the namespace attribute
            // that the lists use.
            info.AddElementScalarFieldInfo("defaultImplementation", new ElementScalarFieldGetter<ObjectReference>(ElementScalarFieldGetter_defaultImplementation), new ElementScalarFieldSetter<ObjectReference>(ElementScalarFieldSetter_defaultImplementation), BaseElement.OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo("runnables", new ElementListFieldGetter<RunnableValue>(ElementListFieldGetter_runnables), Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo("exclusiveAreas", new ElementListFieldGetter<ExclusiveArea>(ElementListFieldGetter_exclusiveAreas), Namespace.OwnedMembersAttribute.ID);
            info.AddElementScalarFieldInfo("ideProjectConfigData", new ElementScalarFieldGetter<IdeProjectConfig>(ElementScalarFieldGetter_ideProjectConfigData), new ElementScalarFieldSetter<IdeProjectConfig>(ElementScalarFieldSetter_ideProjectConfigData), BaseElement.OwnedEntitiesAttribute.ID);
            info.AddListFieldInfo("interRunnableVariables", new ElementListFieldGetter<InterRunnableVariableValue>(ElementListFieldGetter_interRunnableVariables), Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo("perInstanceMemorySections", new ElementListFieldGetter<PerInstanceMemory>(ElementListFieldGetter_perInstanceMemorySections), Namespace.OwnedMembersAttribute.ID);
            // Both calibration lists use IBCalibrationParameterValue, so here the name and the
            // getter must be paired by hand.
            info.AddListFieldInfo("perInstanceCalibrationParameters", new ElementListFieldGetter<IBCalibrationParameterValue>(ElementListFieldGetter_perInstanceCalibrationParameters), Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo("sharedCalibrationParameters", new ElementListFieldGetter<IBCalibrationParameterValue>(ElementListFieldGetter_sharedCalibrationParameters), Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo("portArgumentLists", new ElementListFieldGetter<PortArgumentListValue>(ElementListFieldGetter_portArgumentLists), Namespace.OwnedMembersAttribute.ID);
            info.AddListFieldInfo("rteEvents", new ElementListFieldGetter<RteEventValue>(ElementListFieldGetter_rteEvents), Namespace.OwnedMembersAttribute.ID);
            // Fields are not registered in the order their accessors are declared; variablePool is
            // declared early but registered near the end. Primitive registrations take a getter
            // and setter but no attribute ID.
            info.AddPrimitiveScalarFieldInfo("variablePool", new PrimitiveScalarFieldGetter<System.String>(PrimitiveScalarFieldGetter_variablePool), new PrimitiveScalarFieldSetter<System.String>(PrimitiveScalarFieldSetter_variablePool));
            info.AddListFieldInfo("serviceNeeds", new ElementListFieldGetter<ServiceNeedValue>(ElementListFieldGetter_serviceNeeds), Namespace.OwnedMembersAttribute.ID);
            // supportsMultipleInstantiation is the last field registered. Any new field needs both
            // accessor methods declared above and its own registration call here.
            info.AddPrimitiveScalarFieldInfo("supportsMultipleInstantiation", new PrimitiveScalarFieldGetter<System.Boolean>(PrimitiveScalarFieldGetter_supportsMultipleInstantiation),new PrimitiveScalarFieldSetter<System.Boolean>(PrimitiveScalarFieldSetter_supportsMultipleInstantiation));
            // The same info object that the base call returned is handed back, now holding the
            // inherited fields plus the fourteen added here.
            return info;
        }
        #endregion
    }
}
