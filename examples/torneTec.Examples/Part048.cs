using System;
using System.Linq;
using System.Reflection;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 048 (SystemDesk entity model): the checks of the model report their findings as
    /// messages. This creates one of the model's message classes by name with the given values,
    /// hands it on through the tool's message forwarder (no host is connected, so the message
    /// handler writes it to the console) and prints what it carries.
    /// Usage: 048 MessageClass [value ...]; the model's jobs: 048 architecture | convert | check |
    /// name | copy (Part048Architecture), 048 project | analyze | topology | simulation | diagram
    /// (Part048Model).
    /// </summary>
    public static class Part048
    {
        public static int Run(string[] args)
        {
            string[] rest = args.Skip(1).ToArray();
            switch (args.Length > 0 ? args[0] : string.Empty)
            {
                case "architecture": return Part048Architecture.Architecture(rest);
                case "convert": return Part048Architecture.Convert(rest);
                case "check": return Part048Architecture.Check(rest);
                case "name": return Part048Architecture.Name(rest);
                case "copy": return Part048Architecture.Copy(rest);
                case "project": return Part048Model.Project(rest);
                case "analyze": return Part048Model.Analyze(rest);
                case "topology": return Part048Model.Topology(rest);
                case "simulation": return Part048Model.Simulation(rest);
                case "diagram": return Part048Model.Diagram(rest);
            }
            if (args.Length < 1)
            {
                Console.Error.WriteLine("usage: 048 MessageClass [value ...]");
                return 1;
            }
            Assembly entities = typeof(torneTec.SystemDesk.Entities.PublicAPIAttribute).Assembly;
            Type type = entities.GetTypes().FirstOrDefault(t => t.Name == args[0] && typeof(BaseMessage).IsAssignableFrom(t));
            object[] values = args.Skip(1).Cast<object>().ToArray();
            ConstructorInfo constructor = type == null ? null
                : type.GetConstructors(BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance)
                    .FirstOrDefault(c => c.GetParameters().Length == values.Length && c.GetParameters().All(p => p.ParameterType == typeof(string)));
            if (constructor == null)
            {
                Console.Error.WriteLine("no message class {0} taking {1} text values", args[0], values.Length);
                return 1;
            }
            var message = (BaseMessage)constructor.Invoke(values);
            IMessage submitted = MessageForwarder.Submit(message);

            Console.WriteLine("module:     {0} ({1}.{2})", message.ModuleName, message.MainModuleNumber, message.SubModuleNumber);
            Console.WriteLine("code:       {0}", message.MessageCode);
            Console.WriteLine("severity:   {0}", Name(message.Severity));
            Console.WriteLine("dialog:     {0} (answers {1})", Name(message.DialogFormat), Name(submitted.DefaultButton));
            Console.WriteLine("parameters: {0}", string.Join(" | ", message.Parameters.Select(p => p.Value)));
            return 0;
        }

        /// <summary>
        /// The first declared name of an enum value; the handler's enums give one value several
        /// spellings.
        /// </summary>
        private static string Name(Enum value)
        {
            return value.GetType().GetFields(BindingFlags.Public | BindingFlags.Static).First(f => f.GetValue(null).Equals(value)).Name;
        }
    }
}
