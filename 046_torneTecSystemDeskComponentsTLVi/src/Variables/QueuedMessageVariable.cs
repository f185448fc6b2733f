/*
 * Creates the queue variable that holds received event messages, by one of two paths, and keeps
 * the results in fields that the read-only properties expose; these stay unset until a path runs.
 * CreateEventMessageVariable takes the event element from the receiver's first port and asks for a
 * queued message type sized by the receiver's queue length. It then declares an instance of that
 * queue type. CreateTlStubEventMessageVariable declares the instance with the element's own data
 * type, as an array when needed, and sets the stub flag. Both paths finish by creating the queue
 * variable's initialization.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class QueuedMessageVariableID : RteVariableID
    {
        public QueuedMessageVariableID (string ddVariablePath)
            : base (ddVariablePath)
        {
        }
    }

    internal class QueuedMessageVariable : RteVariable
    {
        /// <summary>
        /// Set to true only by CreateTlStubEventMessageVariable, so callers can tell which path
        /// built the variable.
        /// </summary>
        bool isTlQueuedMessageVariable = false;
        RteQueuedElementType queueType;
        RteILSymbolExpression queueVar;
        RteEventElement rteEventElement;

        public bool IsTlQueuedMessageVariable
        {
            get { return isTlQueuedMessageVariable; }
        }

        public RteQueuedElementType QueueType
        {
            get { return queueType; }
        }

        public RteILSymbolExpression QueueVar
        {
            get { return queueVar; }
        }

        public RteEventElement RteEventElement
        {
            get { return rteEventElement; }
        }

        public QueuedMessageVariable (RteVariableID id, string swcName, string varName, EventConnector connector) 
            : base (connector, id, swcName, varName, null, null, null)
        {
            this.connector = connector;
        }

        // Creation of FUNCTION builders --------------------------------------------

        public bool CreateEventMessageVariable (RteReceiveBuilder receiver)
        {
            bool success = true;
            var env = RteViewToTlViewEnvironment.GlobalEnvironment;
            var dd = env.DD;

            // Only the first port is read, and the "as" cast yields null when its element is not
            // an event element.
            rteEventElement = receiver.RtePorts[0].Element as RteEventElement;

            // Create data type -----------------------------------------------

            RteDataTypeServer.CreateType (rteEventElement);

            // Create type IQueuedEvent -----------------------------------------------
            queueType = RteDataTypeServer.DemandQueuedMessageType (rteEventElement, receiver.QueueLength);
            // Create queue variable --------------------------------------------

            queueVar = new RteILSymbolExpression (id.getName ());
            // The instance is typed by the queue type's name rather than by the element's data
            // type, so the variable holds the whole queue structure.
            var typeIdent =
                new RteILSimpleTypeIdent (false, queueType.Name, "");
            DDVariableClassID varClass = RteVariableClassServer.DemandMMVarNoInit (
                MemoryMapSizePostfixes._UNSPECIFIED);

            // No base type kind and no dimensions are passed, because the type is the generated
            // queue type and not a scalar or array of the element.
            RteVariableServer.CreateInstance (
                typeIdent,
                torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.INVALID,
                queueVar.Name, null, varClass, null, null);

            // Initialization of return var -------------------------------------
            RteQueuedElementBuilder.CreateInitializationQueueVar (
                queueVar, queueType.TypeIdent);

            // success is never changed after it is set, so the method returns true once the calls
            // above complete.
            return success;
        }

        public bool CreateTlStubEventMessageVariable (IRteILApiFunctionBuilder apiFcnBuilder)
        {
            bool success = true;
            var env = RteViewToTlViewEnvironment.GlobalEnvironment;
            rteEventElement = apiFcnBuilder.GetPorts () [0].Element as RteEventElement;
            var dd = env.DD;

            // Create data type -----------------------------------------------
            var dataTypeId = RteDataTypeServer.CreateType (rteEventElement);
            // Unlike the receiver path, no queue type is demanded here, and the variable uses the
            // element's data type directly.
            var typeIdent =
                new RteILSimpleTypeIdent (dataTypeId);
            DDVariableClassID varClassId = RteVariableClassServer.DemandMMVarNoInit (dataTypeId);
            // Create queue variable --------------------------------------------

            queueVar = new RteILSymbolExpression (id.getName ());

            uint[] dims = null;
            // The instance becomes an array only when the width comes from the element and not
            // from its data type; for example, an element width of 4 with a data type width of
            // null gives dims {4}. The null check also keeps the uint cast from failing on an
            // empty width.
            if (rteEventElement.Width != null
                && rteEventElement.DataType.Width == null)
            {
                dims = new uint[] { (uint) rteEventElement.Width };
            }

            RteVariableServer.CreateInstance (
                typeIdent,
                rteEventElement.DataType.BaseType.TypeKind,
                queueVar.Name, dims, varClassId, null, null);

            // Initialization of return var -------------------------------------
            RteQueuedElementBuilder.CreateInitializationQueueVar (
                queueVar, typeIdent);

            isTlQueuedMessageVariable = true;
            return success;
        }
    }
}
