namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// Hands messages of one module on to the message service and displays them.
    /// </summary>
    public interface IMessageHandler
    {
        /// <summary>
        /// Hands a message on, under <paramref name="parent"/> when given, else under
        /// <paramref name="rootContext"/> when given, else as a message of its own. Module name and
        /// numbers the message leaves open are taken from the handler. Returns the submitted message.
        /// </summary>
        IMessage SubmitMessage(BaseMessage message, IMessage parent = null, IMessage rootContext = null);

        /// <summary>
        /// Displays a submitted message with the children of <paramref name="detailMessages"/> as
        /// its details, and returns the button chosen.
        /// </summary>
        DialogResultCode DisplayMessages(IMessage mainMessage, IMessage detailMessages, string caption);
    }

    /// <summary>
    /// Creates the message handler of a module.
    /// </summary>
    public static class MessageHandlerFactory
    {
        public static IMessageHandler CreateMessageHandler(int mainModuleNumber, int subModuleNumber, string moduleName)
        {
            return new ModuleMessageHandler(mainModuleNumber, subModuleNumber, moduleName);
        }
    }
}
