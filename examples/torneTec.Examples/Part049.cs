using System;
using torneTec.Common.MessageHandler;
using EnvironmentManager = torneTec.SystemDesk.Core.EnvironmentManager;
using torneTec.SystemDesk.Entities.EntityFoundation;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 049 (EntityFoundation): collects one message per argument after the first in an
    /// EntityMessageContainer, puts the first argument's message on top of them
    /// (InsertTopLevelMessage) and submits them all, displaying the first
    /// (SubmitDisplayFirstMessages). The message handler writes each submitted message (indented
    /// under its parent) and the display to the console; the properties flag is printed last.
    /// Usage: 049 top child [child ...]
    /// </summary>
    public static class Part049
    {
        public static int Run(string[] args)
        {
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 049 top child [child ...]");
                return 1;
            }
            var container = new EntityMessageContainer();
            for (int i = 1; i < args.Length; i++)
            {
                container.AddMessage(Message(i, args[i]));
            }
            container.InsertTopLevelMessage(Message(0, args[0]));
            container.SubmitDisplayFirstMessages(false);
            Console.WriteLine("ShowPropertiesContextMenuItem: {0}", EnvironmentManager.ShowPropertiesContextMenuItem);
            return 0;
        }

        private static HierarchicallyEntityBaseMessage Message(int code, string text)
        {
            var message = new HierarchicallyEntityBaseMessage(Severity.Warning, DialogFormat.OkOnly, 101, 1, 1000 + code, "Entities");
            message.AddParameter(text);
            return message;
        }
    }
}
