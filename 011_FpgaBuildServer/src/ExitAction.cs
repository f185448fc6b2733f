/*
 * Leaf that runs nothing: Execute marks it done and returns its stored text, by default "Build
 * aborted by EXIT command", so a SEQ stops there. Its weight of 0 keeps it out of averaged
 * progress, and Kill has nothing to stop.
 */
using System;

namespace FpgaBuildServer
{
    public class ExitAction : Action
    {
        private string ExitMessage;
        private bool Done;

        public ExitAction(string exitMessage)
        {
            ExitMessage = exitMessage;
            Done = false;
        }

        public override string Execute()
        {
            Done = true;
            Message = ExitMessage;
            return Message;
        }

        public override void Kill()
        {
        }

        public override double getProgress()
        {
            if (Done) { return 1.0; } else { return 0.0; }
        }

        public override Action[] getSubActions()
        {
            return null;
        }

        public override double getWeight()
        {
            return 0;
        }
    }
}
