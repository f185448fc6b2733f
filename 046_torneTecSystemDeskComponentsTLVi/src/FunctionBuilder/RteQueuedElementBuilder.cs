/*
 * Builds intermediate-language code for a fixed-length queue kept in a struct with the members
 * Queue, WriteIndex, ReadIndex, Entries and Rte_Status. Callers assemble send and receive code
 * from these pieces: if or while checks on the entry count, element writes and reads at the
 * current index, increments and decrements of Entries, index updates, and assignments of
 * RTE_E_LIMIT or RTE_E_OK to a status. When the queue length is exactly 1, no index update is
 * emitted and both reads and writes address slot 0 with a literal. Initialization does not return
 * statements; it adds them to the startup code of the global environment.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder {
  using System;
  using System.Collections.Generic;
  using torneTec.SystemDesk.Components.RteView.RteViewEntities;
  using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
  using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
  using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
  using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
  using torneTec.SystemDesk.Components.TLView.Properties;
  internal class RteQueuedElementBuilder {
    /// <summary>
    /// One identifier names both the local status variable of a generated function and the status
    /// member of the queue struct, and the initialization switch matches it as a case label, so
    /// changing it renames all of these together.
    /// </summary>
    private const string fcnLocalStatusVar = "Rte_Status";
    /// <summary>
    /// The global environment is read again on every access and is not cached, so startup
    /// statements go to whatever environment is global at the time of the call.
    /// </summary>
    protected static RteViewToTlViewEnvironment env {
      get {
        return RteViewToTlViewEnvironment.GlobalEnvironment;
      }
    }
    /// <summary>
    /// Returns one definition of Rte_Status with the standard return type, initialized to RTE_E_OK
    /// and given automatic storage class. The out symbol lets later builders such as
    /// CreateSetFcnStatusLimit refer to the same variable.
    /// </summary>
    public static RteILStatement[] CreateFcnStatusVariable(out RteILSymbolExpression statusSym) {
      // Datentyp
      DDTypedefID stDType = RteDataTypeServer.DemandStdReturnType();
      RteILTypeIdent typeIdent = new RteILSimpleTypeIdent(stDType);
      statusSym = new RteILSymbolExpression(fcnLocalStatusVar);
      // Initialisierungswert
      RteILExpression initValue = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
      // Speicherklasse
      DDVariableClassID varClass = RteVariableClassServer.DemandMMAutomatic(stDType);
      return new RteILStatement[] {
        new RteILScalarVarDefStatement(typeIdent, statusSym, initValue, varClass)
      };
    }

    /// <summary>
    /// Emits a single statement, status = RTE_E_LIMIT, on whatever symbol is passed in, normally
    /// the one from CreateFcnStatusVariable.
    /// </summary>
    public static RteILStatement[] CreateSetFcnStatusLimit(RteILSymbolExpression status) {
      // Status auf LIMIT
      RteILExpression ilCCSTD_E_LIMIT = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LIMIT);
      // Zuweisung
      RteILOpBinaryExpr opAssign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, status, ilCCSTD_E_LIMIT);
      // Zusammenfuehrung als Codezeile
      return new RteILStatement[] {
        new RteILCmdLineExpression(opAssign)
      };
    }

    /// <summary>
    /// Unlike CreateSetFcnStatusLimit, this writes to the Rte_Status member inside the queue struct
    /// (queueVar.Rte_Status = RTE_E_LIMIT), not to the function-local variable.
    /// </summary>
    public static RteILStatement[] CreateSetQueueStatusLimit(RteILSymbolExpression queueVar) {
      // Zugriff auf Status der Queue-struct
      RteILComponentAccess serverQueueStatus = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression(fcnLocalStatusVar));
      // Status auf LIMIT
      RteILExpression ilCCSTD_E_LIMIT = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_LIMIT);

      // Zuweisung
      RteILOpBinaryExpr opAssign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, serverQueueStatus, ilCCSTD_E_LIMIT);

      // Zusammenfuehrung als Codezeile
      return new RteILStatement[] {
        new RteILCmdLineExpression(opAssign)
      };
    }

    /// <summary>
    /// Writes RTE_E_OK back into the struct's Rte_Status member, which is the same member that
    /// CreateCheckStatusForLimit tests.
    /// </summary>
    public static RteILStatement[] CreateResetQueueStatus(RteILSymbolExpression queueVar) {
      // Zugriff auf Status der Queue-struct
      RteILComponentAccess serverQueueStatus = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression(fcnLocalStatusVar));
      // Status auf OK
      RteILExpression ilCCSTD_E_OK = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);

      // Zuweisung
      RteILOpBinaryExpr opAssign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, serverQueueStatus, ilCCSTD_E_OK);

      // Zusammenfuehrung als Codezeile
      return new RteILStatement[] {
        new RteILCmdLineExpression(opAssign)
      };
    }

    /// <summary>
    /// createUpdateQueueIndex
    /// </summary>
    public static RteILStatement[] CreateUpdateQueueIndex(RteILSymbolExpression structVar, EnumIndexVar readOrWrite,
                                                                 Int32 queueLength) {
      List<RteILStatement> stmts = new List<RteILStatement>();

      // For a length of 1 or less the result is an empty array. A single slot is addressed as
      // index 0 by both the write and read builders, so there is no index to advance.
      if (queueLength > 1) {
        // Index entsprechend zugreifen
        RteILSymbolExpression indexVariable = null;
        // WRITE selects WriteIndex and READ selects ReadIndex, and each is preceded by its own
        // comment statement. The wraparound arithmetic itself comes from the code pattern, which
        // receives queueLength.
        switch (readOrWrite) {
          case EnumIndexVar.WRITE:
            stmts.Add(new RteILCommentStatement(RteCodeComments.CodeCommentWriteIndexUpdate));
            indexVariable = new RteILSymbolExpression("WriteIndex");
            break;
          case EnumIndexVar.READ:
            stmts.Add(new RteILCommentStatement(RteCodeComments.CodeCommenttReadIndexUpdate));
            indexVariable = new RteILSymbolExpression("ReadIndex");
            break;
          default:
            break;
        }
        RteILComponentAccess structAccess = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, structVar, indexVariable);

        // call code patterns for update
        stmts.AddRange(RteILCodePatterns.CreateUpdateQueueIndex(structAccess, queueLength));
      }
      return stmts.ToArray();
    }

    /// <summary>
    /// Walks the components of the struct type and adds one startup assignment for each recognized
    /// member. Nothing is returned, and a type that is not a struct or union exits without adding
    /// any code.
    /// </summary>
    public static void CreateInitializationQueueVar(RteILSymbolExpression structVar, RteILTypeIdent type) {
      RteILStrUnionTypeIdent innerStruct = type is RteILStrUnionTypeIdent ? type as RteILStrUnionTypeIdent : null;
      if (innerStruct == null) return;
      foreach (RteILStructCompDef stComp in innerStruct.Components) {
        RteILSymbolExpression symbol = stComp.Symbol;
        // A component with no symbol maps to the empty string, falls through to default and is
        // skipped instead of being dereferenced.
        switch (symbol == null ? "" : symbol.Name) {
          case "WriteIndex":
          case "ReadIndex":
          case "Entries":
            // init the queue w idx 0
            RteILLiteralNumber intZero = new RteILLiteralNumber(RteBaseTypeEnum.UBYTE, null, 0);
            RteILComponentAccess accessWI_RI_E = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, structVar, symbol);
            RteILOpBinaryExpr opAssign_WI_RI_E = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, accessWI_RI_E, intZero);
            env.startupCreator.AddStartupCustomCodeStatement(new RteILCmdLineExpression(opAssign_WI_RI_E));
            break;
          // Starting the status member at RTE_E_OK means the CreateCheckStatusForLimit test is
          // false until a builder such as CreateSetQueueStatusLimit assigns RTE_E_LIMIT.
          case fcnLocalStatusVar:
            // status ok
            RteILExpression ilCCSTD_E_OK = RteVariableServer.DemandCCStdReturnVariable(STD_RETURN_VARIABLES.RTE_E_OK);
            RteILComponentAccess accessS = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, structVar, symbol);
            RteILOpBinaryExpr opAssign_S = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, accessS, ilCCSTD_E_OK);
            env.startupCreator.AddStartupCustomCodeStatement(new RteILCmdLineExpression(opAssign_S));
            break;
          default:
            break;
        }
      }
    }

    /// <summary>
    /// CreateCheckEntriesForWrite
    /// </summary>
    public static RteILIfStatement CreateCheckEntriesForWrite(RteILSymbolExpression serverQueue, Int32 queueLength) {
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Entries"));
      // The comparison uses the base type that RteDataTypeServer picks for the range queueLength.
      // The generated if tests Entries < queueLength; for example, with length 4 it enters at
      // Entries 3 and not at Entries 4.
      DDTypedefID entryType = RteDataTypeServer.GetUIntTypeByRange((uint)queueLength);
      return RteILCodePatterns.CreateIFLessThanConst((RteBaseTypeEnum)entryType.RteBaseType, serverQueueEntries, queueLength);
    }

    /// <summary>
    /// CreateCheckStatusForLimit
    /// </summary>
    public static RteILIfStatement CreateCheckStatusForLimit(RteILSymbolExpression queueVar) {
      // Zugriff auf Status der Queue-struct
      RteILComponentAccess serverQueueStatus = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression(fcnLocalStatusVar));
      // The generated if is true when the queue struct's Rte_Status equals RTE_E_LIMIT.
      return RteILCodePatterns.CreateIFEqualRteVar(serverQueueStatus, STD_RETURN_VARIABLES.RTE_E_LIMIT);
    }

    /// <summary>
    /// CreateCheckEntriesForRead
    /// </summary>
    public static RteILIfStatement CreateCheckEntriesForRead(RteILSymbolExpression queueVar, Int32 queueLength) {
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("Entries"));
      DDTypedefID entryType = RteDataTypeServer.GetUIntTypeByRange((uint)queueLength);
      // Tests Entries == 0, the empty case, using the same type selection by queueLength as the
      // write check.
      return RteILCodePatterns.CreateIFEqualConst((RteBaseTypeEnum)entryType.RteBaseType, serverQueueEntries, 0d);
    }

    /// <summary>
    /// CreateCheckEntriesForReadWithZero
    /// </summary>
    public static RteILIfStatement CreateCheckEntriesForReadWithZero(RteILSymbolExpression queueVar, Int32 queueLength) {
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("Entries"));
      DDTypedefID entryType = RteDataTypeServer.GetUIntTypeByRange((uint)queueLength);
      // The opposite sense of CreateCheckEntriesForRead: the if is entered when Entries > 0,
      // meaning at least one element can be read.
      return RteILCodePatterns.CreateIFGreaterThanConst((RteBaseTypeEnum)entryType.RteBaseType, serverQueueEntries, 0u);
    }

    /// <summary>
    /// CreateWhileCheckEntriesForRead
    /// </summary>
    public static RteILWhileStatement CreateWhileCheckEntriesForRead(RteILSymbolExpression queueVar, Int32 queueLength) {
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("Entries"));
      DDTypedefID entryType = RteDataTypeServer.GetUIntTypeByRange((uint)queueLength);
      // The loop repeats while Entries > 0, so its body has to lower Entries, for example with
      // CreateDecrementEntries. Otherwise the generated loop never ends.
      return RteILCodePatterns.CreateWhileGreaterThanConst((RteBaseTypeEnum)entryType.RteBaseType, serverQueueEntries, 0u);
    }

    /// <summary>
    /// CreateIncementEntries
    /// </summary>
    public static RteILStatement[] CreateIncrementEntries(RteILSymbolExpression serverQueue) {
      List<RteILStatement> stmts = new List<RteILStatement>();
      // Kommentar Post-Increment
      stmts.Add(new RteILCommentStatement(RteCodeComments.CodeCommentIncrementNumberOfEntries));
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Entries"));
      // Emits Entries++ as a standalone statement after a comment line. No bound is checked here;
      // the if from CreateCheckEntriesForWrite is what keeps Entries at or below queueLength.
      RteILOpUnaryExpr opPostInc = new RteILOpUnaryExpr(RteILUnaryOpType.POST_INCREMENT, serverQueueEntries);
      stmts.Add(new RteILCmdLineExpression(opPostInc));
      return stmts.ToArray();
    }

    /// <summary>
    /// CreateDecremenEntries
    /// </summary>
    public static RteILStatement[] CreateDecrementEntries(RteILSymbolExpression serverQueue) {
      List<RteILStatement> stmts = new List<RteILStatement>();
      // Kommentar Post-Decrement
      stmts.Add(new RteILCommentStatement(RteCodeComments.CodeCommentDecrementNumberOfEntries));
      // Zugriff auf Entries der Queue-struct
      RteILComponentAccess serverQueueEntries = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Entries"));
      // Emits Entries-- without any lower bound. The read checks on Entries are what keep it from
      // going below zero.
      RteILOpUnaryExpr opPostDec = new RteILOpUnaryExpr(RteILUnaryOpType.POST_DECREMENT, serverQueueEntries);
      stmts.Add(new RteILCmdLineExpression(opPostDec));
      return stmts.ToArray();
    }

    /// <summary>
    /// CreateBufferWrite
    /// </summary>
    public static void CreateBufferWrite(RteILCodeBlock codeBlock, RteILSymbolExpression serverQueue, RteILExpression element, Int32 queueLegth, RtePort dataAccess) {
      RteILExpression serverQueueBufferElementAcc;
      // The target is Queue[WriteIndex], or Queue[0] for length 1. The assignment and its
      // test-point handling are appended directly to the caller's codeBlock, while the array
      // variant returns a new block.
      serverQueueBufferElementAcc = CreateQueueVarAccess(serverQueue, queueLegth);
      // Write-Code geht in ServerCallBlock
      RteILCodePatterns.WriteScalarSignalWithTestPoint(codeBlock, null, serverQueueBufferElementAcc, element, dataAccess);
    }

    /// <summary>
    /// CreateArrayBufferWrite
    /// </summary>
    public static RteILCodeBlock CreateArrayBufferWrite(DDTypedefID serverQueueElementType, RteILSymbolExpression serverQueue, RteILExpression element, Int32 queueLegth, UInt32 arraySize, RtePort dataAccess) {
      // Write-Code geht in ServerCallBlock
      RteILCodeBlock resultBlock = new RteILCodeBlock(false);
      RteILExpression serverQueueBufferElementAcc = CreateQueueVarAccess(serverQueue, queueLegth);
      // Copies arraySize items from element into the queue slot. The port's Element is cast with
      // as, so it arrives as null if it is not an RteDataElementBase.
      RteILCodePatterns.WriteArraySignalWithTestPoint(resultBlock, null, serverQueueBufferElementAcc, element, arraySize, dataAccess, dataAccess.Element as RteDataElementBase);
      return resultBlock;
    }

    /// <summary>
    /// Builds the write-side slot expression serverQueue.Queue[index]. The index is a UBYTE literal
    /// 0 when the length is exactly 1 and WriteIndex otherwise; the read builders construct their
    /// own index from ReadIndex.
    /// </summary>
    public static RteILExpression CreateQueueVarAccess(RteILSymbolExpression serverQueue, Int32 queueLegth) {
      RteILExpression serverQueueIndexAcc;
      if (queueLegth == 1) {
        serverQueueIndexAcc = new RteILLiteralNumber(RteBaseTypeEnum.UBYTE, null, 0);
      } else {
        serverQueueIndexAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("WriteIndex"));
      }
      RteILComponentAccess serverQueueBufferAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, serverQueue, new RteILSymbolExpression("Queue"));
      return new RteILOpIndexExpr(serverQueueBufferAcc, serverQueueIndexAcc);
    }
    /// <summary>
    /// CreateBufferRead
    /// </summary>
    public static RteILStatement[] CreateBufferRead(RteILSymbolExpression queueVar, RteILExpression element, Int32 queueLegth, bool indirectViaPointer) {
      RteILExpression serverQueueIndexAcc;
      // A length above 1 reads at ReadIndex. Otherwise the literal 0 matches the single slot that
      // CreateQueueVarAccess writes.
      if (queueLegth > 1) {
        serverQueueIndexAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("ReadIndex"));
      } else {
        serverQueueIndexAcc = new RteILLiteralNumber(RteBaseTypeEnum.UBYTE, null, 0);
      }

      RteILComponentAccess serverQueueBufferAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("Queue"));
      RteILOpIndexExpr serverQueueBufferElementAcc = new RteILOpIndexExpr(serverQueueBufferAcc, serverQueueIndexAcc);

      RteILExpression serverQueueBuffer = null;
      // With indirectViaPointer the assignment target becomes *element, so element must be a
      // pointer expression. Otherwise element itself is assigned.
      if (indirectViaPointer) {
        serverQueueBuffer = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, element);
      } else {
        serverQueueBuffer = element;
      }

      // The element is on the left and the queue slot on the right, giving element =
      // queueVar.Queue[index] or *element = queueVar.Queue[index].
      RteILOpBinaryExpr opAssignRead = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, serverQueueBuffer, serverQueueBufferElementAcc);
      RteILCmdLineExpression readElementAssignment = new RteILCmdLineExpression(opAssignRead);
      return new RteILStatement[] {
        readElementAssignment
      };
    }

    /// <summary>
    /// CreateArrayBufferRead
    /// </summary>
    public static RteILCodeBlock CreateArrayBufferRead(RteILSymbolExpression queueVar, RteILExpression element, Int32 queueLegth,
      UInt32 arraySize, RteSenderReceiverPort dataAccess) {
      RteILCodeBlock resultBlock = new RteILCodeBlock(false);
      RteILExpression serverQueueIndexAcc;
      if (queueLegth > 1) {
        serverQueueIndexAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("ReadIndex"));
      } else {
        serverQueueIndexAcc = new RteILLiteralNumber(RteBaseTypeEnum.UBYTE, null, 0);
      }

      RteILComponentAccess serverQueueBufferAcc = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, queueVar, new RteILSymbolExpression("Queue"));
      RteILOpIndexExpr serverQueueBufferElementAcc = new RteILOpIndexExpr(serverQueueBufferAcc, serverQueueIndexAcc);

      // The port's data element is obtained with an as cast before its type is created, so an
      // element of another kind is passed as null.
      RteDataTypeServer.CreateType(dataAccess.Element as RteDataElementBase);

      // The read pattern copies arraySize items from the queue slot into element along with its
      // test point. The filled block is returned, while CreateBufferRead returns a statement array
      // instead.
      RteILCodePatterns.ReadArraySignalWithTestPoint(resultBlock, element, serverQueueBufferElementAcc, arraySize, dataAccess);

      return resultBlock;
    }
  }
}
