/*
 * Runs every child at once on its own thread, waits for all of them and returns the first
 * non-empty message in plan order, not in order of finishing. Progress is the weight-averaged
 * progress of the children, and Kill forwards to each child.
 */
using System;
using System.Linq;
using System.Threading;

namespace FpgaBuildServer
{
    public class ParAction : Action
    {
        private Action[] SubActions;

        public ParAction(string directory, object[] executionPlan)
        {
            SubActions = executionPlan.Skip(1).Select((object o) => { return Action.Create(directory, o); }).ToArray();
        }
        public override string Execute()
        {
            string[] results = new String[SubActions.Length];
            Thread[] threads = new Thread[SubActions.Length];

            for (int i = 0; i < SubActions.Length; ++i)
            {
                // Each lambda needs its own copy of the index; capturing i would share one
                // variable that reaches SubActions.Length before the threads read it.
                int ii = i;
                threads[ii] = new Thread(() => { results[ii] = SubActions[ii].Execute() ?? ""; });
                threads[ii].Start();
            }

            for (int i = 0; i < SubActions.Length; ++i)
            {
                threads[i].Join();
            }

            Message = "";
            for(int i = 0; i < SubActions.Length; ++i)
            {
                if(results[i].Length > 0)
                {
                    Message = results[i];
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
        /// Example: weights 1, 1, 0 with progress 1, 0.5, 0 give 1.5 / 2 = 0.75. A node with only
        /// EXIT children or no children has weight 0 and reports 1.
        /// </summary>
        public override double getProgress()
        {
            double progressValue = 0;
            double progressWeight = getWeight();
            if (progressWeight == 0) { return 1; }
            foreach (Action a in SubActions)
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
            foreach (Action a in SubActions)
            {
                value += a.getWeight();
            }
            return value;
        }
    }
}
