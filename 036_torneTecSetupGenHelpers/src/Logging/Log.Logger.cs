using System;

namespace torneTec.SetupGen.Helpers.Logging
{
    public sealed partial class Log
    {
        private static readonly Logger logger = new Logger();

        /// <summary>
        /// Short-hand logger of the helpers (Log.Logger.Trace/Warn/Error/Fatal).
        /// </summary>
        public static Logger Logger
        {
            get { return logger; }
        }

        /// <summary>
        /// Message and stack trace of an exception and its inner exceptions.
        /// </summary>
        public static string FullStackTrace(Exception e)
        {
            return Logger.Instance.GetFullStackTrace(e);
        }
    }
}
