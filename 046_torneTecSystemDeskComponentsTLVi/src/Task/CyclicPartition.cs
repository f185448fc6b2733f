/*
 * Groups a task's runnables whose timing events reduce to the same set of sample-time factors, and
 * emits their code, optionally guarded by down-sampling counters. AddRunnable validates the
 * runnable's timing events against the task sample time and derives its factors. It then keeps the
 * runnable here or starts a new CyclicPartition and returns that, so the returned partition is the
 * one holding the runnable. Counters are registered through the two Add...DownSampleCounter
 * methods before Create runs. Create builds the runnables' code through RunnablePartition and,
 * when check counters exist, nests it in an if that also reloads the reset counters.
 */
namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task
{
    using System.Collections.Generic;

    using torneTec.SystemDesk.Components.RteView.RteViewEntities;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
    using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
    using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
    using torneTec.SystemDesk.Components.TLView.Properties;

    class CyclicPartition : TaskPartition
    {
        /// <summary>
        /// Counters tested in the down-sampling guard; AddCheckDownSampleCounter keeps them free of
        /// duplicates.
        /// </summary>
        private List<DDVariableID> checkCounterVariables;
        /// <summary>
        /// Counters reloaded inside the guard, mapped to their reload value; the first value
        /// registered for a counter is kept and later ones are ignored.
        /// </summary>
        private Dictionary<DDVariableID, uint> resetCounterVariables;

        private List<RteViewEvent> startOnEvent;
        /// <summary>
        /// Runnables in the order they were accepted; Create passes them to RunnablePartition.
        /// </summary>
        private List<RteRunnable> runnables;

        /// <summary>
        /// Null until the first runnable is accepted; after that AddRunnable accepts only runnables
        /// with an equal factor set.
        /// </summary>
        private List<uint> sampleTimeFactors;
        public List<uint> SampleTimeFactors
        {
            get { return this.sampleTimeFactors; }
            set { this.sampleTimeFactors = value; }
        }

        /// <summary>
        /// Returns a fresh array of the check counters only, so changing it does not touch the
        /// partition.
        /// </summary>
        public DDVariableID[] CounterVariables
        {
            get { return checkCounterVariables.ToArray(); }
        }

        public CyclicPartition()
        {
            this.checkCounterVariables = new List<DDVariableID>();
            this.resetCounterVariables = new Dictionary<DDVariableID, uint>();
            this.runnables = new List<RteRunnable>();
            this.startOnEvent = new List<RteViewEvent>();
        }

        /// <summary>
        /// Starts with the given factors, so only runnables with the same factors join.
        /// </summary>
        public CyclicPartition(List<uint> sampleTimeFactors)
        {
            this.sampleTimeFactors = sampleTimeFactors;
            this.checkCounterVariables = new List<DDVariableID>();
            this.resetCounterVariables = new Dictionary<DDVariableID, uint>();
            this.runnables = new List<RteRunnable>();
            this.startOnEvent = new List<RteViewEvent>();
        }

        public void AddCheckDownSampleCounter(DDVariableID counterVariable)
        {
            if (!this.checkCounterVariables.Contains(counterVariable))
            {
                this.checkCounterVariables.Add(counterVariable);
            }
        }

        public void AddResetDownSampleCounter(DDVariableID counterVariable, uint resetValue)
        {
            if (!this.resetCounterVariables.ContainsKey(counterVariable))
            {
                this.resetCounterVariables.Add(counterVariable, resetValue);
            }
        }

        /// <summary>
        /// Returns this partition when the runnable joined it or failed validation, and a new
        /// partition holding it when its factors differ. A runnable failing checkSampleTime is
        /// added nowhere; its error message has already been submitted.
        /// </summary>
        public override TaskPartition AddRunnable(RteTask rteTask, RteRunnable runnable)
        {
            TaskPartition result = this;
            if (this.checkSampleTime(rteTask, runnable))
            {
                List<uint> factors = getSampleTimeFactors(rteTask, runnable);
                // Example: with factors [2, 3] already set, a runnable with [3, 2] joins, while
                // one with [2] goes to a new partition.
                if (this.SampleTimeFactors == null || equalFactors(this.SampleTimeFactors, factors))
                {
                    this.SampleTimeFactors = factors;
                    this.runnables.Add(runnable);
                    if (rteTask.TaskType == RteTaskType.Extended)
                    {
                        this.osEvent = TLView.Internal.RteViewToTlView.Os.RteOsBuilder.DemandEventForExtendedTaskRunnable(runnable);
                    }
                }
                else
                {
                    // The parameterless constructor leaves the factors null, so the factor
                    // comparison cannot reject the runnable there.
                    result = new CyclicPartition();
                    result.AddRunnable(rteTask, runnable);
                }
            }
            return result;
        }

        /// <summary>
        /// Always returns true. The code for all runnables is built first, then added directly or
        /// wrapped by createDownSamplingPartition when any check counter is registered.
        /// </summary>
        public override bool Create(RteILCodeBlock parent, TaskPartitions partitions)
        {
            bool converted = true;
            RunnablePartition creator = new RunnablePartition(this.env.PartitionData);
            RteILCodeBlock partitionCode = creator.CreatePartition(this, this.runnables);

            if (this.checkCounterVariables != null && this.checkCounterVariables.Count > 0)
            {
                converted &= this.createDownSamplingPartition(this.checkCounterVariables, parent, partitionCode);
            }
            else
            {
                parent.AddCodeBlock(partitionCode);
            }

            return converted;
        }

        /// <summary>
        /// Emits a comment, then if (any check counter == 0) { for each reset counter: if (counter
        /// == 0) counter = reload value; then the runnables' code }, so counters are reloaded
        /// before the runnables run in the same pass.
        /// </summary>
        private bool createDownSamplingPartition(List<DDVariableID> downSamplingCounters, RteILCodeBlock parent, RteILCodeBlock codeBlock)
        {
            bool converted = true;
            RteILCodeBlock newCodeBlock = new RteILCodeBlock(false);
            RteILExpression condition = null;
            // Checks are ORed left to right: counters a, b and c give ((a == 0) OR (b == 0)) OR (c
            // == 0), so the runnables run when any counter is zero.
            foreach (DDVariableID counterVariable in downSamplingCounters)
            {
                RteILExpression currentCheck = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, new RteILVariableAccessExpression(counterVariable), new RteILLiteralNumber(RteBaseTypeEnum.SByte, null, 0));
                if (condition == null)
                {
                    condition = currentCheck;
                }
                else
                {
                    condition = new RteILOpBinaryExpr(RteILBinaryOpType.OR, condition, currentCheck);
                }
            }

            newCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentDownSampling));

            RteILIfStatement ifStmt = new RteILIfStatement(condition);
            newCodeBlock.AddStatement(ifStmt);

            if (this.resetCounterVariables != null && this.resetCounterVariables.Count > 0)
            {
                /*
                 * Add reseted variables into the ifCodeBlock of the RteILIfStatement.
                 */
                foreach (KeyValuePair<DDVariableID, uint> resetCounterVariable in this.resetCounterVariables)
                {
                    ifStmt.IfCodeBlock.AddStatement(new RteILCommentStatement(RteCodeComments.CodeCommentResetRteCounter));
                    // The zero test uses an SByte literal, while the reload literal takes the
                    // counter's own base type to match the assigned variable.
                    RteILIfStatement resetIfStmt = new RteILIfStatement(new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, new RteILVariableAccessExpression(resetCounterVariable.Key), new RteILLiteralNumber(RteBaseTypeEnum.SByte, null, 0)));
                    ifStmt.IfCodeBlock.AddStatement(resetIfStmt);
                    resetIfStmt.IfCodeBlock.AddStatement(				
                        RteILCodePatterns.CreateAssignment(new RteILVariableAccessExpression(resetCounterVariable.Key), 
                            new RteILLiteralNumber(
									resetCounterVariable.Key.Type.RteBaseType.Value, 
									null,
									resetCounterVariable.Value)));
                }
            }

            ifStmt.IfCodeBlock.AddCodeBlock(codeBlock);

            parent.AddCodeBlock(newCodeBlock);
           
            return converted;
        }

        /// <summary>
        /// Compares as sets: counts must match and every value of the first list must appear in the
        /// second, so [2, 3] equals [3, 2]. Null on either side is never equal. Lists from
        /// getSampleTimeFactors hold distinct values, so the count check rules out extra values.
        /// </summary>
        private bool equalFactors(List<uint> factorsList1, List<uint> factorsList2)
        {
            if (factorsList1 == null || factorsList2 == null)
            {
                return false;
            }

            if (factorsList1.Count != factorsList2.Count)
            {
                return false;
            }

            foreach (uint s1 in factorsList1)
            {
                if (!factorsList2.Contains(s1))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Returns false after submitting a message for the first invalid timing event. Tasks that
        /// are not basic skip every check and return true.
        /// </summary>
        private bool checkSampleTime(RteTask rteTask, RteRunnable rteRunnable)
        {
            if (rteTask.TaskType == RteTaskType.Basic) /* cyclic event can start runnable on multi tasks, which is not allowed in extended task */
            {
                foreach (RteViewEvent rteViewEvent in rteRunnable.RteViewEvents)
                {
                    if (rteViewEvent is RteTimingEvent)
                    {
                        RteTimingEvent rteTimingEvent = (RteTimingEvent)rteViewEvent;

                        // A non-positive task sample time makes every timing event unusable, so
                        // the task itself is reported.
                        if (rteTask.SampleTime <= 0.0)
                        {
                            string paramLinkInfo = MessageService.EncodeParameterLinkInfo(rteTask.SystemDeskEntity);
                            MessageService.Submit(
                                new TaskInvalidSampleTimeErrMessage(rteTask.Name, paramLinkInfo));
                            return false;
                        }

                        decimal eventValue = new decimal(rteTimingEvent.CycleTime);
                        decimal taskValue = new decimal(rteTask.SampleTime);
                        // The cycle must be positive, not below the task sample time, and an exact
                        // multiple of it. With decimal, 0.05 % 0.01 is exactly zero, where a
                        // double remainder could leave a residue. With a task time of 0.01, a
                        // cycle of 0.015 leaves 0.005 and is rejected.
                        if (rteTimingEvent.CycleTime <= 0.0 || rteTimingEvent.CycleTime < rteTask.SampleTime || (decimal.Remainder(eventValue, taskValue) != new decimal(0)))
                        {
                            string paramLinkInfo = MessageService.EncodeParameterLinkInfo(rteViewEvent.SystemDeskEntity);
                            MessageService.Submit(new EventInvalidSampleTimeErrMessage(rteTimingEvent.Name, paramLinkInfo));
                            return false;
                        }

                        if (this.startOnEvent.Count == 0)
                        {
                            this.startOnEvent.Add(rteViewEvent);
                        }
                        else
                        {
                            if (!(this.startOnEvent[0] is RteTimingEvent))
                            {
                                string taskParamLinkInfo = MessageService.EncodeParameterLinkInfo(rteTask.SystemDeskEntity);
                                string runnableParamLinkInfo = MessageService.EncodeParameterLinkInfo(rteRunnable.SystemDeskEntity);

                                MessageService.Submit(
                                    new InvalidRunnableTaskMappingErrMessage(rteRunnable.Name, runnableParamLinkInfo, rteTask.Name, taskParamLinkInfo));
                                return false;
                            }
                            else
                            {
                                this.startOnEvent.Add(rteViewEvent);
                            }
                        }
                    }
                }
            }

            return true;
        }

        /// <summary>
        /// Each timing event becomes its cycle time divided by the task sample time, truncated to
        /// uint, and only distinct values are kept. Example: sample time 0.01 with cycles 0.02,
        /// 0.03 and 0.06 gives [2, 3, 6]. Here 6 is dropped as a multiple of 2, leaving [2, 3]. A
        /// runnable without timing events yields an empty list.
        /// </summary>
        private static List<uint> getSampleTimeFactors(RteTask task, RteRunnable runnable)
        {
            List<uint> factors = new List<uint>();
            foreach (RteViewEvent @event in runnable.RteViewEvents)
            {
                if (@event is RteTimingEvent)
                {
                    double cycleTime = ((RteTimingEvent)@event).CycleTime;
                    uint factor = (uint)decimal.Divide(new decimal(cycleTime), new decimal(task.SampleTime));
                    if (!factors.Contains(factor))
                    {
                        factors.Add(factor);
                    }
                }
            }

            // Sorting puts each possible divisor before its multiples, so the pass below keeps
            // only the smallest values.
            factors.Sort();

            // After RemoveAt, the index steps back so the element that moved into slot i is tested
            // next. The break stops the inner loop once a divisor is found.
            for (int i = 1; i < factors.Count; i++)
            {
                for (int j = 0; j < i; j++)
                {
                    uint divider = factors[j];
                    if (factors[i] % divider == 0)
                    {
                        factors.RemoveAt(i);
                        i--;
                        break;
                    }
                }
            }
            return factors;
        }

    }
}
