/*
 * SWITCH node laid out as ["SWITCH", initial, [pattern, plan], ...]. Execute runs the initial
 * action, then the first case whose non-empty pattern occurs in its message, or whose empty
 * pattern meets an empty message, and returns that case's message. With no match the initial
 * message is returned. With cases ["timing", A] and ["", B], an initial message "timing failed"
 * runs A and an empty one runs B. Progress and weight count the initial action plus one estimated
 * case.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace FpgaBuildServer
{
    public class SwitchAction : Action
    {
        private Action InitialAction;

        private string[] CasePatterns;
        private Action[] CaseActions;

        public SwitchAction(string directory, object[] executionPlan)
        {
            if(directory == null)
            {
                throw new ArgumentNullException("directory");
            }
            if (executionPlan == null)
            {
                throw new ArgumentNullException("executionPlan");
            }
            InitialAction = Action.Create(directory, executionPlan[1]);
            // Each case element must be a two-element array holding a pattern string and a
            // sub-plan.
            CasePatterns    = executionPlan.Skip(2).Select((object o) => { return (o as object[])[0] as string; }).ToArray();
            CaseActions     = executionPlan.Skip(2).Select((object o) => { return Action.Create(directory, (o as object[])[1]); }).ToArray();
        }

        public override string Execute()
        {
            Message = InitialAction.Execute() ?? "";
            for (int i = 0; i < CasePatterns.Length; ++i)
            {
                if (CasePatterns[i].Length > 0 && Message.Contains(CasePatterns[i]))
                {
                    Message = CaseActions[i].Execute();
                    break;
                }
                else if (Message.Length == 0 && CasePatterns[i].Length == 0)
                {
                    Message = CaseActions[i].Execute();
                    break;
                }
            }
            return Message;
        }

        public override void Kill()
        {
            if (InitialAction != null)
            {
                InitialAction.Kill();
            }
            foreach(Action a in CaseActions)
            {
                if (a != null)
                {
                    a.Kill();
                }
            }
        }

        /// <summary>
        /// Example: an initial action done with weight 1 and a likely case halfway with weight 2
        /// give (1 + 1) / 3 ≈ 0.67.
        /// </summary>
        public override double getProgress()
        {
            Action initAction = InitialAction;
            Action caseAction = CaseActions[getLikelyCase()];
            
            double initProgress = initAction.getProgress();
            double caseProgress = caseAction.getProgress();

            double initWeight = initAction.getWeight();
            double caseWeight = caseAction.getWeight();

            if (initWeight + caseWeight == 0) { return 1; }
            return (initProgress * initWeight + caseProgress * caseWeight) / (initWeight + caseWeight);
        }

        /// <summary>
        /// Every case is listed, so Build sets versions on, and reports progress for, cases that
        /// may never run.
        /// </summary>
        public override Action[] getSubActions()
        {
            List<Action> result = new List<Action>();
            result.Add(InitialAction);
            foreach (Action caseAction in CaseActions)
            {
                result.Add(caseAction);
            }
            return result.ToArray();
        }

        public override double getWeight()
        {
            return InitialAction.getWeight() + CaseActions[getLikelyCase()].getWeight();
        }

        // get index of best-estimate action case
        private int getLikelyCase()
        {
            // The first case that has started is taken as the one being run; before any has
            // started, the heaviest case stands in, the first one on ties.
            for (int i = 0; i < CaseActions.Length; ++i)
            {
                if (CaseActions[i].getProgress() > 0) { return i; }
            }
            return getHeaviestCase();
        }

        private int getHeaviestCase()
        {
            int maxIdx = 0;
            double maxWeight = CaseActions[0].getWeight();
            for (int i = 1; i < CaseActions.Length; ++i)
            {
                if (CaseActions[i].getWeight() > maxWeight)
                {
                    maxWeight = CaseActions[i].getWeight();
                    maxIdx = i;
                }
            }
            return maxIdx;
        }
    }
}
