/*
 * Collects actions to run after a server call returns, keyed by case id, and turns them into IL
 * statements. When an argument buffer pointer is given, each action fills its own switch case on
 * the buffer's "Caller" member. Each case label is the client ID that the connector gives for that
 * case id. Without a buffer pointer, all actions write into one shared code block instead.
 * NeedsClientId produces the statements on demand and reports whether the result still branches.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal class PostServerCallActions
    {

        /// <summary>
        /// Null until TransformToCustomCodeStatements first runs; each call replaces it with a new
        /// list.
        /// </summary>
        private List<RteILStatement> statements;
        private Dictionary<String, RteViewToTlView.Connections.IServerCallResultAction> caseActionTable;

        public List<RteILStatement> Statements
        {
            get
            {
                return this.statements;
            }

        }

        public PostServerCallActions()
        {

            this.caseActionTable = new Dictionary<String, IServerCallResultAction>();

        }

        public void AddResultAction(String caseId, IServerCallResultAction action)
        {
            // The first action added for a case id is kept and later ones are ignored; the key is
            // passed to GetClientIDByPortName, so it is a port name.
            if (!this.caseActionTable.ContainsKey(caseId))
            {
                this.caseActionTable.Add(caseId, action);
            }
        }

        public RteILStatement[] TransformToCustomCodeStatements(
                                                  RteILSymbolExpression ptrToArgBuffer,
                                                  RteILComponentAccessType bufferAccess,
                                                  RteILSymbolExpression serverReturn,
                                                  OperationConnector connector)
        {

            this.statements = new List<RteILStatement>();

            // Filled either directly by the actions when there is no buffer pointer, or by the
            // switch optimization below.
            RteILCodeBlock commonCodeBlock = null;

            if (this.caseActionTable.Count > 0)
            {
                RteILComponentAccess sCallComponentAccess = null;
                RteILSwitchStatement switchStatement = null;

                if (ptrToArgBuffer != null)
                {
                    sCallComponentAccess = new RteILComponentAccess(bufferAccess, ptrToArgBuffer,
                                                         new RteILSymbolExpression("Caller"));
                    switchStatement = new RteILSwitchStatement(sCallComponentAccess);                                                         
                }

                if (this.caseActionTable.Count > 0)
                {
                    // The unsigned type is chosen to cover NumberOfClientIds; its base type gives
                    // the case literals their type.
                    ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID uintType = Server.RteDataTypeServer.GetUIntTypeByRange((uint)connector.NumberOfClientIds);

                    // Actions are written in the Dictionary's own enumeration order, so the cases
                    // or shared statements follow that order.
                    foreach (KeyValuePair<string, RteViewToTlView.Connections.IServerCallResultAction> kvPair in caseActionTable)
                    {

                        if (switchStatement != null)
                        {
                            int serverClientId = connector.GetClientIDByPortName(kvPair.Key);
                            RteILLiteralNumber clientIdExpr = new RteILLiteralNumber(uintType.RteBaseType.Value,
                                                                 null, serverClientId);
                            RteILCaseExpression caseExpression = new RteILCaseExpression(clientIdExpr, true);

                            kvPair.Value.GetCodeStatements(caseExpression.Block, ptrToArgBuffer, bufferAccess, serverReturn, connector.Server);
                            switchStatement.Cases.Add(caseExpression);
                        }
                        else
                        {
                            if (commonCodeBlock == null)
                            {
                                commonCodeBlock = new RteILCodeBlock(false);
                            }

                            kvPair.Value.GetCodeStatements(commonCodeBlock, ptrToArgBuffer, bufferAccess, serverReturn, connector.Server);
                        }

                    }

                }

                if (switchStatement != null)
                {
                    // optimize the case statement
                    switchStatement = RteILOptimization.OptimizeSwitchStatement(switchStatement);
                    // When the optimizer yields a common block, that block replaces the switch
                    // entirely, and no client ID test is emitted.
                    commonCodeBlock = RteILOptimization.GetSwitchCommonCodeBlock(switchStatement);

                }

                if (commonCodeBlock != null)
                {
                    foreach (RteILStatement stmt in commonCodeBlock.Statements)
                    {
                        // Indent is reset because the statements are lifted out of a case or block
                        // to top level.
                        stmt.Indent = 0;
                        this.statements.Add(stmt);
                    }
                }
                else
                {
                    // Branching result: a notification comment followed by the switch itself.
                    this.statements.Add(new RteILCommentStatement(Properties.RteCodeComments.CodeCommentServerCallReturnNotification));

                    this.statements.Add(switchStatement);
                }

            }
            return this.statements.ToArray();
        }

        public Boolean NeedsClientId(OperationConnector connector)
        {
            Boolean retVal = false;

            // When no statements exist yet, they are generated with the placeholder symbols
            // "dummy_ptr" and "status". Because the pointer is non-null, the switch path is taken.
            // The generated list stays in Statements until the next transform.
            if (this.statements == null)
            {
                // force generation of statements
                this.TransformToCustomCodeStatements(new RteILSymbolExpression("dummy_ptr"),
                                            RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                                            new RteILSymbolExpression("status"), connector);

            }
            
            
            if (this.statements != null)
            {
                
                foreach (RteILStatement stmt in this.statements)
                {

                   // Any top-level if or switch means the statements still depend on the caller,
                   // so a client ID is needed. An empty table yields an empty list and false.
                   if
                    (
                        stmt is RteILIfStatement ||
                        stmt is RteILSwitchStatement
                    )
                    {
                        retVal = true;
                        break;
                    }
                }
            }
            return retVal;
        }

    }

}
