using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Translator;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Exceptions;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
  /// <summary>
  /// Used for building ILCode for the Read side mode switch api function.
  /// One RteModeSwitchBuilder is created per Mode declaration group required by the Swc.
  /// </summary>
  class RteModeSwitchBuilder
  {
    //private store/data for the class
    private ModeDeclarationGroup modeDeclarationGroup; // The declaration group for the specific mode switch
    private Dictionary<string, ModeSwitchCase> modes; // Store the mode switches for each mode in this mode declaration group
    private ModeConnector connector; // Stores all data required for connecting the specific reading of the mode to the internal mode
        
    private static RteViewToTlViewEnvironment env
    {
      get
      {
        return RteViewToTlViewEnvironment.GlobalEnvironment;
      }
    }
    
    /// <summary>
    /// Constructor
    /// </summary>
    /// <param name="modeDeclarationGroup">The declaration group to use for generation</param>
    /// <param name="connector">The connection information on how to read the mode provided by this group</param>
    public RteModeSwitchBuilder(ModeDeclarationGroup modeDeclarationGroup, ModeConnector connector)
    {
      this.modeDeclarationGroup = modeDeclarationGroup;
      this.modes = new Dictionary<string, ModeSwitchCase>();
      this.connector = connector;
    }
    
    //store one ModeSwitchEvent related to a runnable.
    public struct ModeSwitchCase
    {
      public string Mode;
      public List<RteRunnable> Entry;
      public List<RteRunnable> Exit;
    }
    
    /// <summary>
    /// Adds the different mode declarations created from a runnables mode switch events.
    /// </summary>
    /// <param name="rteRunnable">The runnable to add</param>
    public void AddRunnable(RteRunnable rteRunnable)
    {
      string modeDeclGroupName = modeDeclarationGroup.Name;

      // get all mode switch events from runnable
      foreach (RteViewEvent ev in rteRunnable.RteViewEvents)
      {
        // Only mode switch events are expected on runnables handed to this builder; any other
        // event type aborts generation rather than being ignored.
        if (!(ev is RteModeSwitchEvent))
        { // This should never happen.
          throw new TlViewInternalException(); 
        }
        RteModeSwitchEvent modeSwitchEvent = (RteModeSwitchEvent) ev;

        // get the RteRequireModePort of the triggering mode event
        foreach (RteRequireModePort requireModePort in rteRunnable.Swc.RequireModePorts)
        {
          // A runnable is registered only if its component has a require mode port for this
          // builder's group and that port owns the very same event instance; events from other
          // groups fall through silently.
          if (requireModePort.Element.Name == modeDeclGroupName) {
            foreach (RteModeSwitchEvent tmpModeEvent in requireModePort.ModeSwitchEvents) {
              // Is the found mode switch event the current event 
              if (tmpModeEvent == modeSwitchEvent) {
                 
                string modeName = modeSwitchEvent.ModeName;
                // A null mode name would produce a broken RTE_MODE_ symbol later, so it is
                // rejected here.
                if (modeName == null) {
                  throw new TlViewInternalException();
                }

                // Some events may implement transitions that are never/sometimes released (disabled modes).
                // This will destroy the assumption of how a mode switch would give us the next mode.
                // Default is: we expect a mode switch event to be valid.
                Boolean disabled = false;
                if (tmpModeEvent.ModeDisablingDependencies != null) {
                  // A mode switch event counts as disabled only when it is blocked in every mode
                  // except one, i.e. the disabling dependencies number one less than the group's
                  // modes; with 4 modes and 3 dependencies the event is skipped and its runnable
                  // never lands in a switch case.
                  if (tmpModeEvent.ModeDisablingDependencies.Count == modeDeclarationGroup.Modes.Count - 1) {
                    disabled = true;
                  }
                }
                
                if (!disabled) {
                  ModeSwitchCase result;
                  // Runnables for the same mode share one ModeSwitchCase; the entry is created on
                  // first sight so later runnables append to the same Entry and Exit lists.
                  if (!this.modes.TryGetValue(modeSwitchEvent.ModeName, out result)) {
                    result = new ModeSwitchCase();
                    result.Mode = modeSwitchEvent.ModeName;
                    result.Entry = new List<RteRunnable>();
                    result.Exit = new List<RteRunnable>();
                    // ModeSwitchCase is a struct, but its lists are references, so adding to
                    // result.Entry or result.Exit after this still changes the stored case.
                    this.modes.Add(modeSwitchEvent.ModeName, result);
                  }
           
                  if(modeSwitchEvent.EventType == RteModeSwitchEventType.ENTRY) {
                    result.Entry.Add(rteRunnable);
                  } else { // EventType = Exit
                    result.Exit.Add(rteRunnable);
                  }
                }
              }
            }
          }
        }
      }
    }
    
    /// <summary>
    /// Create the mode switch for a runnable mode switch api procedure
    /// </summary>
    /// <returns><see cref="RteILCodeBlock"/> with the generated ILCode</returns>
    public RteILCodeBlock CreateModeSwitchAsynchronous()
    {
      // find out which mode we are in
      var currentDDVariableMode = connector.CurrentMode;
      // Without an explicit current mode variable the exit mode is taken from the group's initial
      // mode name.
      RteILExpression exitMode;
      if(currentDDVariableMode != null)
      { 
        // explicitly given
        exitMode = new RteILSymbolExpression(currentDDVariableMode.GetShortName());
      } else {
        // implicitly given
        string initialModeName = connector.ModeDeclarationGroup.InitialMode;
        exitMode = new RteILSymbolExpression(initialModeName);
      }
      
      // Create main code block of this api function
      RteILCodeBlock codeBlock = new RteILCodeBlock(true);
      RteILCodeBlock insideBlock = null;

      // MODIFICATION FOR MODE QUEUEING
      //Define the symbol for queue index
      RteILSymbolExpression queueIndex = null;
      // With a queued mode switch variable all switch code is generated inside a read check, so
      // nothing runs when the queue is empty.
      if(connector.ModeSwitchVariable != null)
      {
        queueIndex = new RteILSymbolExpression(connector.ModeSwitchVariable.Name);
        // The mode switch queue has only one entry so the differentiation code 
        // can be replaced by an if statement
        if (connector.ModeSwitchVariable.QueueLength == 1)
        {
          // A one-entry queue needs only a single read, so an if replaces the loop.
          RteILIfStatement ifStatement = RteQueuedElementBuilder.CreateCheckEntriesForReadWithZero(queueIndex, connector.ModeSwitchVariable.QueueLength);
          codeBlock.AddStatement(ifStatement);         
          insideBlock = ifStatement.IfCodeBlock;
        }
        else
        {
          // Longer queues are drained in a loop, one queued mode per pass.
          RteILWhileStatement whileStatement = RteQueuedElementBuilder.CreateWhileCheckEntriesForRead(queueIndex, connector.ModeSwitchVariable.QueueLength);
          codeBlock.AddStatement(whileStatement);
          insideBlock = whileStatement.CodeBlock;
        } 

        //now decrement the number of entries
        insideBlock.AddStatement(RteQueuedElementBuilder.CreateDecrementEntries(queueIndex));
      }
      else
      {
        insideBlock = codeBlock;
      }
      
      // create a variable to hold the exisiting mode
      DDTypedefID modeType = modeDeclarationGroup.CurrentMode.Type;
      var simpleType = new RteILSimpleTypeIdent(modeDeclarationGroup.CurrentMode.Type);
      RteILScalarVarDefStatement exitModeVariable = insideBlock.DemandLocalScalar(modeType, simpleType, "Rte_ExitMode");

      // create a variable to hold the entry mode
      RteILScalarVarDefStatement entryModeVariable = insideBlock.DemandLocalScalar(modeType, simpleType, "Rte_EntryMode");

      //write current mode into the local variable
      insideBlock.AddStatement(RteILCodePatterns.CreateAssignment(exitModeVariable.Symbol, exitMode));
      // The entry mode is read from the queue at the current read index, so the read index must
      // not move before this assignment.
      RteILExpression nextMode = getNextQueuedMode(connector.ModeSwitchVariable);
      insideBlock.AddStatement(RteILCodePatterns.CreateAssignment(entryModeVariable.Symbol, nextMode));

      // inside the write manipulation update the current mode for systemdesk and implementation itself
      // now after the queueindex decrement in the case of queued mode switches.
      insideBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithDDVar(modeDeclarationGroup.CurrentMode, modeDeclarationGroup.TransitionMode));
      
      //get first the exit switch case
      // Note: requires entryModeVariable in order to set the current mode before exit runnables are called
      insideBlock.AddStatement(createExitSwitchCaseStatement(exitModeVariable.Symbol, entryModeVariable.Symbol));

      // Move the index only after the exit runnables are handled
      if(connector.ModeSwitchVariable != null && connector.ModeSwitchVariable.Read != null)
      {
        //increment the read index (no more comparing constants)
        insideBlock.AddStatement(RteQueuedElementBuilder.CreateUpdateQueueIndex(queueIndex, EnumIndexVar.READ, connector.ModeSwitchVariable.QueueLength));
      }
      
      //now create the entry switch case
      insideBlock.AddStatement(createEntrySwitchCaseStatement(entryModeVariable.Symbol, exitModeVariable.Symbol));
      
      // The stored mode becomes the entry mode only after all entry runnables ran, so the next
      // pass uses it as its exit mode.
      insideBlock.AddStatement(RteILCodePatterns.CreateAssignment(exitMode, entryModeVariable.Symbol));

      // ack handling
      RteILCodeBlock actionList = connector.CreateSetAckStatus();
      insideBlock.AddCodeBlock(actionList);

      RtePrioBaseActionList ackList = new RtePrioBaseActionList();
      // Ack actions are added only when there are runnables or waitpoints to serve; empty or null
      // arrays add nothing.
      if (connector.StartOnModeAckRunnables != null && connector.StartOnModeAckRunnables.Length > 0) {
        ackList.AddStartOnEventRunnable(connector.StartOnModeAckRunnables);
      }
      if (connector.WakeupOnModeSwitchAck != null && connector.WakeupOnModeSwitchAck.Length > 0) {
        ackList.AddWakeUpFromWaitpoint(connector.WakeupOnModeSwitchAck);
      }
      insideBlock.AddStatement(ackList.GetActionStatements());
      
      return codeBlock;
    }
    
    public void CreateModeSwitchSynchronous(RteILCodeBlock codeBlock, RteILSymbolExpression nextMode)
    {

      DDTypedefID modeType = modeDeclarationGroup.CurrentMode.Type;
      var simpleType = new RteILSimpleTypeIdent(modeDeclarationGroup.CurrentMode.Type);
      RteILScalarVarDefStatement exitModeVariable = codeBlock.DemandLocalScalar(modeType, simpleType, "Rte_ExitMode");

      RteILStatement[] fillCurrentMode = RteILCodePatterns.CreateAssignmentWithDDVar(exitModeVariable.Symbol, modeDeclarationGroup.CurrentMode);
      codeBlock.AddStatement(fillCurrentMode);

      // inside the update transition with the current mode
      codeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithDDVar(modeDeclarationGroup.CurrentMode, modeDeclarationGroup.TransitionMode));
      
      // Create the entry/exit code for mode switches
      codeBlock.AddStatement(createExitSwitchCaseStatement(exitModeVariable.Symbol, nextMode));
      codeBlock.AddStatement(createEntrySwitchCaseStatement(nextMode, exitModeVariable.Symbol));

      // Clean code if exit mode variable is not used anymore
      if(exitModeVariable.Symbol.Uses == 1)
      {
        codeBlock.VarDefs.Remove(exitModeVariable);
        foreach (RteILStatement statement in fillCurrentMode) {
          codeBlock.Statements.Remove(statement);
        }
      }

      // The final mode is written last, replacing the transition marker set above.
      codeBlock.AddStatement(RteILCodePatterns.CreateAssignmentWithDDVar(modeDeclarationGroup.CurrentMode, nextMode));
    }
    
    private RteILStatement[] createExitSwitchCaseStatement(RteILExpression exitMode, RteILExpression entryMode) {
      List<RteILStatement> temp = new List<RteILStatement>();
      RteILSwitchStatement runnableCaseSwitch = null;
      
      foreach (ModeSwitchCase msc in this.modes.Values) {
        if (msc.Exit.Count > 0) {
          // The switch is created lazily so a group with no exit runnables emits no exit code and
          // no comment.
          if (runnableCaseSwitch == null) {
            runnableCaseSwitch = new RteILSwitchStatement(exitMode);
          }
          RteILSymbolExpression switchMode = new RteILSymbolExpression("RTE_MODE_" + connector.ModeDeclarationGroup.TypeName + "_" + msc.Mode);
          RteILCaseExpression runnables = new RteILCaseExpression(switchMode, true);
          runnableCaseSwitch.Cases.Add(runnables);
          RunnablePartition partition = new RunnablePartition(env.PartitionData);
          
          runnables.Block.AddCodeBlock(partition.CreatePartitionEntryIL(msc.Exit));
          foreach(RteRunnable runnable in msc.Exit) {
            RteILCodeBlock entryCode = partition.CreatePartitionEntryRunnableIL(runnable);
            runnables.Block.AddCodeBlock(entryCode);

            // Exit runnables are called with the upcoming entry mode bound to the current mode
            // variable.
            RteILStatement[] componentCode = RteRunnableTranslator.CreateRunnableCall(runnable, null, null, new KeyValuePair<DDVariableID, RteILExpression>(connector.CurrentMode, entryMode));
            runnables.Block.AddStatement(componentCode);
            
            RteILCodeBlock exitCode = partition.CreatePartitionExitRunnableIL(runnable);
            runnables.Block.AddCodeBlock(exitCode);                        
          }
          runnables.Block.AddCodeBlock(partition.CreatePartitionExitIL(msc.Exit));
        }
      }         
      // A switch with one case may be turned into an if.
      if (runnableCaseSwitch != null && runnableCaseSwitch.Cases.Count > 0) {
        temp.Add(new RteILCommentStatement(RteCodeComments.CodeCommentOnExit));
        RteILIfStatement ifStmt = null;
        if (RteILOptimization.TryToTransformSwitchToIfStatement(runnableCaseSwitch, out ifStmt)) {
          temp.Add(ifStmt);
        } else {
          temp.Add(runnableCaseSwitch);
        }
      }
      
      //now return the created set of statements
      return temp.ToArray();
    }
    
    /// <summary>
    /// Insert code that updates the transition mode in the 
    /// ddCurrentModeDescription which contains the info 
    /// if a transition is running or not.
    /// </summary>
    /// <param name="currentMode"></param>
    /// <returns>code</returns>
    private RteILStatement[] createSetCurrentModeOnTransition(RteILExpression currentMode) {
      RteILStatement[] temp = RteILCodePatterns.CreateAssignmentWithDDVar(modeDeclarationGroup.TransitionMode, currentMode);
      return temp;
    }
        
    private RteILStatement[] createEntrySwitchCaseStatement(RteILExpression entryMode, RteILExpression exitMode) 
    {
      List<RteILStatement> temp = new List<RteILStatement>();
      RteILSwitchStatement runnableCaseSwitch = new RteILSwitchStatement(entryMode);
      
      foreach (ModeSwitchCase msc in this.modes.Values) 
      {
        if (msc.Entry.Count > 0)
        {
          RteILSymbolExpression switchMode = new RteILSymbolExpression("RTE_MODE_" + connector.ModeDeclarationGroup.TypeName + "_" + msc.Mode);
          RteILCaseExpression runnables = new RteILCaseExpression(switchMode, true);
          runnableCaseSwitch.Cases.Add(runnables);
          RunnablePartition partition = new RunnablePartition(env.PartitionData);
          
          runnables.Block.AddCodeBlock(partition.CreatePartitionEntryIL(msc.Entry));
          foreach(RteRunnable runnable in msc.Entry) {
            RteILCodeBlock entryCode = partition.CreatePartitionEntryRunnableIL(runnable);
            runnables.Block.AddCodeBlock(entryCode);

            // Entry runnables are called with the previous mode bound to the current mode
            // variable.
            RteILStatement[] componentCode = RteRunnableTranslator.CreateRunnableCall(runnable, null, null, new KeyValuePair<DDVariableID, RteILExpression>(connector.CurrentMode, exitMode));
            runnables.Block.AddStatement(componentCode);

            RteILCodeBlock exitCode = partition.CreatePartitionExitRunnableIL(runnable);
            runnables.Block.AddCodeBlock(exitCode);
          }
          runnables.Block.AddCodeBlock(partition.CreatePartitionExitIL(msc.Entry));
        }
      }
      // Without entry runnables nothing is emitted, even though the switch object exists.
      if (runnableCaseSwitch.Cases.Count > 0) {
        temp.Add(new RteILCommentStatement(RteCodeComments.CodeCommentOnEntry));
        RteILIfStatement ifStmt = null;
        if (RteILOptimization.TryToTransformSwitchToIfStatement(runnableCaseSwitch, out ifStmt)) {
          temp.Add(ifStmt);
        } else {
          temp.Add(runnableCaseSwitch);
        }
      }
      
      //now return the created set of statements
      return temp.ToArray();
    }

    /// <summary>
    /// Used to get the next queued mode when queueing exists
    /// </summary>
    /// <param name="modeSwitchVariable">last entry of queue</param>
    /// <returns>expression that will index the next queue</returns>
    private RteILExpression getNextQueuedMode(QueuedModeSwitchVariable modeSwitchVariable)
    {
      RteILExpression nextMode;

      //check is a null mode switch try to construct initial mode
      if (modeSwitchVariable == null || modeSwitchVariable.Queue == null || modeSwitchVariable.QueueLength == 0 )
      {
        // Without a usable queue the next mode falls back to the group's initial mode.
        nextMode = new RteILSymbolExpression(this.modeDeclarationGroup.Modes[modeDeclarationGroup.InitialMode]);
      }
      //are we dealing with one queued element?
      else if (modeSwitchVariable.QueueLength == 1)
      {
        RteILSymbolExpression memberStructureVariable = new RteILSymbolExpression(modeSwitchVariable.Name);
        RteILSymbolExpression memberStructureSymbolExpression = new RteILSymbolExpression(modeSwitchVariable.Queue.GetShortName());
        RteILComponentAccess indexVariable = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, memberStructureVariable, memberStructureSymbolExpression);
        // A one-entry queue is always read at index zero, so no read index is needed.
        nextMode = new RteILOpIndexExpr(indexVariable, new RteILLiteralNumber(RteBaseTypeEnum.UINT8, null, 0));
      }
      else
      {
        RteILSymbolExpression memberStructureVariable = new RteILSymbolExpression(modeSwitchVariable.Name);
        RteILComponentAccess indexVariable = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, memberStructureVariable, new RteILSymbolExpression("ReadIndex"));
        RteILComponentAccess queue = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, memberStructureVariable, new RteILSymbolExpression("Queue"));
        // Longer queues are read at the ReadIndex member of the queue structure.
        nextMode = new RteILOpIndexExpr(queue, indexVariable);
      }
      
      return nextMode;
    }

      /// <summary>
      /// Used for the multiple entries of current mode case, use this
      /// to update the current mode directly from the queue.
      /// </summary>
      /// <param name="ddVariableCurrentMode">The current mode variable to be updated</param>
      /// <returns>code that will index current mode with the next queued element</returns>
    private RteILStatement[] createCurrentModeUpdate(QueuedModeSwitchVariable modeSwitchVariable, DDVariableID ddVariableCurrentMode)
    {
      List<RteILStatement> statements = new List<RteILStatement>();

      // the right hand side evaluating into the next queued mode
      RteILExpression nextMode = getNextQueuedMode(modeSwitchVariable);

      // the left hand side - the current mode variable
      RteILSymbolExpression currentMode = new RteILSymbolExpression(ddVariableCurrentMode);
        
      //binary assignment expression setting the current mode instead of only a comment line
      RteILOpBinaryExpr assign = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, currentMode, nextMode);

      statements.Add(new RteILCommentStatement(RteCodeComments.CodeCommentUpdateCurrentMode));
      statements.Add(new RteILCmdLineExpression(assign));

      return statements.ToArray();
    }
  }
}
