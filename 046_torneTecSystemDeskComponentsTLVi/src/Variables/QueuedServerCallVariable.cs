/*
 * Creates the queue variable that buffers queued calls to a server operation. The connector passed
 * in supplies the server port. CreateQueuedServerCallVariable first demands an argument buffer
 * type for that server and its calling clients, then requires a queue length. If the length is
 * missing, it submits an error and returns before any queue type or variable is made. Otherwise it
 * builds a queued message type over the buffer type, declares an instance named after the variable
 * ID, and creates its initialization.
 */
using System;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    public class QueuedServerCallVariableID : RteVariableID
    {
        public QueuedServerCallVariableID (String ddVariablePath)
            : base (ddVariablePath)
        {
        }
    }

    internal class QueuedServerCallVariable : RteVariable
    {
        RteServerArgumentBufferType serverArgBufferType;
        RteQueuedElementType queueType;
        int queueLength;
        RteILSymbolExpression symbol;

        public RteServerArgumentBufferType ServerArgBufferType
        {
            get { return serverArgBufferType; }
        }

        public RteQueuedElementType QueueType
        {
            get { return queueType; }
        }

        public int QueueLength
        {
            get { return queueLength; }
        }

        public RteILSymbolExpression Symbol
        {
            get { return symbol; }
        }

        public RteProvideClientServerPort Server
        {
            // The cast holds because the constructor only accepts an OperationConnector.
            get { return ((OperationConnector) connector).Server; }
        }

        public QueuedServerCallVariable (RteVariableID id, string swcName, string varName, OperationConnector connector) 
            : base (connector, id, swcName, varName, null, null, null)
        {
            this.connector = connector;
        }

        // Creation of FUNCTION builders --------------------------------------------

        public bool CreateQueuedServerCallVariable (RteCallBuilder[] clients, int? queueLength, bool withClientId)
        {
            var success = true;
            var env = RteViewToTlViewEnvironment.GlobalEnvironment;
            var dd = env.DD;

            // Create data type -----------------------------------------------
            serverArgBufferType = RteDataTypeServer.DemandServerArgBufferType (Server, clients, withClientId);
            // Create type IQueuedServerCall -----------------------------------------------
            if (queueLength == null)
            {
                // Link info for both the operation and the port is encoded, so the error message
                // can refer to each entity.
                string info1 = MessageService.EncodeParameterLinkInfo (Server.Operation.SystemDeskEntity);
                string info2 = MessageService.EncodeParameterLinkInfo (Server.SystemDeskEntity);
                MessageService.Submit (new QueueLengthServerPortIsNotSpecifiedErrMessage (
                    Server.Operation.Name, info1, Server.Name, info2));
                // The result comes from MessageService rather than a literal false, and the early
                // return skips all remaining creation steps.
                success = MessageService.SuccessFalse;
                return success;
            }

            // The cast is valid after the null check. A length of 8, for example, is stored and
            // then passed to size the queued message type.
            this.queueLength = (int) queueLength;
            queueType = RteDataTypeServer.DemandQueuedMessageType (serverArgBufferType, (int) queueLength);

            // Create queue variable --------------------------------------------

            symbol = new RteILSymbolExpression (id.getName ());
            // The instance is typed by the queue type's name, so it holds the whole queue of
            // argument buffers.
            var typeIdent =
                new RteILSimpleTypeIdent (false, queueType.Name, "");
            DDVariableClassID varClass = RteVariableClassServer.DemandMMVarNoInit (
                MemoryMapSizePostfixes._UNSPECIFIED);

            // The base type kind is INVALID and there are no dimensions, because the type is the
            // generated queue type itself.
            RteVariableServer.CreateInstance (
                typeIdent,
                torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.INVALID,
                symbol.Name, null, varClass, null, null);

            // Initialization of return var -------------------------------------
            RteQueuedElementBuilder.CreateInitializationQueueVar (
                symbol, queueType.TypeIdent);

            return success;
        }

    }
}
