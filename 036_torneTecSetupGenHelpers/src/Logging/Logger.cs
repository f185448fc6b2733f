namespace torneTec.SetupGen.Helpers.Logging
{
    /// <summary>
    /// The setup logger as this assembly reaches it (Logging.Logger.Instance, Log.Logger): hands every
    /// message on to the process-wide torneTec.SetupGen.Logging.Logger.
    /// </summary>
    public sealed class Logger
    {
        /// <summary>
        /// The process-wide setup logger.
        /// </summary>
        public static torneTec.SetupGen.Logging.Logger Instance
        {
            get { return torneTec.SetupGen.Logging.Logger.Instance; }
        }

        public void Trace(string message, params object[] args)
        {
            Instance.LogTraceMessage(message, args);
        }

        public void Warn(string message, params object[] args)
        {
            Instance.LogWarningMessage(message, args);
        }

        public void Error(string message, params object[] args)
        {
            Instance.LogErrorMessage(message, args);
        }

        public void Fatal(string message, params object[] args)
        {
            Instance.LogFatalMessage(message, args);
        }
    }
}
