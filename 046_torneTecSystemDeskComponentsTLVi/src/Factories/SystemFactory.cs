/*
 * Static factory methods that add blocks to a parent TLSubsystem. They build
 * function-call-triggered subsystems that carry a TLFunction, whose function class is demanded
 * from RteFunctionClassServer or DDFunctionClassServer. They also build small data-store
 * arithmetic subsystems, if-driven subsystems, and port blocks typed from an RTE data element.
 * Most creators attach the new subsystem to its parent before filling it, and take the data
 * dictionary from the parent. The port getters choose between a bus, array or scalar block by the
 * element's type and hand back a line name through a ref parameter. The argument helpers pass that
 * name on to Line.Connect and to the ConnectionFactory routing calls.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using System.Drawing;
using torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.TransformerUtils;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories
{
	/// <summary>
	/// This class is used to create the Timing Model System which represents the RTE code in the Timing Model.
	/// </summary>
	internal class SystemFactory
	{
		#region [ Create Blocks and Systems ]
		/// <summary>
		/// Builds an atomic, function-call-triggered subsystem named functionName inside parent. It
		/// holds a TLFunction named "$B" with "Rte" as its third argument, and its class comes from
		/// RteFunctionClassServer.DemandForceInlineFcnClass.
		/// </summary>
		public static TLSubsystem CreateForceInlineSubsystem(string functionName, TLSubsystem parent)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem();
			subsystem.BlockName = functionName;
			subsystem.IsAtomic = true;

			// The subsystem is attached to parent before any child is added to it.
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger, 30, 30);

			DDFunctionClassID functionClass = RteFunctionClassServer.DemandForceInlineFcnClass(dd);

			// The same "$B" name string is used by the API system creators below. Here the block
			// name is set after the function is added, not before as in those creators.
			TLFunction function = new TLFunction("$B", functionClass, "Rte");
			subsystem.AddChildBlock(function);
			function.BlockName = "Function";

			return subsystem;
		}

		/// <summary>
		/// Convenience overload: there is no comment, and the demanded function class goes into a
		/// local and is discarded. It reaches the six-argument overload through the five-argument
		/// one, so withNamingMapping is true.
		/// </summary>
		public static TLSubsystem createBasicApiSystem(string swcTypeName, string rteApiFunctionName, TLSubsystem parentSubsystem)
		{
			DDFunctionClassID functionClass = null;
			return createBasicApiSystem(swcTypeName, rteApiFunctionName, parentSubsystem, null, ref functionClass);
		}
		/// <summary>
		/// Same as the overload above but with a code comment; withNamingMapping is true and the
		/// function class is discarded.
		/// </summary>
		public static TLSubsystem createBasicApiSystem(string swcTypeName, string rteApiFunctionName, TLSubsystem parentSubsystem, string functionComment)
		{
			DDFunctionClassID functionClass = null;
			return createBasicApiSystem(swcTypeName, rteApiFunctionName, parentSubsystem, functionComment, ref functionClass, true);
		}
		/// <summary>
		/// Variant of createBasicApiSystem whose parent is looked up in env.RteSwc by swcTypeName.
		/// The trigger is always added and the external call is always routed. The data dictionary
		/// for the function class comes from connector.Subsystem.DD rather than from the new
		/// subsystem's parent.
		/// </summary>
		public static TLSubsystem CreateConnectorApiSystem(RteViewToTlViewEnvironment env, string swcTypeName, string rteApiFunctionName, Connector connector, string functionComment, ref DDFunctionClassID functionClass, bool withNamingMapping)
		{
			TLSubsystem subsystem = new TLSubsystem();
			subsystem.IsAtomic = true;
			env.RteSwc[swcTypeName].AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger, 30, 30);

			// The ref parameter hands the demanded function class back to the caller.
			functionClass = RteFunctionClassServer.DemandRteApiFunctionClass(swcTypeName, rteApiFunctionName, connector.Subsystem.DD, withNamingMapping);
			// The third argument is built from the type name, e.g. swcTypeName "Swc1" gives
			// "Rte_Swc1".
			TLFunction function = new TLFunction("$B", functionClass, "Rte_" + swcTypeName);

			function.BlockName = "Function";
			if (functionComment != null)
			{
				function.CodeComment = functionComment;
			}
			// The function sits at (100, 30) next to the trigger at (30, 30).
			subsystem.AddChildBlock(function, 100, 30);

			subsystem.BlockName = rteApiFunctionName;

			// Called only after the trigger and the function have been added to the subsystem.
			ConnectionFactory.RouteExternalFunctionCall(subsystem);


			return subsystem;
		}

		public static TLSubsystem createBasicApiSystem(string swcTypeName, string rteApiFunctionName, TLSubsystem parentSubsystem, string functionComment, ref DDFunctionClassID functionClass)
		{
			return createBasicApiSystem(swcTypeName, rteApiFunctionName, parentSubsystem, functionComment, ref functionClass, true);
		}
		/// <summary>
		/// Core API subsystem builder that all createBasicApiSystem overloads end in. If
		/// parentSubsystem is already triggered, the new subsystem gets no trigger of its own and
		/// no routed external call. Otherwise it gets both. The function class is returned through
		/// the ref parameter in both cases.
		/// </summary>
		public static TLSubsystem createBasicApiSystem(string swcTypeName, string rteApiFunctionName, TLSubsystem parentSubsystem, string functionComment, ref DDFunctionClassID functionClass, bool withNamingMapping)
		{
			SLTrigger trigger = null;
			TLSubsystem subsystem = new TLSubsystem();
			subsystem.IsAtomic = true;

			parentSubsystem.AddChildBlock(subsystem);

			// Only a parent that is not itself triggered needs a trigger block inside the new
			// subsystem.
			if (!parentSubsystem.IsTriggered)
			{
				trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
				subsystem.AddChildBlock(trigger, 30, 30);
			}

			functionClass = RteFunctionClassServer.DemandRteApiFunctionClass(swcTypeName, rteApiFunctionName, parentSubsystem.DD, withNamingMapping);
			TLFunction function = new TLFunction("$B", functionClass, "Rte_" + swcTypeName);

			function.BlockName = "Function";
			if (functionComment != null)
			{
				function.CodeComment = functionComment;
			}
			subsystem.AddChildBlock(function, 100, 30);

			subsystem.BlockName = rteApiFunctionName;

			// trigger is non-null exactly when the parent was not triggered; routing is skipped
			// without a trigger.
			if (trigger != null)
			{
				ConnectionFactory.RouteExternalFunctionCall(subsystem);
			}

			return subsystem;
		}

		/// <summary>
		/// Creates a <see cref="SLFunctionCallGenerator"/> and connects it to the list of the entered input ports.
		/// The incoming indices define the function to trigger.
		/// </summary>
		/// <param name="dictionary">Maps each parent subsystem where the scheduling will be done to a list of InputPorts defining the execution order</param>
		public static void CreateScheduledFunctionCalls(Dictionary<TLSubsystem, List<InputPort>> dictionary)
		{
			foreach (TLSubsystem parent in dictionary.Keys)
			{
				List<InputPort> scheduleList = dictionary[parent];
				CreateScheduledFunctionCalls(parent, scheduleList);
			}
		}

		/// <summary>
		/// The private overload is only reached through here, so every generator built by this
		/// class gets sample time -1.
		/// </summary>
		public static void CreateScheduledFunctionCalls(TLSubsystem parent, List<InputPort> scheduleList)
		{
			CreateScheduledFunctionCalls(parent, scheduleList, -1);
		}

		private static void CreateScheduledFunctionCalls(TLSubsystem parent, List<InputPort> scheduleList, double sampleTime)
		{
			// An empty schedule adds no blocks at all.
			if (scheduleList.Count == 0)
			{
				return;
			}

			// The generator and the demux are sized by the full list count, null entries included.
			// index only advances for non-null ports. For example, [A, null, B] gives three
			// outputs: A is on demux output 0, B on output 1, and output 2 is left unconnected.
			SLFunctionCallGenerator fcg = new SLFunctionCallGenerator((uint)scheduleList.Count);
			fcg.SampleTime = sampleTime;
			fcg.BlockName = "FcnCallGen";
			parent.AddChildBlock(fcg, 175, 40, 30, 20);

			SLDemux demux = new SLDemux(scheduleList.Count, 1);
			demux.BlockName = "Demux";
			parent.AddChildBlock(demux, 230, 38, 40, 23);
			// The generator's single output feeds the demux, which splits it into one line per
			// scheduled port.
			Line.Connect(fcg.GetBlockOutput(0), demux.GetBlockInput(0));
			int index = 0;

			foreach (InputPort port in scheduleList)
			{
				if (port != null)
				{
					// The target port lives in another subsystem. A new "f()" outport is added in
					// parent and the demux is wired to it. RouteFunctionCall then connects the
					// matching subsystem output to the port. The cast needs port to really be a
					// SubsystemInput; otherwise it throws InvalidCastException.
					if (port.Owner.ParentSubsystem != parent)
					{
						SLOutport outport = new SLOutport("f()", 1);
						parent.AddChildBlock(outport);
						Line.Connect(demux.GetBlockOutput(index++), outport.GetBlockInput(0));

						ConnectionFactory.RouteFunctionCall(parent.GetSubsystemOutput(outport), (SubsystemInput)(object)port, "f()");
					}
					else
					{
						// A port owned by a block directly inside parent is wired straight from
						// the demux.
						Line.Connect(demux.GetBlockOutput(index++), port);
					}
				}
			}
		}

		/// <summary>
		/// Builds a triggered "Increment" subsystem. It reads the data store, adds the constant 1,
		/// and writes the result back to the same store. The function is named "Rte_$S", and its
		/// force-inline class comes from DDFunctionClassServer.demandForceInline rather than from
		/// RteFunctionClassServer. Drawing position and size are applied only when given.
		/// </summary>
		public static TLSubsystem CreateIncrement(TLSubsystem parent, TLDataStore entries, Point? drawingPosition, Size? drawingSize)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem("Increment");
			parent.AddChildBlock(subsystem);

			DDFunctionClassID functionClass = DDFunctionClassServer.demandForceInline(dd);

			TLFunction function = new TLFunction("Rte_$S", functionClass);

			subsystem.AddChildBlock(function);

			if (drawingPosition != null)
			{
				subsystem.DrawingPosition = drawingPosition.Value;
			}
			if (drawingSize != null)
			{
				subsystem.DrawingSize = drawingSize.Value;
			}

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger, 50, 30, 20, 20);

			TLDataStoreRead read = new TLDataStoreRead(entries);
			subsystem.AddChildBlock(read, 60, 100, 60, 40);

			TLDataStoreWrite write = new TLDataStoreWrite(entries);
			subsystem.AddChildBlock(write, 258, 130, 75, 42);

			// Two inputs with signs "++", so both are added: a stored 4 is read, plus 1, and 5 is
			// written.
			TLSum sum = new TLSum(2, "++", 1);
			subsystem.AddChildBlock(sum, 170, 130, 40, 40);
			// Binds the sum block to the data store's own variable.
			sum.TlBlockData.Variable = entries.DataStoreVariable;

			TLConstant constant = new TLConstant(1.0);
			subsystem.AddChildBlock(constant, 60, 160, 40, 34);

			// Read goes to sum input 0 and the constant to input 1; the sign string applies in
			// that order.
			Line.Connect(read.GetBlockOutput(0), sum.GetBlockInput(0));
			Line.Connect(constant.GetBlockOutput(0), sum.GetBlockInput(1));
			Line.Connect(sum.GetBlockOutput(0), write.GetBlockInput(0));

			return subsystem;
		}

		/// <summary>
		/// Same structure as CreateIncrement, but the sum's signs are "+-".
		/// </summary>
		public static TLSubsystem CreateDecrement(TLSubsystem parent, TLDataStore entries, Point? drawingPosition, Size? drawingSize)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem("Decrement");
			parent.AddChildBlock(subsystem);

			DDFunctionClassID functionClass = DDFunctionClassServer.demandForceInline(dd);

			TLFunction function = new TLFunction("Rte_$S", functionClass);

			subsystem.AddChildBlock(function);

			if (drawingPosition != null)
			{
				subsystem.DrawingPosition = drawingPosition.Value;
			}
			if (drawingSize != null)
			{
				subsystem.DrawingSize = drawingSize.Value;
			}

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger, 50, 30, 20, 20);

			TLDataStoreRead read = new TLDataStoreRead(entries);
			subsystem.AddChildBlock(read, 60, 100, 60, 40);

			TLDataStoreWrite write = new TLDataStoreWrite(entries);
			subsystem.AddChildBlock(write, 258, 130, 75, 42);

			// "+-" subtracts input 1 (the constant) from input 0 (the read value): a stored 4 is
			// written back as 3.
			TLSum sum = new TLSum(2, "+-", 1);
			subsystem.AddChildBlock(sum, 170, 130, 40, 40);
			sum.TlBlockData.Variable = entries.DataStoreVariable;

			TLConstant constant = new TLConstant(1.0);
			subsystem.AddChildBlock(constant, 60, 160, 40, 34);

			Line.Connect(read.GetBlockOutput(0), sum.GetBlockInput(0));
			Line.Connect(constant.GetBlockOutput(0), sum.GetBlockInput(1));
			Line.Connect(sum.GetBlockOutput(0), write.GetBlockInput(0));

			return subsystem;
		}

		/// <summary>
		/// Builds a wrapping index counter. An if block tests the stored index against queueSize -
		/// 1. Its first output fires the IfAction subsystem, which adds 1, and its second fires
		/// ElseAction, which writes 0. With queueSize 3 the index runs 0, 1, 2, 0. With queueSize 1
		/// the condition is "u1 &lt; 0", so the index is always reset to 0.
		/// </summary>
		public static TLSubsystem CreateIndexIncrement(TLSubsystem parent, int queueSize, TLDataStore indexVar, Point? drawingPosition, Size? drawingSize)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem("IndexIncrement");
			parent.AddChildBlock(subsystem);

			DDFunctionClassID functionClass = DDFunctionClassServer.demandForceInline(dd);

			TLFunction function = new TLFunction("Rte_$S", functionClass);

			subsystem.AddChildBlock(function);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger);

			if (drawingPosition != null)
			{
				subsystem.DrawingPosition = drawingPosition.Value;
			}

			if (drawingSize != null)
			{
				subsystem.DrawingSize = drawingSize.Value;
			}

			TLDataStoreRead read = new TLDataStoreRead(indexVar);
			subsystem.AddChildBlock(read);

			// The condition string is built from queueSize, e.g. 3 gives "u1 < 2". Output 0 of
			// this block drives the if branch and output 1 the else branch, as wired at the end.
			SLIf slIf = new SLIf(1, "u1 < " + (queueSize - 1), true);
			subsystem.AddChildBlock(slIf);

			TLSubsystem ifAction = new TLSubsystem("IfAction");
			subsystem.AddChildBlock(ifAction);
			{
				// Each action subsystem gets its own TLFunction, but all of them share the one
				// force-inline function class.
				function = new TLFunction("Rte_$S", functionClass);
				ifAction.AddChildBlock(function);

				SLActionPort ifActionPort = new SLActionPort(ActionPortBehaviourEnum.APB_NONE);
				ifAction.AddChildBlock(ifActionPort);

				// The action subsystem reads the index again itself rather than taking the outer
				// read as input.
				TLDataStoreRead innerRead = new TLDataStoreRead(indexVar);
				ifAction.AddChildBlock(innerRead);

				TLDataStoreWrite write = new TLDataStoreWrite(indexVar);
				ifAction.AddChildBlock(write);

				TLConstant constant = new TLConstant("Increment", 1.0);
				ifAction.AddChildBlock(constant, 105, 250, 30, 34);

				TLSum sum = new TLSum(2, "++", 1);
				sum.BlockName = "Sum";
				ifAction.AddChildBlock(sum, 190, 240, 40, 40);

				Line.Connect(innerRead.GetBlockOutput(0), sum.GetBlockInput(0));
				Line.Connect(constant.GetBlockOutput(0), sum.GetBlockInput(1));
				Line.Connect(sum.GetBlockOutput(0), write.GetBlockInput(0));
			}

			TLSubsystem elseAction = new TLSubsystem("ElseAction");
			subsystem.AddChildBlock(elseAction);
			{
				function = new TLFunction("Rte_$S", functionClass);
				elseAction.AddChildBlock(function);

				SLActionPort elseActionPort = new SLActionPort(ActionPortBehaviourEnum.APB_NONE);
				elseAction.AddChildBlock(elseActionPort);

				TLDataStoreWrite write = new TLDataStoreWrite(indexVar);
				elseAction.AddChildBlock(write);

				// The else branch ignores the old value and writes the constant 0.
				TLConstant resetConstant = new TLConstant("Reset", 0.0);
				elseAction.AddChildBlock(resetConstant, 190, 95, 30, 36);

				Line.Connect(resetConstant.GetBlockOutput(0), write.GetBlockInput(0));
			}

			// Trigger ports are fetched only after each action subsystem has received its
			// SLActionPort.
			Line.Connect(read.GetBlockOutput(0), slIf.GetBlockInput(0));
			Line.Connect(slIf.GetBlockOutput(0), (InputPort)ifAction.GetTriggerPort());
			Line.Connect(slIf.GetBlockOutput(1), (InputPort)elseAction.GetTriggerPort());

			return subsystem;
		}

		/// <summary>
		/// Builds a triggered "While" subsystem. It reads whileCondition and feeds the value into
		/// an inner "Rte_While" subsystem. There, SLInport goes to a TLInport typed as a function
		/// argument of the condition's type, and then to a terminator, so the value is only used as
		/// the function's argument.
		/// </summary>
		public static TLSubsystem CreateWhile(TLSubsystem parent, TLDataStore whileCondition, Point? drawingPosition, Size? drawingSize)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem("While");
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger);

			TLDataStoreRead read = new TLDataStoreRead(whileCondition);
			subsystem.AddChildBlock(read);

			TLSubsystem rteWhileSubsystem = new TLSubsystem("Rte_While");
			subsystem.AddChildBlock(rteWhileSubsystem);

			DDTypedefID type = whileCondition.DataStoreVariable.Type;

			// The function name carries the condition type's DdHandle, so different condition
			// types give different function names. All of them share the class from
			// DemandRteWhile.
			string functionName = "Rte_While" + type.DdHandle;
			DDFunctionClassID functionClass = RteFunctionClassServer.DemandRteWhile(dd);

			TLFunction function = new TLFunction(functionName, functionClass);
			rteWhileSubsystem.AddChildBlock(function);

			SLInport slInport = new SLInport(1);
			rteWhileSubsystem.AddChildBlock(slInport);

			TLInport tlInport = new TLInport(1);
			tlInport.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
			tlInport.TlBlockData.Type = type;
			// Void scaling is used for the argument instead of the store's scaling.
			tlInport.TlBlockData.Scaling = DDScaleServer.CreateVoidScaling(dd);
			rteWhileSubsystem.AddChildBlock(tlInport);

			SLTerminator terminator = new SLTerminator(1);
			rteWhileSubsystem.AddChildBlock(terminator);

			Line.Connect(slInport.GetBlockOutput(0), tlInport.GetBlockInput(0));
			Line.Connect(tlInport.GetBlockOutput(0), terminator.GetBlockInput(0));

			// Input 0 of the inner subsystem exists because its SLInport was added above.
			Line.Connect(read.GetBlockOutput(0), (InputPort)rteWhileSubsystem.GetSubsystemInput(0));

			return subsystem;
		}

		/// <summary>
		/// Triggered subsystem holding the fixed-name function "Rte_EndWhile", with the same
		/// function class as CreateWhile.
		/// </summary>
		public static TLSubsystem CreateEndWhile(TLSubsystem parent, Point? drawingPosition, Size? drawingSize)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem("EndWhile");
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger);

			string functionName = "Rte_EndWhile";
			DDFunctionClassID functionClass = RteFunctionClassServer.DemandRteWhile(dd);

			TLFunction function = new TLFunction(functionName, functionClass);
			subsystem.AddChildBlock(function);

			return subsystem;
		}

		/// <summary>
		/// Builds "ModeDisabling", whose if block fires only when each data store read differs from
		/// every mode constant listed for it. Its true output triggers IfAction, whose
		/// function-call generator is exposed through the outer outport.
		/// </summary>
		public static TLSubsystem CreateModeDependency(TLSubsystem parent, Dictionary<TLDataStore, List<DDVariableID>> dependencies)
		{
			TLSubsystem subsystem = new TLSubsystem("ModeDisabling");
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger);

			int inputCount = 0;
			string condition = "";

			List<Block> constants = new List<Block>();

			// Blocks go into constants in the order they will be wired to the if inputs: a store's
			// read block, then its mode constants.
			foreach (TLDataStore tlDs in dependencies.Keys)
			{
				TLDataStoreRead tlDsRead = new TLDataStoreRead(tlDs);
				subsystem.AddChildBlock(tlDsRead);

				constants.Add(tlDsRead);
				// inputCount is the 1-based if-input number of this store's read block.
				inputCount = constants.Count;

				foreach (DDVariableID modeDeclNativeByte in dependencies[tlDs])
				{
					TLConstant tlConstant = new TLConstant(modeDeclNativeByte, 1);
					subsystem.AddChildBlock(tlConstant);

					constants.Add(tlConstant);

					if (condition != "")
					{
						condition = condition + " & ";
					}
					// Example: {S1: [m1, m2], S2: [m3]} gives inputs S1, m1, m2, S2, m3. The
					// condition becomes "( u1 ~= u2 ) & ( u1 ~= u3 ) & ( u4 ~= u5 )", joined with
					// " & ".
					condition = condition + "( u" + inputCount + " ~= u" + constants.Count + " )";
				}
			}
			// One if input per collected block. Only output 0 is wired below.
			SLIf slif = new SLIf(constants.Count, condition, false);
			subsystem.AddChildBlock(slif);
			int index = 0;
			foreach (Block constant in constants)
			{
				// The list order matches the u-numbers used in the condition.
				Line.Connect(constant.GetBlockOutput(0), slif.GetBlockInput(index++));
			}

			TLSubsystem ifAction = new TLSubsystem("IfAction");
			subsystem.AddChildBlock(ifAction);

			SLActionPort ifActionPort = new SLActionPort(ActionPortBehaviourEnum.APB_NONE);
			ifAction.AddChildBlock(ifActionPort);

			SLOutport outport = new SLOutport(1);
			ifAction.AddChildBlock(outport);

			SLFunctionCallGenerator functionCaller = new SLFunctionCallGenerator(1);
			ifAction.AddChildBlock(functionCaller);

			SLOutport outport2 = new SLOutport(1);
			subsystem.AddChildBlock(outport2);

			Line.Connect(functionCaller.GetBlockOutput(0), outport.GetBlockInput(0));
			// Passes the generated function call out of the action subsystem to the outer outport.
			Line.Connect((OutputPort)ifAction.GetSubsystemOutput(0), outport2.GetBlockInput(0));

			Line.Connect(slif.GetBlockOutput(0), (InputPort)ifAction.GetTriggerPort());

			return subsystem;
		}

		/// <summary>
		/// Wraps the single store in a one-element array.
		/// </summary>
		public static void CreateSignalVarInitialization(RteViewToTlViewEnvironment env, TLSubsystem parent, TLDataStore dsSignalVar)
		{

			CreateSignalVarInitialization(env, parent, new TLDataStore[] { dsSignalVar });
		}

		/// <summary>
		/// The initialization is registered with env.startupCreator; no block is added to parent
		/// here.
		/// </summary>
		public static void CreateSignalVarInitialization(RteViewToTlViewEnvironment env, TLSubsystem parent, TLDataStore[] dsSignalVar)
		{
			env.startupCreator.AddVariableInitialization(env, dsSignalVar);
		}

		/// <summary>
		/// Builds the begin subsystem; its block name and function name are both
		/// "Rte_ToBeRemoveBegin".
		/// </summary>
		public static TLSubsystem CreateRteToBeRemoveBegin(TLSubsystem parent)
		{
			return createRteToBeRemove(parent, "Rte_ToBeRemoveBegin");
		}

		/// <summary>
		/// Builds the end counterpart, named "Rte_ToBeRemoveEnd".
		/// </summary>
		public static TLSubsystem CreateRteToBeRemoveEnd(TLSubsystem parent)
		{
			return createRteToBeRemove(parent, "Rte_ToBeRemoveEnd");
		}

		/// <summary>
		/// Shared builder: a triggered subsystem whose block name and function name are both name,
		/// with the class from DemandRteToBeRemove.
		/// </summary>
		private static TLSubsystem createRteToBeRemove(TLSubsystem parent, string name)
		{
			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem(name);
			parent.AddChildBlock(subsystem);

			TLFunction function = new TLFunction(name, RteFunctionClassServer.DemandRteToBeRemove(dd));
			subsystem.AddChildBlock(function);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			subsystem.AddChildBlock(trigger);

			return subsystem;
		}
		/// <summary>
		/// Creates an empty function-call-triggered subsystem for the caller to fill. A null or
		/// empty name falls back to "Subsystem".
		/// </summary>
		public static TLSubsystem CreateFcnCallTriggeredSubsystem(TLSubsystem parent, string name)
		{
			String subsystemBlockName;
			if (String.IsNullOrEmpty(name))
			{
				subsystemBlockName = "Subsystem";
			}
			else
			{
				subsystemBlockName = name;
			}

			TLSubsystem subsystem = new TLSubsystem(subsystemBlockName);
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			trigger.BlockName = "Trigger";
			subsystem.AddChildBlock(trigger);

			return subsystem;
		}

		/// <summary>
		/// Builds a triggered subsystem and function both named
		/// "RTE_SETEVENT_&lt;task&gt;_&lt;port&gt;" in upper case. For example, task "Run1" and
		/// port "pA" give "RTE_SETEVENT_RUN1_PA". The name, the task name and the OS event name for
		/// the data-received wait point go into DemandRteSetEvent.
		/// </summary>
		public static TLSubsystem CreateRteSetEvent(TLSubsystem parent, RteRequireSenderReceiverPort rPort)
		{
			// The value called runnableName is read from rPort.Owner.Task.Name.
			String runnableName = rPort.Owner.Task.Name;
			String portName = TransformerUtilities.GetQualifiedPortName(rPort);
			String osEventName = RteOsBuilder.GetOSEventNameForDataReceivedWaitPoint(rPort);

			String functionName = "RTE_SETEVENT_" + runnableName.ToUpper() + "_" + portName.ToUpper();

			DSDataDictionary dd = parent.DD;

			TLSubsystem subsystem = new TLSubsystem(functionName);
			parent.AddChildBlock(subsystem);

			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			trigger.BlockName = "Trigger";
			subsystem.AddChildBlock(trigger);


			DDFunctionClassID functionClass = RteFunctionClassServer.DemandRteSetEvent(dd, functionName, runnableName, osEventName);

			TLFunction function = new TLFunction(functionName, functionClass);
			subsystem.AddChildBlock(function);

			return subsystem;
		}


		#endregion

		#region[Get Ports]
		/// <summary>
		/// Single-port form; the line name is computed but discarded.
		/// </summary>
		public static Block GetApiFunctionInputByPort(TLSubsystem parent, RtePort port)
		{
			string lineName = null;
			RteDataElementBase element = port.Element;
			return GetApiFunctionInputByDataElement(parent,  element, ref lineName);
		}

        /// <summary>
        /// Only the first port's element is used, so the array must hold at least one port, or
        /// ports[0] throws IndexOutOfRangeException.
        /// </summary>
        public static Block GetApiFunctionInputByPort(TLSubsystem parent, RtePort[] ports)
        {
            string lineName = null;
            RteDataElementBase element = ports[0].Element;
            return GetApiFunctionInputByDataElement(parent,  element, ref lineName);
        }

        /// <summary>
        /// Like the overload above, but hands the line name back to the caller.
        /// </summary>
        public static Block GetApiFunctionInputByPort(TLSubsystem parent, RtePort[] ports, ref string lineName)
        {
            RteDataElementBase element = ports[0].Element;
            return GetApiFunctionInputByDataElement(parent,  element, ref lineName);
        }

		/// <summary>
		/// Adds an input block for element to parent and returns it. A complex type gives a
		/// TLBusInport over the bus variable's children and sets lineName to a cell-array string.
		/// An array type gives a TLInport of the type's width, and anything else gives a width-1
		/// TLInport. In the array and scalar cases lineName keeps the value the caller passed in.
		/// </summary>
		public static Block GetApiFunctionInputByDataElement(TLSubsystem parent, RteDataElementBase element, ref string lineName)
		{
			DSDataDictionary dd = parent.DD;
			// The complex-type test runs first, so it takes precedence over the array test.
			if (RteDataTypeServer.HasComplexType(element))
			{
				string name = element.Name;

				DDVariableID busVar = null;
				busVar = RteVariableServer.GenerateBusPortVariable(parent, name, element);

                TLBusInport bus = new TLBusInport(busVar.Children.ToArray());
                bus.BlockName = name;
				parent.AddChildBlock(bus);
				lineName = TransformerUtilities.CreateCellArray(element);
				return bus;
			}

			if (RteDataTypeServer.HasArrayType(element))
			{
                // Width is read with .Value, so an array element whose type has no width throws
                // InvalidOperationException.
                uint width = element.DataType.Width.Value;
				TLInport arrayInport = new TLInport(width);
				arrayInport.BlockName = element.Name;

				// The variable name is the element name, then "$R:", then an auxiliary name from
				// TransformerUtilities.
				arrayInport.TlBlockData.Name = element.Name + "$R:" + TransformerUtilities.GetAuxiliaryVariableName();
				arrayInport.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
				arrayInport.TlBlockData.Type = RteDataTypeServer.CreateType(dd, element);
				arrayInport.TlBlockData.Scaling = RteScalingServer.CreateScaling(dd, element);
                arrayInport.TlBlockData.Width = element.DataType.Width.Value;
				parent.AddChildBlock(arrayInport);

				return arrayInport;
			}

			TLInport inport = new TLInport(1);
			inport.BlockName = element.Name;

			inport.TlBlockData.Name = element.Name + "$R:" + TransformerUtilities.GetAuxiliaryVariableName();
			inport.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
			inport.TlBlockData.Type = RteDataTypeServer.CreateType(dd, element);
			inport.TlBlockData.Scaling = RteScalingServer.CreateScaling(dd, element);
			parent.AddChildBlock(inport);
			return inport;
		}

		/// <summary>
		/// Builds the output block for signals. Exactly one signal gives a TLOutport that copies
		/// the store variable's type and scaling. Its class is a by-reference argument when
		/// explicitNotImplicit is true, and a function return otherwise. Any other count, including
		/// zero, gives a TLBusOutport over the collected variables.
		/// </summary>
		public static Block GetApiFunctionOutputBySignals(TLSubsystem parent, TLDataStore[] signals, string formalParameterName, bool explicitNotImplicit)
		{
			DSDataDictionary dd = parent.DD;
			if (signals.Length == 1)
			{
				TLOutport outport = new TLOutport(1);
				outport.BlockName = "Rte_TlOutport";
				// This name carries "$R:" twice, unlike the single "$R:" used by the element-based
				// getters.
				outport.TlBlockData.Name = formalParameterName + "$R:$R:" + TransformerUtilities.GetAuxiliaryVariableName();
				if (explicitNotImplicit)
				{
					outport.TlBlockData.Class = DDVariableClassServer.demandFunctionRefArgument(dd);
				}
				else
				{
					outport.TlBlockData.Class = DDVariableClassServer.demandFunctionReturn(dd);
				}
				outport.TlBlockData.Type = signals[0].DataStoreVariable.Type;
				outport.TlBlockData.Scaling = signals[0].DataStoreVariable.Scaling;
				parent.AddChildBlock(outport);

				return outport;
			}

			List<DDVariableID> variables = new List<DDVariableID>(signals.Length);

			// Variables without a parent are added as they are, with no duplicate check. For
			// others the loop climbs until the variable's parent is a root, keeping that direct
			// child of the root once. For example, R.a.x and R.a.y both yield R.a, and R.b yields
			// R.b.
			foreach (TLDataStore dataStoreVariable in signals)
			{
				DDVariableID var = dataStoreVariable.DataStoreVariable;
				if (var.Parent == null)
				{
					variables.Add(var);
				}
				else
				{
					while (var.Parent.Parent != null)
					{
						var = var.Parent;
					}

					if (!variables.Contains(var))
					{
						variables.Add(var);
					}
				}
			}
			TLBusOutport busOutport = new TLBusOutport(variables.ToArray());
			busOutport.BlockName = "Rte_TlOutport";
			parent.AddChildBlock(busOutport);

			return busOutport;
		}

		/// <summary>
		/// Wraps the single port into an array.
		/// </summary>
		public static Block GetApiFunctionOutputByPort(TLSubsystem parent, RtePort port, ref string lineName)
		{
			RtePort[] ports = new RtePort[] { port };
			return GetApiFunctionOutputByPort(parent, ports, ref lineName);
		}

		/// <summary>
		/// Only ports[0].Element is used; an empty array throws IndexOutOfRangeException.
		/// </summary>
		public static Block GetApiFunctionOutputByPort(TLSubsystem parent, RtePort[] ports, ref string lineName)
		{
			DSDataDictionary dd = parent.DD;
			RteDataElementBase element = ports[0].Element;
			return GetApiFunctionOutputByDataElement(parent, element, ref lineName);
		}

		/// <summary>
		/// Output counterpart of GetApiFunctionInputByDataElement. A complex type gives a
		/// TLBusOutport and a cell-array line name. An array type gives a TLOutport of the type's
		/// width, and anything else a width-1 TLOutport. Unlike the input side, every branch
		/// assigns lineName, using "" for array and scalar. Outputs use the by-reference argument
		/// class.
		/// </summary>
		public static Block GetApiFunctionOutputByDataElement(TLSubsystem parent, RteDataElementBase element, ref string lineName)
		{
			DSDataDictionary dd = parent.DD;
			if (RteDataTypeServer.HasComplexType(element))
			{
				string name = element.Name;

				DDVariableID busVar = null;
				busVar = RteVariableServer.GenerateBusPortVariable(parent, name, element);

                TLBusOutport bus = new TLBusOutport(busVar.Children.ToArray());
                bus.BlockName = name;
				parent.AddChildBlock(bus);
				lineName = TransformerUtilities.CreateCellArray(element);
				return bus;
			}
			if (RteDataTypeServer.HasArrayType(element))
			{
                uint width = element.DataType.Width.Value;
                TLOutport arrayOutport = new TLOutport(width);
				arrayOutport.BlockName = element.Name;

				arrayOutport.TlBlockData.Name = element.Name + "$R:" + TransformerUtilities.GetAuxiliaryVariableName();
				arrayOutport.TlBlockData.Class = DDVariableClassServer.demandFunctionRefArgument(dd);
				arrayOutport.TlBlockData.Type = RteDataTypeServer.CreateType(dd, element);
				arrayOutport.TlBlockData.Scaling = RteScalingServer.CreateScaling(dd, element);
                arrayOutport.TlBlockData.Width = element.DataType.Width.Value;
				parent.AddChildBlock(arrayOutport);

				lineName = "";
				return arrayOutport;
			}
            TLOutport outport = new TLOutport(1);
			outport.BlockName = element.Name;

			outport.TlBlockData.Name = element.Name + "$R:" + TransformerUtilities.GetAuxiliaryVariableName();
			outport.TlBlockData.Class = DDVariableClassServer.demandFunctionRefArgument(dd);
			outport.TlBlockData.Type = RteDataTypeServer.CreateType(dd, element);
			outport.TlBlockData.Scaling = RteScalingServer.CreateScaling(dd, element);
			parent.AddChildBlock(outport);

			lineName = "";
			return outport;

		}

		/// <summary>
		/// Returns one SLGround per leaf of dataElement, added to parent in depth-first Components
		/// order. Struct elements recurse into their components. For example, {a: scalar, b: {c:
		/// width 4}} yields ground(1) then ground(4). addOperationOutputArgument hands this queue
		/// to the bus creator.
		/// </summary>
		public static Queue<Block> CreateGroundSourceBlocksByDataElement(TLSubsystem parent, RteDataElementBase dataElement)
		{
			RteDataType type = dataElement.DataType;
			DSDataDictionary dd = parent.DD;

			Queue<Block> groundBlocks = new Queue<Block>();

			if (type.BaseType.TypeKind == RteBaseTypeEnum.RBT_STRUCT)
			{
				foreach (RteDataElement inner in dataElement.Components)
				{
					Queue<Block> innerGroundBlocks = CreateGroundSourceBlocksByDataElement(parent, inner);
					foreach (Block block in innerGroundBlocks)
					{
						groundBlocks.Enqueue(block);
					}
				}
			}
			else
			{
                // A leaf without a width gets a width-1 ground.
                uint? width = null;
                if (type.Width != null)
                {
                    width = type.Width;
                }

                Block result;
                if (width != null)
                {
                    result = new SLGround(width.Value);
                }
                else
                {
                    result = new SLGround(1);
                }
                parent.AddChildBlock(result);
                groundBlocks.Enqueue(result);
			}
			return groundBlocks;
		}

		#endregion

		#region [Mapping Functions]
		/// <summary>
		/// Adds a triggered subsystem under env.Root that declares the runnable's function for the
		/// server operation, and returns the function name. The name is runnable.SymbolName when
		/// set, otherwise runnable.Name. For example, "Run" gives init, restart and terminate names
		/// "I_Run", "R_Run" and "T_Run". An error return output is added only when the runnable has
		/// possible errors.
		/// </summary>
		public static string CreateDeclarationOfMacroCalledServerOperations(RteViewToTlViewEnvironment env, DSDataDictionary dd, RteRunnable runnable, OperationConnector connector)
		{

			TLSubsystem runnableCall = new TLSubsystem(runnable.Name);
			env.Root.AddChildBlock(runnableCall);
			SLTrigger trigger = new SLTrigger(TriggerKindEnum.TK_FUNCTION);
			runnableCall.AddChildBlock(trigger);

			string runnableFunctionName = "";
			if (runnable.SymbolName != null)
			{
				runnableFunctionName = runnable.SymbolName;
			}
			else
			{
				runnableFunctionName = runnable.Name;
			}
			DDFunctionClassID functionClass = RteFunctionClassServer.DemandRunnableDeclarationFcnClass(dd, runnable);

			TLFunction runnableFunction = new TLFunction(runnableFunctionName, functionClass, "Rte_" + runnable.Swc.SwcTypeName);
			runnableFunction.InitFunctionName = "I_" + runnableFunctionName;
			runnableFunction.RestartFunctionName = "R_" + runnableFunctionName;
			runnableFunction.TermFunctionName = "T_" + runnableFunctionName;

			runnableCall.AddChildBlock(runnableFunction);

			// The error output is routed externally on its own, before the arguments are added.
			if (runnable.PossibleErrors.Count > 0)
			{
				SubsystemOutput errorOutput = addApplicationErrorReturn(runnableCall);
				ConnectionFactory.RouteExternalFunctionOutput(errorOutput);
			}
			// Arguments come from the connector's server port; the function call is routed after
			// all of them are in place.
			addOperationArguments(runnableCall, connector.Server);
			ConnectionFactory.RouteExternalFunctionCall(runnableCall);

			return runnableFunctionName;
		}

		/// <summary>
		/// Adds the server port's port-defined arguments first, then the operation's arguments in
		/// their declared order.
		/// </summary>
		private static void addOperationArguments(TLSubsystem runnableSubsystem, RteProvideClientServerPort serverPort)
		{
			RteOperation operation = serverPort.Operation;
			foreach (RtePortDefinedArgument portDefArgument in serverPort.PortDefinedArguments)
			{
				addPortDefinedArgument(runnableSubsystem, portDefArgument);
			}
            foreach (RteArgument argument in operation.Arguments)
			{
				// Every direction other than RAD_IN takes the output path.
				if (argument.Direction == RteArgumentDirection.RAD_IN)
				{
					addOperationInputArgument(runnableSubsystem, argument);
				}
				else
				{
					addOperationOutputArgument(runnableSubsystem, argument);
				}
			}

		}

		/// <summary>
		/// Wires a ground into a TLOutport typed with the standard return type, with the API-return
		/// class and name "Rte_Status$R". That TLOutport feeds an "ApplicationError" outport. The
		/// matching subsystem output is returned for the caller to route.
		/// </summary>
		private static SubsystemOutput addApplicationErrorReturn(TLSubsystem runnableSubsystem)
		{
			DSDataDictionary dd = runnableSubsystem.DD;

			SLGround ground = new SLGround(1);
			runnableSubsystem.AddChildBlock(ground);

			TLOutport tlOutput = new TLOutport(1);
			tlOutput.TlBlockData.Class = RteVariableClassServer.DemandApiFcnReturn(dd);
			tlOutput.TlBlockData.Type = RteDataTypeServer.DemandStdReturnType(dd);
			tlOutput.TlBlockData.Scaling = DDScaleServer.CreateVoidScaling(dd);
			tlOutput.TlBlockData.Name = "Rte_Status$R";
			runnableSubsystem.AddChildBlock(tlOutput);

			SLOutport slOutput = new SLOutport("ApplicationError", 1);
			runnableSubsystem.AddChildBlock(slOutput);

			Line.Connect(ground.GetBlockOutput(0), tlOutput.GetBlockInput(0));
			Line.Connect(tlOutput.GetBlockOutput(0), slOutput.GetBlockInput(0));

			return runnableSubsystem.GetSubsystemOutput(slOutput);
		}

		/// <summary>
		/// Adds the chain SLInport, then a TLInport function argument of the primitive type, then a
		/// terminator, and routes the subsystem input externally with an empty line name. The
		/// variable name joins the argument name and an auxiliary name with ":".
		/// </summary>
		private static void addPortDefinedArgument(TLSubsystem parent, RtePortDefinedArgument portDefArgument)
		{
			DSDataDictionary dd = parent.DD;

			TLInport tlIn = new TLInport(1);
			tlIn.BlockName = "Rte_TlInport";
			tlIn.TlBlockData.Class = DDVariableClassServer.demandFunctionArgument(dd);
			tlIn.TlBlockData.Type = RteDataTypeServer.CreatePrimitiveType(dd, portDefArgument.DataType);
			tlIn.TlBlockData.Name = portDefArgument.Name + ":" + TransformerUtilities.GetAuxiliaryVariableName();
			parent.AddChildBlock(tlIn);

			SLInport slIn = new SLInport(1);
			slIn.BlockName = "Rte_SlInport";
			parent.AddChildBlock(slIn);

			SLTerminator slOut = new SLTerminator(1);
			parent.AddChildBlock(slOut);

			Line.Connect(slIn.GetBlockOutput(0), tlIn.GetBlockInput(0));

			Line.Connect(tlIn.GetBlockOutput(0), slOut.GetBlockInput(0));

			ConnectionFactory.RouteExternalFunctionInput(parent.GetSubsystemInput(slIn), "");

		}

		/// <summary>
		/// Builds the input block for the argument and surrounds it with an SLInport and a
		/// terminator. The SLInport takes its dimension from the block's input, so a width-4 array
		/// gives a 4-wide inport. The resulting subsystem input is then routed externally.
		/// </summary>
		private static void addOperationInputArgument(TLSubsystem parent, RteArgument argument)
		{
			string lineName = null;
			Block tlInput = GetApiFunctionInputByDataElement(parent, argument, ref lineName);
			tlInput.BlockName = "Rte_TlInport";

			SLInport portInput = new SLInport("Rte_SlInport", tlInput.GetBlockInput(0).Dimension);
			parent.AddChildBlock(portInput);

			SLTerminator portOut = new SLTerminator(tlInput.GetBlockInput(0).Dimension);
			parent.AddChildBlock(portOut);
			// lineName is the cell-array string for a bus element; otherwise it is still the null
			// set above.
			Line.Connect(portInput.GetBlockOutput(0), tlInput.GetBlockInput(0), lineName);
			Line.Connect(tlInput.GetBlockOutput(0), portOut.GetBlockInput(0), lineName);

			ConnectionFactory.RouteExternalFunctionInput(parent.GetSubsystemInput(portInput), lineName);
		}

		/// <summary>
		/// Builds the output block for the argument, feeds it from grounds, sends it to an
		/// SLOutport of matching dimension, and routes that outport externally.
		/// </summary>
		private static void addOperationOutputArgument(TLSubsystem parent, RteArgument argument)
		{
			string lineName = null;
			Block tlOutput = GetApiFunctionOutputByDataElement(parent, argument, ref lineName);
			tlOutput.BlockName = "Rte_TlOutport";

			SLOutport portOutput = new SLOutport("Rte_SlOutport", tlOutput.GetBlockInput(0).Dimension);
			parent.AddChildBlock(portOutput);

			// A bus output needs a bus creator fed by one ground per leaf, taken in the same
			// depth-first order as the element's components.
			if (tlOutput is TLBusOutport)
			{
				string figureLineName = "";
				Queue<Block> groundBlocks = CreateGroundSourceBlocksByDataElement(parent, argument);
				SLBusCreator busCreator = TransformerUtilities.CreateBusCreatorByDataElement(parent, argument, groundBlocks, ref figureLineName);

				Line.Connect(busCreator.GetBlockOutput(0), tlOutput.GetBlockInput(0), figureLineName);
			}
			else
			{
				// A non-bus output gets a single ground with the same dimension as its input.
				SLGround ground = new SLGround(tlOutput.GetBlockInput(0).Dimension);
				parent.AddChildBlock(ground);

				Line.Connect(ground.GetBlockOutput(0), tlOutput.GetBlockInput(0));
			}
			Line.Connect(tlOutput.GetBlockOutput(0), portOutput.GetBlockInput(0), lineName);

			ConnectionFactory.RouteExternalFunctionOutput(parent.GetSubsystemOutput(portOutput));
		}

		#endregion
	}
}
