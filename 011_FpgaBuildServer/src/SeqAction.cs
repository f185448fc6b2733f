/*
 * SEQ node whose children come from the plan elements after the tag. Execute runs them on the
 * calling thread. Weight and progress use the same weighted average as PAR, and Kill forwards to
 * every child, running or not.
 */
using System;
using System.Linq;

namespace FpgaBuildServer
{
    public class SeqAction : Action
    {
        private Action[] SubActions;

        public SeqAction(string directory, object[] executionPlan)
        {
            SubActions = executionPlan.Skip(1).Select((object o) => { return Action.Create(directory, o); }).ToArray();
        }
        /// <summary>
        /// Runs the children in order and stops at the first non-empty message; an empty SEQ
        /// returns null, which its callers take as an empty message.
        /// </summary>
        public override string Execute()
        {
            foreach (Action a in SubActions)
            {
                Message = a.Execute() ?? "";
                if (Message.Length > 0)
                {
                    break;
                }
            }
            return Message;
        }

        public override void Kill()
        {
            foreach (Action a in SubActions)
            {
                if (a != null)
                {
                    a.Kill();
                }
            }
        }

        /// <summary>
        /// Example: with three jobs, the first done and the second running, progress is (1 + 0.5 +
        /// 0) / 3 = 0.5. Children skipped after an early stop stay at 0, so a stopped sequence
        /// reports less than 1.
        /// </summary>
        public override double getProgress()
        {
            double progressValue = 0;
            double progressWeight = getWeight();
            if(progressWeight == 0) { return 1; }
            foreach(Action a in SubActions)
            {
                progressValue += a.getProgress() * a.getWeight();
            }
            return progressValue / progressWeight;
        }

        public override Action[] getSubActions()
        {
            return SubActions;
        }

        public override double getWeight()
        {
            double value = 0;
            foreach(Action a in SubActions)
            {
                value += a.getWeight();
            }
            return value;
        }
    }
}
