using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using torneTec.Common.MessageHandler;
using torneTec.Common.MessageHandler.MessageClient;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 028 (torneTec.Common.Messages): creates one Common message by class name with the given
    /// values, hands it on through the Common module's message handler (no host is connected, so
    /// the handler writes it to the console) and prints what the message carries.
    /// Usage: 028 [-r resourceFolder] MessageClass [value ...]
    /// </summary>
    public static class Part028
    {
        public static int Run(string[] args)
        {
            int first = 0;
            if (args.Length >= 2 && args[0] == "-r")
            {
                // The folder with the Common language texts (Common.txt), as a host adds it.
                new MessageHandlerAdvanced().AddResourcePath(args[1]);
                first = 2;
            }
            if (args.Length <= first)
            {
                Console.Error.WriteLine("usage: 028 [-r resourceFolder] MessageClass [value ...]");
                return 1;
            }
            Type type = typeof(torneTec.Common.Messages.ProductLogHeader).Assembly.GetTypes()
                .FirstOrDefault(t => t.Name == args[first] && typeof(BaseMessage).IsAssignableFrom(t));
            object[] values = args.Skip(first + 1).Cast<object>().ToArray();
            ConstructorInfo constructor = type == null ? null
                : type.GetConstructors().FirstOrDefault(c => c.GetParameters().Length == values.Length);
            if (constructor == null)
            {
                Console.Error.WriteLine("no message class {0} taking {1} values", args[first], values.Length);
                return 1;
            }
            var message = (BaseMessage)constructor.Invoke(values);

            IMessageHandler handler = MessageHandlerFactory.CreateMessageHandler(0, 0, "Common");
            IMessage submitted = handler.SubmitMessage(message);

            Console.WriteLine("module:     {0} ({1}.{2})", message.ModuleName, message.MainModuleNumber, message.SubModuleNumber);
            Console.WriteLine("code:       {0}", message.MessageCode);
            Console.WriteLine("severity:   {0}", Name(message.Severity));
            Console.WriteLine("dialog:     {0}", Name(message.DialogFormat));
            Console.WriteLine("parameters: {0}", string.Join(" | ", message.Parameters.Select(p => p.Value)));
            Console.WriteLine("text:       {0}", submitted.GetMessageText(CultureInfo.InvariantCulture));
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
