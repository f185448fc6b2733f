/*
 * Generates the body of an Rte_Switch_<port> API function, which hands a requested mode from a
 * software component to the mode machinery, in one of two forms. The synchronous form writes or
 * delegates the mode, toggles acknowledgement status and triggers the dependent runnables. The
 * asynchronous form queues the mode in a bounded buffer and then activates a task or sets an
 * event. The constructor captures the connector, queue variable, port id and SWC. Each Create
 * method builds a statement list, passes it to base.Create and then emits template code. GetPorts,
 * GetFunctionArguments, GetApiName and GetApiComment supply the pieces used by both the body and
 * the template call.
 */
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Properties;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
   internal class RteSwitchBuilder : RteCustomCodeApiFunctionBuilder
   {
      /// <summary>
      /// Name of the single value parameter; both Create methods fetch its symbol through
      /// GetFunctionArguments()[0].
      /// </summary>
      private const string argumentName = "Mode";
      private string swcPortId;
      private RteSwc rteSwc;
      private RteSwcModule module;
      private ModeConnector connector;
      /// <summary>
      /// May be null on the synchronous path, which checks it, but the asynchronous path reads its
      /// Name and QueueLength directly, so it must be set there.
      /// </summary>
      private QueuedModeSwitchVariable modeSwitchVariable;

      /// <summary>
      /// Starts true and is cleared only by CreateAsynchronousRteSwitch, never set back;
      /// GetApiComment reads it to pick the header comment.
      /// </summary>
      private bool commentSynchronous = true;

      /// <summary>
      /// Constructor.
      /// </summary>
      public RteSwitchBuilder(ModeConnector connector, QueuedModeSwitchVariable modeSwitchVariable, string swcPortId, RteSwc rteSwc, string element)
         : base()
      {
         this.rteSwc = rteSwc;
         this.swcPortId = swcPortId;
         this.connector = connector;
         this.modeSwitchVariable = modeSwitchVariable;
         // The module is kept so the synchronous path can register forward declarations for
         // runnables that belong to other SWCs.
         module = RteModuleServer.DemandRteSwcModule(rteSwc);
      }

      public void CreateSynchronousRteSwitch(RteModeSwitchBuilder modeSwitchCreator,
                                                             DDVariableID currentMode)
      {
         RteILCodeBlock switchBlock = new RteILCodeBlock(false);
         //-----------------------------
         RteProtection protection = null;
         // Interrupts are suspended only when a queue variable exists and cannot be accessed
         // atomically; with a null variable no critical section is emitted.
         if ((modeSwitchVariable != null) && (!modeSwitchVariable.IsAtomicAccessable))
         {
            protection = new RteProtection(RteProtectionTypeEnum.SUSPEND_OS_INTERRUPTS, false);
         }

         if (protection != null)
         {
            // Enter and the matching leave below use the same protection object and the same null
            // test, so they are always emitted as a pair.
            switchBlock.AddStatement(RteOsBuilder.CreateEnterCriticalSection(protection, string.Empty));
         }
         //-----------------------------
         RteILCodeBlock resetBlock = connector.CreateResetAckStatus();
         // The acknowledgement status is reset inside the protected region, before the new mode is
         // stored.
         switchBlock.AddCodeBlock(resetBlock);
         //-----------------------------
         if (modeSwitchCreator != null)
         {
            RteILSymbolExpression paraSymbol = this.GetFunctionArguments()[0].ArgSymbol;
            // The mode-switch builder writes the parameter into the block itself, instead of the
            // direct assignment used in the other branch.
            modeSwitchCreator.CreateModeSwitchSynchronous(switchBlock, paraSymbol);
         }
         else
         {
            // This branch is taken when modeSwitchCreator is null, and currentMode is then
            // used for the assignment.
            RteILSymbolExpression paraSymbol = this.GetFunctionArguments()[0].ArgSymbol;
            // Writes the Mode parameter into the data dictionary variable passed as currentMode.
            switchBlock.AddStatement(
                            RteILCodePatterns.CreateAssignmentWithDDVar(currentMode, paraSymbol));
         }
         //-----------------------------
         if (protection != null)
         {
            switchBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection, string.Empty));
         }
         //-----------------------------
         RteILCodeBlock setBlock = connector.CreateSetAckStatus();
         // The acknowledgement is set only after the critical section has been left.
         switchBlock.AddCodeBlock(setBlock);
         //-----------------------------
         RtePrioBaseActionList prioActionList = new RtePrioBaseActionList();
         // Runnables and wait points are added only for non-null, non-empty arrays, so an empty
         // connector adds no trigger statements.
         if ((this.connector.StartOnModeAckRunnables != null) && (this.connector.StartOnModeAckRunnables.Length > 0))
         {
            prioActionList.AddStartOnEventRunnable(this.connector.StartOnModeAckRunnables);
         }
         if ((this.connector.WakeupOnModeSwitchAck != null) && (this.connector.WakeupOnModeSwitchAck.Length > 0))
         {
            prioActionList.AddWakeUpFromWaitpoint(this.connector.WakeupOnModeSwitchAck);
         }
         // The triggers run after the acknowledgement is set and before the function returns OK.
         switchBlock.AddStatement(prioActionList.GetActionStatements());
         //-----------------------------
         switchBlock.AddStatement(RteILCodePatterns.CreateReturnOK());
         //-----------------------------
         foreach (RteRunnable runnable in this.connector.ModeSwitchRunnables)
         {
            // Don't forward declare function in same SWC
            if (runnable.Swc != this.rteSwc)
            {
               // Runnables in the same SWC are skipped, so only runnables from other SWCs get a
               // forward declaration, filed under their own SWC in this module.
               RteILFunctionDec forwardDec = RunnableBuilder.CreateForwaredDeclaration(runnable);
               module.AddForwardDeclaration(runnable.Swc, forwardDec);
            }
         }
         // The nested block is flattened into plain statements before the base class builds the
         // function.
         base.Create(switchBlock.GetAllBlockStatements());
         //-----------------------------
         CreateSwcTemplateCode();
      }

      public void CreateAsynchronousRteSwitch(RteProvideModePort modeManager, DDVariableID currentMode,
                                                              RteTask modeSwitchTask,
                                                              DDAlarmID timeoutAlarm)
      {
         List<RteILStatement> switchBlock = new List<RteILStatement>();
         // Must be cleared before CreateSwcTemplateCode runs, because the template call's comment
         // comes from GetApiComment.
         commentSynchronous = false;
         //-----------------------------
         switchBlock.AddRange(RteILCodePatterns.CreateLocalStatusVarDefInitWithOk(out RteILSymbolExpression statusSymbol));
         //-----------------------------
         RteProtection protection = new RteProtection(RteProtectionTypeEnum.SUSPEND_OS_INTERRUPTS, false);
         // On this path interrupts are always suspended, and the leave is emitted separately in
         // both the if and else branches so each path closes the section once.
         switchBlock.AddRange(RteOsBuilder.CreateEnterCriticalSection(protection, string.Empty));
         //-----------------------------
         RteILSymbolExpression queueCountVar = new RteILSymbolExpression(this.modeSwitchVariable.Name,
                                                                                                RteILVariableScope.GLOBAL);

         // The condition tests whether the queue still has room for a write, based on QueueLength.
         RteILIfStatement ifStat = RteQueuedElementBuilder.CreateCheckEntriesForWrite(
                                                      queueCountVar,
                                                      this.modeSwitchVariable.QueueLength);
         switchBlock.Add(ifStat);
         //-----------------------------
         ifStat.IfCodeBlock.AddStatement(RteQueuedElementBuilder.CreateIncrementEntries(queueCountVar));
         //-----------------------------
         RteILSymbolExpression paraSymbol = this.GetFunctionArguments()[0].ArgSymbol;
         // Uses the first port from GetPorts, so the connector must have exactly one mode manager
         // entry or this call fails.
         RteQueuedElementBuilder.CreateBufferWrite(ifStat.IfCodeBlock, queueCountVar, paraSymbol,
                        this.modeSwitchVariable.QueueLength, this.GetPorts()[0]);
         //-----------------------------
         ifStat.IfCodeBlock.AddStatement(RteQueuedElementBuilder.CreateUpdateQueueIndex(queueCountVar, EnumIndexVar.WRITE,
                                                                  this.modeSwitchVariable.QueueLength));
         //-----------------------------
         ifStat.IfCodeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection, string.Empty));
         //-----------------------------
         RteILCodeBlock resetBlock = connector.CreateResetAckStatus();
         // Unlike the synchronous path, the acknowledgement status is reset after the critical
         // section has been left.
         ifStat.IfCodeBlock.AddStatement(resetBlock.GetAllBlockStatements());
         //-----------------------------
         if (modeSwitchTask.TaskType == RteTaskType.AUTOSAR_4_ALARM_BASED)
         {
            // For alarm-based tasks, the timeout alarm is armed only when one is given, and then
            // ModeSwitchedAckTimeout must have a value.
            if (timeoutAlarm != null)
            {
               ifStat.IfCodeBlock.AddStatement(RteOsBuilder.CreateSetRelAlarm(timeoutAlarm,
                                                                               modeManager.ModeSwitchedAckTimeout.Value));
            }
            ifStat.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentRunnableActivation));
            ifStat.IfCodeBlock.AddStatement(
                        RteOsBuilder.CreateCustomCodeActivateTask(modeSwitchTask));
         }
         else
         {
            ifStat.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentRunnableActivation));
            // Other task types are woken by setting the mode manager's mode-switch event on the
            // task instead of activating it.
            DDEventID modeSwitchedEvent = RteOsBuilder.GetModeSwitchEvent(modeManager);
            ifStat.IfCodeBlock.AddStatement(
                        RteOsBuilder.CreateSetEvent(modeSwitchTask, modeSwitchedEvent));
         }
         //-----------------------------
         ifStat.ElseCodeBlock.AddStatement(RteOsBuilder.CreateLeaveCriticalSection(protection, string.Empty));

         // When the queue is full the status becomes RTE_E_LIMIT; otherwise it keeps the OK value
         // it was initialized with.
         ifStat.ElseCodeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithStdVar(
                                         statusSymbol,
                                         STD_RETURN_VARIABLES.RTE_E_LIMIT));
         //-----------------------------
         switchBlock.AddRange(RteILCodePatterns.CreateReturnStatus(statusSymbol));
         //-----------------------------
         base.Create(switchBlock.ToArray());
         //-----------------------------
         CreateSwcTemplateCode();
      }

      public override RteSwc GetSwcComponent()
      {
         return rteSwc;
      }

      public override string GetApiComment()
      {
         string comment = null;
         if (this.commentSynchronous)
         {
            // Chosen when only the synchronous builder ran, or before either Create method has
            // run.
            comment = RteFcnHeaderComment.RteSwitchSynFcnHeaderComment;
         }
         else
         {
            comment = RteFcnHeaderComment.RteSwitchAynFcnHeaderComment;
         }
         return comment;
      }

      public override RtePort[] GetPorts()
      {
         // Ports are returned only when exactly one mode manager entry exists; the loop then picks
         // up that single list. Any other count gives null, and callers that index or iterate the
         // result would fail.
         Dictionary<string, List<RteModePort>> modeManagers = this.connector.ModeManagers;
         if ((modeManagers != null) && (modeManagers.Count == 1))
         {
            List<RteModePort> list = null;
            foreach (string clientPort in modeManagers.Keys)
            {
               list = modeManagers[clientPort];
            }
            return list.ToArray();
         }
         return null;
      }

      public override RteILTypeIdent GetReturnType()
      {
         return RteDataTypeServer.DemandCCStdReturnType();
      }

      public override RteILFormalArgument[] GetFunctionArguments()
      {
         // The parameter's type is the connector's mode declaration group, so the generated
         // function takes a mode of that group by value.
         RteILSimpleTypeIdent switchSideType = new RteILSimpleTypeIdent(this.connector.ModeDeclarationGroup.RteViewEntity);
         RteILSymbolExpression dataSymbol = new RteILSymbolExpression(RteSwitchBuilder.argumentName, RteILVariableScope.VALUE_PARAM);
         RteILFormalArgument argument = new RteILFormalArgument(switchSideType, dataSymbol);
         return new RteILFormalArgument[] { argument };
      }

      //----------------------------------------------------------
      public override string GetApiName()
      {
         // For example, a swcPortId of "MyPort" gives "Rte_Switch_MyPort".
         return "Rte_Switch_" + this.swcPortId;
      }

      //------------------------------------------------------------------
      public void CreateSwcTemplateCode()
      {
         // Template code is produced only when this generator option is on.
         if (CgOptions.RteGenerateSwcTemplateFiles)
         {
            List<RteRunnable> rteRunnables = new List<RteRunnable>();
            RtePort[] rtePorts = this.GetPorts();
            foreach (RtePort rtePort in rtePorts)
            {
               // Collects each distinct owning runnable of the ports and skips ports without an
               // owner, so a runnable owning two ports gets one template call.
               if ((rtePort.Owner != null) && (!rteRunnables.Contains(rtePort.Owner)))
               {
                  rteRunnables.Add(rtePort.Owner);
               }
            }
            RteILCodeBlock codeBlock;
            foreach (RteRunnable rteRunnable in rteRunnables)
            {
               codeBlock = RteSwcTemplateFileServer.DemandNewCodeBlock(rteRunnable, true);
               // Taken from the first port's element; its Name becomes the local variable's name.
               // It is null if the element is not a mode declaration group.
               RteModeDeclarationGroup modeDecGroup = rtePorts[0].Element as RteModeDeclarationGroup;
               bool isSimpleTypeCreated = true;
               // The out flag is received but not read further here.
               DDTypedefID modeType = RteDataTypeServer.DemandModeType(
                                                            this.env.DD, this.connector.ModeDeclarationGroup.RteViewEntity, out isSimpleTypeCreated);
               RteILSimpleTypeIdent modeEnumType = new RteILSimpleTypeIdent(this.connector.ModeDeclarationGroup.RteViewEntity);
               string modeName = this.connector.ModeDeclarationGroup.InitialMode;
               // The local is initialized with the value that the group's Modes map holds for its
               // InitialMode name, so that name must be a key there.
               DDVariableID initModeValue = this.connector.ModeDeclarationGroup.Modes[modeName];
               RteILScalarVarDefStatement localVar =
                                         codeBlock.DemandLocalScalar(modeType,
                                                                   modeEnumType,
                                                                   modeDecGroup.Name,
                                                                   new RteILSymbolExpression(initModeValue));
               RteILScalarVarDefStatement returnVarDef =
                                                codeBlock.DemandLocalScalar(RteDataTypeServer.DemandStdReturnType(),
                                                                            GetReturnType(),
                                                                           "status");

               // The API name is mapped through the SWC type name, so the template calls the
               // SWC-free name instead of the raw Rte_Switch_ name.
               string apiName = ApiMappingServer.GetSwcFreeName(rteSwc.SwcTypeName, GetApiName());
               RteILSymbolExpression functionSymbol = new RteILSymbolExpression(apiName);
               List<RteILExpression> args = new List<RteILExpression> { };
               // For SWCs that support multiple instantiation, the instance parameter goes first,
               // so the argument order is instance, then mode.
               if (rteRunnable.Swc.SupportsMultipleInstantiation)
               {
                  args.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
               }
               args.Add(localVar.Symbol);
               RteILFcnCallExpr funCall = new RteILFcnCallExpr(functionSymbol, args.ToArray());
               codeBlock.AddStatement(new RteILCommentStatement(this.GetApiComment()));
               RteILOpBinaryExpr assignStat = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, returnVarDef.Symbol, funCall);
               // The emitted line has the form status = <api>(args), preceded by the header
               // comment that matches the path that was built.
               codeBlock.AddAsCmdLineExpStatement(assignStat);
            }
         }
      }
   }
}
