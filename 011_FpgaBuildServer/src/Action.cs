/*
 * Base of the execution-plan tree. Create turns a parsed JSON plan into nested actions: an array
 * is a node tagged by its first string, and anything else names a build job. Each action runs
 * through Execute and can be stopped with Kill. It also reports a message, a progress between 0
 * and 1, and a weight that parent nodes use to average progress.
 */
using System;

namespace FpgaBuildServer
{
    public abstract class Action
    {
        public abstract string Execute();
        public abstract void Kill();

        public static Action Create(string directory, object executionPlan)
        {
            // Example: ["SEQ", "synth", ["PAR", "a", "b"]] gives a SEQ holding the job synth and a
            // PAR of the jobs a and b.
            if(executionPlan is object[])
            {
                object[] plan = executionPlan as object[];
                switch(plan[0] as string)
                {
                    case "EXIT":
                        // EXIT takes an optional second element as its message; without one the
                        // default text is used.
                        return new ExitAction((plan.Length > 1 ? plan[1] as string : null) ?? "Build aborted by EXIT command");

                    case "PAR":
                        return new ParAction(directory, plan);

                    case "SEQ":
                        return new SeqAction(directory, plan);

                    case "SWITCH":
                        return new SwitchAction(directory, plan);

                    default:
                        throw new Exception("Invalid instruction in execution plan: '" + plan[0] + "'");
                }
            }
            else
            {
                return new BuildAction(directory, executionPlan as string);
            }
        }

        private string message;
        protected string Message { get { return message; } set { message = value; } }



        /// <summary>
        /// Null until the action's Execute sets a message.
        /// </summary>
        public string getMessage()
        {
            return Message;
        }
        public abstract double getProgress();

        public abstract Action[] getSubActions();



        public abstract double getWeight();
    }
}
