/*
 * Collects the trigger partitions of one task and emits their code. For basic tasks it also
 * generates down sampling counters for cyclic partitions whose runnables run only every n-th
 * activation. Counters are created once per factor and shared across the task. They are
 * decremented once per activation in the main body, checked in every cyclic partition that uses
 * them, and reset in only one of those partitions.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using System.Collections;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
	/// <summary>
	/// TaskPartitions
	/// </summary>
	internal class TaskPartitions : IEnumerable
	{
		private List<TaskPartition> partitions;
		private List<CyclicPartition> cyclicPartitions;

		/// <summary>
		/// Environment
		/// </summary>
		private RteViewToTlViewEnvironment env
		{
			get
			{
				return RteViewToTlViewEnvironment.GlobalEnvironment;
			}
		}

		/// <summary>
		/// Maps a down sampling factor to its counter variable, so all cyclic partitions with the
		/// same factor share one counter.
		/// </summary>
		private Dictionary<uint, DDVariableID> counters = new Dictionary<uint, DDVariableID>();


		private RteTask rteTask;

		/// <summary>
		/// TaskPartitions
		/// </summary>
		/// <param name="rteTask"></param>
		public TaskPartitions(RteTask rteTask)
		{
			this.rteTask = rteTask;
			partitions = new List<TaskPartition>();
			cyclicPartitions = new List<CyclicPartition>();
		}

		/// <summary>
		/// GetEnumerator
		/// </summary>
		/// <returns></returns>
		public IEnumerator GetEnumerator()
		{
			return partitions.GetEnumerator();
		}

		/// <summary>
		/// Partition Count
		/// </summary>
		public int Count
		{
			get
			{
				return partitions.Count;
			}
		}

		/// <summary>
		/// Just add the partitions for future use
		/// </summary>
		/// <param name="partition"></param>
		public void Add(TaskPartition partition)
		{
			// A partition is stored once, and cyclic ones are tracked separately for the counter
			// handling in Create.
			if (!partitions.Contains(partition))
			{
				partitions.Add(partition);

				CyclicPartition cPtn = partition as CyclicPartition;
				if (cPtn != null)
				{
					cyclicPartitions.Add(cPtn);
				}
			}
		}

		/// <summary>
		/// Create Calls
		/// </summary>
		/// <param name="rteTask"></param>
		/// <param name="mainTaskSubsystem"></param>
		/// <param name="dicPartitionSubsystem"></param>
		/// <returns></returns>
		public bool Create(RteTask rteTask, RteILCodeBlock mainTaskSubsystem, Dictionary<TaskPartition, RteILCodeBlock> dicPartitionSubsystem)
		{
			bool isOk = true;
			// Down sampling counters are generated only for basic tasks; extended tasks go
			// straight to the per partition code.
			if (rteTask.TaskType == RteTaskType.Basic)
			{
				//For each Cyclic Partition, identify linked Down Sampling Counter
				foreach (CyclicPartition cyclicPartition in cyclicPartitions)
				{
					// A null result means none of the partition's factors needs a counter, for
					// example when every factor is 1.
					List<DDVariableID> downSamplingCounters = DemandDownSamplingCounter(cyclicPartition.SampleTimeFactors);
					if ((downSamplingCounters != null) && (downSamplingCounters.Count > 0))
					{
						foreach (DDVariableID counter in downSamplingCounters)
						{
							cyclicPartition.AddCheckDownSampleCounter(counter);
						}
					}
				}

				//Create Call to decrement counters
				foreach (DDVariableID counter in counters.Values)
				{
					RteILOpBinaryExpr minus1 = new RteILOpBinaryExpr(
						 RteILBinaryOpType.MINUS,
						 new RteILSymbolExpression(counter),
						 new RteILLiteralNumber(RteBaseTypeEnum.UNSIGNED_LONG, null, 1)
					);
					RteILOpBinaryExpr affectCount = new RteILOpBinaryExpr(
						RteILBinaryOpType.ASSIGNMENT,
						new RteILSymbolExpression(counter),
						minus1
					);
					mainTaskSubsystem.AddAsCmdLineExpStatement(affectCount);
				}

				//Create execution of Call if RunnableSampletime is a multiple of TaskSampletime
				//using RunnableSampletimes
				foreach (KeyValuePair<uint, DDVariableID> pair in counters)
				{
					// Scanning backwards finds the last cyclic partition that uses the counter;
					// only that one resets it, with the factor as its reload value.
					for (int i = cyclicPartitions.Count - 1; i >= 0; i--)
					{
						CyclicPartition component = cyclicPartitions[i];
						bool processed = false;
						foreach (DDVariableID counterVariable in component.CounterVariables)
						{
							if (pair.Value == counterVariable)
							{
								component.AddResetDownSampleCounter(pair.Value, pair.Key);
								processed = true;
								break;
							}
						}
						if (processed)
						{
							break;
						}
					}
				}
			}

			//For Each code block on event make a separate call
			RteILCodeBlock codeBlock;
			// Throws if a partition has no entry in the mapping, so TaskCreator must have mapped
			// every stored partition first.
			foreach (TaskPartition ptn in this.partitions)
			{
				codeBlock = dicPartitionSubsystem[ptn];
				isOk &= ptn.Create(codeBlock, this);
			}
			return isOk;
		}

		/// <summary>
		/// New Down sampling counter
		/// </summary>
		/// <param name="factors"></param>
		/// <returns></returns>
		public List<DDVariableID> DemandDownSamplingCounter(
			List<uint> factors)
		{
			List<DDVariableID> counterList = null;

			DDVariableID counterVar;

			foreach (uint factor in factors)
			{
				// A factor of 1 needs no counter because such runnables run on every activation.
				if (factor != 1)
				{
					if (!counters.ContainsKey(factor))
					{
						counterVar = RteVariableServer.DemandDownSamplingCounter(env.DD, this.rteTask, factor, 1);

						counters.Add(factor, counterVar);

						if (counterList == null)
						{
							counterList = new List<DDVariableID>();
						}
						counterList.Add(counterVar);
					}
					else
					{
						if (counterList == null)
						{
							counterList = new List<DDVariableID>();
						}
						counterList.Add(counters[factor]);
					}
				}
			}

			// The result follows the order of the factors and may repeat a counter. For factors 1,
			// 2, 4, 2 it holds the counter for 2, the counter for 4 and the counter for 2 again.
			// It is null when no factor differs from 1.
			return counterList;
		}
	}
}
