/*
 * Turns one RTE task into a task definition plus a matching data dictionary task, and then fills
 * the task body with runnable calls. The constructor classifies the task's runnables and, based on
 * code generator options, registers the definition with either the schedule manager module or the
 * RTE core module. It also creates the dictionary task and writes the start trace hook and the
 * settings text. Create groups the runnables into trigger partitions and decides which code block
 * each partition writes into. Extended tasks get an event wait loop for this. CreateRunnableCalls
 * then emits the calls through TaskPartitions and attaches the collected protection and event
 * references. CreateTerminateTask appends the closing statements, so it belongs last.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Reflection;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
	/// <summary>
	/// Callers use the constructor, then Create, then CreateRunnableCalls, then
	/// CreateTerminateTask, because each step appends statements to the same task code block. The
	/// order of the calls is therefore the order of the generated body.
	/// </summary>
	internal class TaskCreator
	{

		/// <summary>
		/// List of references to protections
		/// </summary>
		private List<DDProtectionMechanismID> protectionRefs;

		/// <summary>
		/// Environment
		/// </summary>
		private RteViewToTlViewEnvironment env;

		/// <summary>
		/// RteTask entity
		/// </summary>
		private RteTask rteTask;

		/// <summary>
		/// Task definition
		/// </summary>
		private RteILTaskDef taskDef;

		/// <summary>
		/// Code blocks by:rteEvents task partition
		/// </summary>
		private Dictionary<TaskPartition, RteILCodeBlock> partitionCodeBlock;

		/// <summary>
		/// Start of task by rte events
		/// </summary>
		private List<RteViewEvent> startOnEvent;

		/// <summary>
		/// OsEventReferences
		/// </summary>
		private List<DDEventID> osEvents = new List<DDEventID>();

		/// <summary>
		/// dd id
		/// </summary>
		private DDTaskID ddTaskID;

		/// <summary>
		/// dd id
		/// </summary>
		public DDTaskID DdTaskID
		{
			get
			{
				return ddTaskID;
			}
		}

		/// <summary>
		/// TasPartitions
		/// </summary>
		private TaskPartitions taskPartitions;

		/// <summary>
		/// TaskProvider
		/// </summary>
		/// <param name="env">Environment</param>
		/// <param name="rteTask">Task</param>
		public TaskCreator(RteViewToTlViewEnvironment env, RteTask rteTask)
		{
			this.startOnEvent = new List<RteViewEvent>();
			this.protectionRefs = new List<DDProtectionMechanismID>();
			this.osEvents = new List<DDEventID>();
			this.taskPartitions = new TaskPartitions(rteTask);
			this.env = env;
			this.rteTask = rteTask;
			this.partitionCodeBlock = new Dictionary<TaskPartition, RteILCodeBlock>();

			// atLeastOne is set by any runnable without RTE view events;
			// foundMixedStartOnRunnables is set by any runnable with at least one. When both are
			// true, the task mixes the two kinds.
			bool atLeastOne = false;
			bool foundMixedStartOnRunnables = false;

			List<RteRunnable> rteEventRunnables = new List<RteRunnable>();
			foreach (RteRunnable runnable in rteTask.Runnables)
			{
				// A null event list counts the same as an empty one, so such a runnable lands in
				// the else branch.
				if ((runnable.RteViewEvents != null) && (runnable.RteViewEvents.Count > 0))
				{
					foundMixedStartOnRunnables = true;
				}
				else
				{
					atLeastOne = true;

					// Only runnables of a basic SWC are collected; their module headers are
					// included further down.
					if (runnable.Swc != null)
						if (runnable.Swc.SwcType == RteSwcType.BasicSwc)
							if (runnable.Swc is RteBasicSwc)
								rteEventRunnables.Add(runnable);
				}
			}

			// The messages are only raised when neither schedule manager generation nor stub mode
			// is on. A task with both kinds of runnables reports an error. A task whose runnables
			// all lack RTE view events reports that its body is omitted, unless all tasks are
			// generated.
			if (!CgOptions.RteGenerateScheduleManagerEnabled && !CgOptions.RteTlStubGenerationMode)
			{
				if (atLeastOne)
				{
                    if (foundMixedStartOnRunnables)
                    {
                        String s = MessageService.EncodeParameterLinkInfo(rteTask.SystemDeskEntity);
                        MessageService.Submit(new FoundMixedStartOnRunnablesErrMessage(rteTask.Name, s));
                    }
				}
				//event runnable without external event provided
				//user want use tasks with internal events only
				if (atLeastOne && !foundMixedStartOnRunnables && !CgOptions.RteGenerateAllTasks)
				{
                    String s = MessageService.EncodeParameterLinkInfo(rteTask.SystemDeskEntity);
					MessageService.Submit(new TaskBodyGenerationOmittedInfoMessage(rteTask.Name, s));
				}
			}

			DDFunctionClassID mainTaskClass = null;

			// The schedule manager path is taken only when all four options and the mixed flag are
			// false. Every other combination falls through to the generic RTE core path.
			if (!CgOptions.RteTlStubGenerationMode && !CgOptions.RteGenerateScheduleManagerEnabled && !CgOptions.RteGenerateAllTasks && !foundMixedStartOnRunnables)
			{
				/////////////////SCHEDULE MANAGER CALLS

				mainTaskClass = RteFunctionClassServer.DemandMMSchMDefaultCode();

				this.taskDef = new RteILTaskDef(rteTask.Name, mainTaskClass);

				// Stub mode is false on this path, so the definition is never emitted as a simple
				// function here.
				this.taskDef.EmitAsSimpleFunction = CgOptions.RteTlStubGenerationMode;

				RteBswModule schMModule = RteModuleServer.DemandScheduleManager();

				schMModule.AddTaskDefinition(mainTaskClass, this.taskDef);

				//include other SWCs (they should be included anyway)
				foreach (RteRunnable rer in rteEventRunnables)
				{
					// When the SWC has no schedule manager module, the header of its RTE SWC
					// module is included instead. When neither exists, nothing is included.
					SchMSwcModule schmModule = RteModuleServer.DemandSchMSwcModule(rer.Swc as RteBasicSwc);

					if (schmModule != null)
					{
						RteHeaderFile _swcScheduleManager_h = schmModule.HeaderFile;
						schMModule.AddIncludeSource(new RteILIncludeDirec(_swcScheduleManager_h.FileName, false));
					}
					else
					{
						RteSwcModule rte = RteModuleServer.DemandRteSwcModule(rer.Swc);

						if (rte != null)
						{
							RteHeaderFile _swcScheduleManager_h = rte.HeaderFile;
							schMModule.AddIncludeSource(new RteILIncludeDirec(_swcScheduleManager_h.FileName, false));
						}
					}
				}
			}
			else
			{
				/////////////////GENERIC RTE CALLS

				mainTaskClass = RteFunctionClassServer.DemandMMRteDefaultCode();

				this.taskDef = new RteILTaskDef(rteTask.Name, mainTaskClass);


				this.taskDef.EmitAsSimpleFunction = CgOptions.RteTlStubGenerationMode;

				RteCoreModule rteCoreModule = RteModuleServer.DemandRteCoreModule();

				rteCoreModule.AddTaskDefinition(mainTaskClass, this.taskDef);

				//include other SWCs (they should be included anyway)
				if (atLeastOne && CgOptions.RteGenerateScheduleManagerEnabled)
				{
					foreach (RteRunnable rer in rteEventRunnables)
					{
						SchMSwcModule schmModule = RteModuleServer.DemandSchMSwcModule(rer.Swc as RteBasicSwc);

						if (schmModule != null)
						{
							RteHeaderFile _swcScheduleManager_h = schmModule.HeaderFile;
							rteCoreModule.AddIncludeSource(new RteILIncludeDirec(_swcScheduleManager_h.FileName, false));
						}
					}
				}
			}

			// Preemptive tasks get FULL scheduling and all others NONE; the same flag also picks
			// the dictionary task variant below.
			if (rteTask.IsPreemptive)
			{
				this.taskDef.TaskSchedule = RteILTaskScheduleEnum.FULL;
			}
			else
			{
				this.taskDef.TaskSchedule = RteILTaskScheduleEnum.NONE;
			}

			this.taskDef.Description = rteTask.Description;

			this.taskDef.Autostarts.AddRange(rteTask.AutostartModes);

			this.taskDef.Priority = rteTask.Priority;
			if (rteTask.TaskType == RteTaskType.Basic)
			{
				this.taskDef.TaskType = RteILTaskTypeEnum.BASIC;
				if (rteTask.IsPreemptive)
				{
					// Every dictionary task variant uses the function class chosen above and its
					// module, so the dictionary task and the generated code share one location.
					this.ddTaskID = DDTaskServer.DemandDefaultFullPreemptiveTask(env.DD, rteTask.Name, rteTask.Priority, mainTaskClass, mainTaskClass.Module, rteTask.Description, rteTask.AutostartModes);
				}
				else
				{
					this.ddTaskID = DDTaskServer.DemandDefaultNonePreemptiveTask(env.DD, rteTask.Name, rteTask.Priority, mainTaskClass, mainTaskClass.Module, rteTask.Description, rteTask.AutostartModes);
				}
			}
			else
			{
				this.taskDef.TaskType = RteILTaskTypeEnum.EXTENDED;
				if (rteTask.IsPreemptive)
				{
					// Extended tasks pass osEvents, which is still empty at this point; events
					// found later are linked through DDTaskServer.AddEventRef in
					// CreateRunnableCalls.
					this.ddTaskID = DDTaskServer.DemandDefaultExtendedPremtiveTask(env.DD, rteTask.Name, rteTask.Priority, this.osEvents, mainTaskClass, mainTaskClass.Module, rteTask.Description, rteTask.AutostartModes);
				}
				else
				{
					this.ddTaskID = DDTaskServer.DemandDefaultExtendedNonePremtiveTask(env.DD, rteTask.Name, rteTask.Priority, this.osEvents, mainTaskClass, mainTaskClass.Module, rteTask.Description, rteTask.AutostartModes);
				}
			}

			if (CgOptions.VfbTrace)
			{
				// Added before Create runs, so the start trace hook is the first statement in the
				// task body, ahead of any event loop or runnable call.
				taskDef.CodeBlock.AddStatement(VFBTracingFactory.DemandCustomCodeHookFunction("Rte_Task_" + rteTask.Name + "_Start"));
			}

			// For a basic non-preemptive task, for example, this yields the three lines Type
			// BASIC, Priority with the task priority, and Schedule NONE.
			taskDef.Settings += "Type:     " + this.taskDef.TaskType.ToString() + "\n";
			taskDef.Settings += "Priority: " + this.taskDef.Priority.ToString() + "\n";
			taskDef.Settings += "Schedule: " + this.taskDef.TaskSchedule.ToString() + "\n";

			// Only in stub mode is the task emitted as a plain function; its declaration is then
			// placed in the RTE core module header.
			if (this.taskDef.EmitAsSimpleFunction)
			{
				RteILFunctionDec taskFunctionDec = new RteILFunctionDec(this.taskDef);
				RteModuleServer.DemandRteCoreModule().AddFunctionDeclarationHeader(mainTaskClass, taskFunctionDec, false);
			}
		}

		/// <summary>
		/// Add a protection ref
		/// </summary>
		/// <param name="protectionId"></param>
		public void AddProtectionRef(DDProtectionMechanismID protectionId)
		{
			// Duplicate IDs are ignored, so each protection is linked to the task only once.
			if (!this.protectionRefs.Contains(protectionId))
			{
				this.protectionRefs.Add(protectionId);
			}
		}

		/// <summary>
		/// Add Event ref
		/// </summary>
		/// <param name="ddOsEvent"></param>
		public void AddEventRef(DDEventID ddOsEvent)
		{
			if (!this.osEvents.Contains(ddOsEvent))
			{
				this.osEvents.Add(ddOsEvent);
			}
		}

		/// <summary>
		/// Create
		/// </summary>
		/// <returns></returns>
		public bool Create()
		{
			bool ok = true;

			// The branch follows the RTE task type, the same test the constructor used to pick
			// BASIC or EXTENDED.
			if (rteTask.TaskType == RteTaskType.Basic)
			{
				ok &= createBasicTask();
			}
			else
			{
				ok &= createExtendedTask();
			}

			return ok;
		}

		/// <summary>
		/// create basic task
		/// </summary>
		/// <returns></returns>
		private bool createBasicTask()
		{
			bool ok = true;

			TaskPartition p = null;

			foreach (RteRunnable runnable in rteTask.Runnables)
			{
				if (TransformerUtils.TransformerUtilities.IsTriggeredByTimingEvent(runnable))
				{
					// A new partition starts only when the trigger kind changes. For the runnables
					// timing, timing, operation, timing, the first two share one cyclic partition,
					// the operation runnable gets its own, and the last runnable opens a second
					// cyclic partition.
					if ((p == null) || (!(p is CyclicPartition)))
					{
						p = new CyclicPartition();
					}
					// The partition returned by AddRunnable becomes the current one, so the next
					// runnable of the same kind is added to whatever it returned.
					p = ((CyclicPartition)p).AddRunnable(rteTask, runnable);
				}
				else if (TransformerUtils.TransformerUtilities.IsTriggeredByOperationInvoked(runnable))
				{
					if ((p == null) || (!(p is OperationInvokePartition)))
					{
						p = new OperationInvokePartition();
					}
					p = ((OperationInvokePartition)p).AddRunnable(rteTask, runnable);
				}
				else if (TransformerUtils.TransformerUtilities.IsTriggeredByModeSwichEvent(runnable))
				{
					if ((p == null) || (!(p is ModeSwitchPartition)))
					{
						p = new ModeSwitchPartition();
					}
					p = ((ModeSwitchPartition)p).AddRunnable(rteTask, runnable);
				}
				else
				{
					if ((p == null) || (!(p is ACyclicPartition)))
					{
						p = new ACyclicPartition();
					}
					p = ((ACyclicPartition)p).AddRunnable(rteTask, runnable);

				}
				// Adding the same partition again is ignored by TaskPartitions.Add, so a partition
				// shared by consecutive runnables is stored once.
				taskPartitions.Add(p);

				// In a basic task every partition writes into the main task body; the check keeps
				// the dictionary from throwing on a partition already mapped.
				if (!this.partitionCodeBlock.ContainsKey(p))
					this.partitionCodeBlock.Add(p, this.taskDef.CodeBlock);
			}

			return ok;
		}

		/// <summary>
		/// Create Extended Task
		/// </summary>
		/// <returns></returns>
		private bool createExtendedTask()
		{
			bool ok = true;

			TaskPartition p = null;

			// Unlike basic tasks, each timing, operation and other runnable gets a fresh
			// partition; only consecutive mode switch runnables share one.
			foreach (RteRunnable runnable in rteTask.Runnables)
			{
				if (TransformerUtils.TransformerUtilities.IsTriggeredByTimingEvent(runnable))
				{
					p = new CyclicPartition();
					p = ((CyclicPartition)p).AddRunnable(rteTask, runnable);
				}
				else if (TransformerUtils.TransformerUtilities.IsTriggeredByOperationInvoked(runnable))
				{
					p = new OperationInvokePartition();
					p = ((OperationInvokePartition)p).AddRunnable(rteTask, runnable);
				}
				else if (TransformerUtils.TransformerUtilities.IsTriggeredByModeSwichEvent(runnable))
				{
					// p is reused only when the previous runnable also produced a mode switch
					// partition.
					if ((p == null) || (!(p is ModeSwitchPartition)))
					{
						p = new ModeSwitchPartition();
					}
					p = ((ModeSwitchPartition)p).AddRunnable(rteTask, runnable);
				}
				else
				{
					p = new ACyclicPartition();
					p = ((ACyclicPartition)p).AddRunnable(rteTask, runnable);
				}
				taskPartitions.Add(p);
			}

			//Events
			if (taskPartitions.Count > 0)
			{
				// The body becomes an endless loop with a constant condition of 1; each pass waits
				// for events and runs the partitions they trigger.
				RteILWhileStatement whileStatement = new RteILWhileStatement(new RteILLiteralNumber(RteBaseTypeEnum.UNSIGNED_LONG, null, 1), false);
				taskDef.CodeBlock.AddStatement(whileStatement);

				RteILCodeBlock whileCodeBlock = whileStatement.CodeBlock;

				// Partitions are grouped by OS event, so several partitions woken by the same
				// event share one wait branch. Non-null events are also added to osEvents so they
				// get linked to the dictionary task.
				Dictionary<DDEventID, List<TaskPartition>> mapEventsPartitions = new Dictionary<DDEventID, List<TaskPartition>>();
				foreach (TaskPartition tpart in taskPartitions)
				{
					DDEventID rteEventId = tpart.OsEvent;
					if ((rteEventId != null) && (!osEvents.Contains(rteEventId)))
					{
						osEvents.Add(rteEventId);
					}
					if (!mapEventsPartitions.ContainsKey(rteEventId))
					{
						mapEventsPartitions.Add(rteEventId, new List<TaskPartition>());
					}
					mapEventsPartitions[rteEventId].Add(tpart);
				}

				DDEventID[] events = new DDEventID[mapEventsPartitions.Count];
				mapEventsPartitions.Keys.CopyTo(events, 0);

				// 1 event
				if (events.Length == 1)
				{
					// With a single event, the loop waits on it, clears it and runs every
					// partition for it unconditionally inside the loop body.
					whileCodeBlock.AddStatement(RteOsBuilder.CreateCustomCodeWaitEvent(events));
					whileCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(events[0]));

					foreach (TaskPartition tpart in mapEventsPartitions[events[0]])
					{
						this.partitionCodeBlock.Add(tpart, whileStatement.CodeBlock);
					}
				}
				else
				{
					// With several events, a local variable of the OS event mask type is declared
					// in the task body, outside the loop.
					DDTypedefID ddEventMaskType = RteDataTypeServer.DemandOsEventMaskType(env.DD);

					RteILSimpleTypeIdent typeUint32 = new RteILSimpleTypeIdent(ddEventMaskType);

					RteILVarDefStatement eventVar = taskDef.CodeBlock.DemandLocalScalar(ddEventMaskType, typeUint32, "events");

					whileCodeBlock.AddStatement(RteOsBuilder.CreateCustomCodeWaitEvent(events));
					whileCodeBlock.AddStatement(RteOsBuilder.CreateGetEvent(rteTask, eventVar.Symbol));
					// The loop waits on all events, reads the set ones into the local variable and
					// clears exactly those.
					whileCodeBlock.AddStatement(RteOsBuilder.CreateClearEvent(eventVar.Symbol));

					foreach (DDEventID ddEvent in events)
					{
						RteILSymbolExpression evnt = new RteILSymbolExpression(ddEvent.Name);

						// Each event gets its own test of the mask ANDed with the event symbol. If
						// two events are set, both blocks run in one pass, in the order of the
						// dictionary's keys.
						RteILOpBinaryExpr andBinaryExpr = new RteILOpBinaryExpr(RteILBinaryOpType.BIT_AND, eventVar.Symbol, evnt);

						RteILIfStatement ifStatement = new RteILIfStatement(andBinaryExpr);

						whileCodeBlock.AddStatement(ifStatement);

						//For each partition
						foreach (TaskPartition tpart in mapEventsPartitions[ddEvent])
						{
							// Each partition carries a single event, so it is mapped to exactly
							// one if block and the Add does not meet a duplicate key.
							this.partitionCodeBlock.Add(tpart, ifStatement.IfCodeBlock);
						}
					}
				}
			}


			return ok;
		}

		/// <summary>
		/// CreateRunnableCalls
		/// </summary>
		/// <returns></returns>
		public bool CreateRunnableCalls()
		{
			bool ok = true;

			// Needs the mapping from Create: every stored partition is looked up in
			// partitionCodeBlock to find the block it writes into.
			ok &= this.taskPartitions.Create(this.rteTask, this.taskDef.CodeBlock, this.partitionCodeBlock);

			foreach (DDProtectionMechanismID ddProtection in this.protectionRefs)
			{
				DDTaskServer.AddProtectionRef(env.DD, this.ddTaskID, ddProtection);
			}
			// Event references are attached only here, after Create has gathered the partition
			// events into osEvents.
			foreach (DDEventID evtId in this.osEvents)
			{
				DDTaskServer.AddEventRef(env.DD, this.ddTaskID, evtId);
			}

			return ok;
		}

		/// <summary>
		/// CreateTerminateTask
		/// </summary>
		internal bool CreateTerminateTask()
		{
			bool ok = true;

			// Appended after the runnable calls, so the return trace hook comes after everything
			// emitted earlier.
			if (CgOptions.VfbTrace)
			{
				taskDef.CodeBlock.AddStatement(VFBTracingFactory.DemandCustomCodeHookFunction("Rte_Task_" + rteTask.Name + "_Return"));
			}

			// A task emitted as a simple function gets no TerminateTask call; in that mode it
			// simply returns.
			if (taskDef.EmitAsSimpleFunction == false)
				this.taskDef.CodeBlock.AddStatement(RteOsBuilder.CreateTerminateTask(rteTask));

			return ok;
		}
	}
}
