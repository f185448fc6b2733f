using System;
using System.Text;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Libraries.EnvironmentManager.Messages;

namespace torneTec.Veos.Libraries.EnvironmentManager.Internal
{
    /// <summary>
    /// This class is used for application wide error logging concerning environment manager error messages.
    /// </summary>
    internal class ErrorLogger
    {
        /// <summary>
        /// This member keeps all error messages rendered by the environment manager.
        /// </summary>
        private readonly StringBuilder allErrorMessages;

        /// <summary>
        /// This lock guards the object against concurrent public method calls during its operation.
        /// </summary>
        private readonly object instanceSyncRoot;

        /// <summary>
        /// This method signals whether the environment manager was forced to display
        /// an exception caused message to the user or not.
        /// </summary>
        private bool causedByException;

        /// <summary>
        /// This method gets all registered error messages.
        /// </summary>
        public string ErrorMessages
        {
            get
            {
                lock (instanceSyncRoot)
                {
                    return allErrorMessages.ToString();
                }
            }
        }

        /// <summary>
        /// This method returns true, if the environment data set has been reported the error on publically available properties.
        /// </summary>
        public bool CausedByException
        {
            get
            {
                lock (instanceSyncRoot)
                {
                    return causedByException;
                }
            }
        }

        #region SingletonImplementation
        private static ErrorLogger singletonInstance = null;
        private static readonly object SingletonInstanceSyncRoot = new object();

        /// <summary>
        /// This method gets the default error logger instance.
        /// </summary>
        public static ErrorLogger Default
        {
            get
            {
                lock (SingletonInstanceSyncRoot)
                {
                    if (singletonInstance == null)
                    {
                        // A single process-wide logger; its messages accumulate until
                        // ClearErrorMessages is called.
                        singletonInstance = new ErrorLogger();
                    }
                }

                return singletonInstance;
            }
        }
        #endregion

        /// <summary>
        /// The default and private constructor for the ErrorLogger singleton instance.
        /// </summary>
        private ErrorLogger()
        {
            allErrorMessages = new StringBuilder();
            causedByException = false;
            instanceSyncRoot = new object();
        }

        /// <summary>
        /// This method adds an error message with optional exception reference.
        /// </summary>
        /// <param name="errorMessage">The error message to be added to the log internally.</param>
        /// <param name="causeByException">If the error message was caused by an exception, this flag
        /// is set to true, otherwise false.</param>
        /// <param name="reportErrorToLogFile">If true, the error message is additionally send to the VEOS log file through the message forwarder.</param>
        public void ReportError(string errorMessage, bool causeByException = false, bool reportErrorToLogFile = false)
        {
            lock (instanceSyncRoot)
            {
                allErrorMessages.AppendLine(errorMessage ?? String.Empty);
                // The flag reflects only the most recent report, so a later plain error resets it
                // to false.
                causedByException = causeByException;

                if (reportErrorToLogFile)
                {
                    // The forwarding call runs inside the lock, so it serializes with other
                    // reports; null messages are sent as empty text.
                    OffSimMessageForwarder.Submit(new EnvironmentManagerLogFileErrorMessage(errorMessage ?? String.Empty), 0);
                }
            }
        }

        /// <summary>
        /// This method adds an exception stack trace to the error logger and should be used in all catch blocks where exception has not been handled.
        /// </summary>
        /// <param name="e">The exception to add to the error logger object.</param>
        public void HandleException(Exception e)
        {
            if (e != null)
            {
                // Exceptions are always marked as exception-caused and forwarded to the log file;
                // a null exception is ignored.
                ReportError(e.Message, true, true);
            }
        }

        /// <summary>
        /// This method clears all error messages collected by the class. This method should be called
        /// when an Environment Manager object goes out of scope at client level.
        /// </summary>
        public void ClearErrorMessages()
        {
            lock (instanceSyncRoot)
            {
                allErrorMessages.Clear();
                causedByException = false;
            }
        }
    }
}
