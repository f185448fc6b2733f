using System;
using System.Globalization;
using System.Text;
using System.Windows.Forms;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.Core
{
    /// <summary>
    /// Implements a filter for unhandled exceptions and treats them
    /// the right way. An exception handler sets the handling on startup.
    /// </summary>
    public static class UnhandledExceptionFilter
    {
        /// <summary>
        /// Sets the unhandled exception mode so that unhandled exceptions are thrown.
        /// </summary>
        public static void Init()
        {
            // With ThrowException, Windows Forms lets thread exceptions propagate instead of
            // showing its own dialog, so the handlers below can report them.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.ThrowException);
        }

        /// <summary>
        /// Manage exception by showing an error message box.
        /// </summary>
        /// <param name="globalCaughtException">Exception to manage.</param>
        public static void ManageExceptionWithMessageBox(Exception globalCaughtException)
        {
            MessageBox.Show(ManageException(globalCaughtException), "Internal Error occurred", MessageBoxButtons.OK, MessageBoxIcon.Error);
        }

        /// <summary>
        /// Manage exception by writing to the console.
        /// </summary>
        /// <param name="globalCaughtException">Exception to manage.</param>
        public static void ManageExceptionWithConsoleOutput(Exception globalCaughtException)
        {
            Console.WriteLine(ManageException(globalCaughtException));
        }

        /// <summary>
        /// Manage exception by submitting a message to the server.
        /// </summary>
        /// <param name="globalCaughtException">Exception to manage.</param>
        public static void ManageExceptionWithSubmitMessage(Exception globalCaughtException)
        {
            // The report text is submitted as a simulation message instead of being shown locally.
            OffSimMessageForwarder.Submit(new UnhandledExceptionSystemErrorMessage(ManageException(globalCaughtException)), OffSimMessageType.SIMULATION);
        }

        /// <summary>
        /// This function assembles the content of potentially several exception objects into a single string.
        /// </summary>
        /// <param name="globalCaughtException">
        /// Exception to examine.
        /// </param>
        /// <returns>
        /// All the exception information formatted into a single string.
        /// </returns>
        public static string GetFullExceptionContent(Exception globalCaughtException)
        {
            // The outer exception is written first, then each inner exception in turn, so the list
            // runs from outermost to innermost.
            StringBuilder message = new StringBuilder();

            AddFormattedExceptionInformation(message, globalCaughtException);
            Exception innerException = globalCaughtException.InnerException;

            // The loop ends at the first exception without an inner one; an exception with no
            // inner exception yields a single block.
            while (innerException != null)
            {
                AddFormattedExceptionInformation(message, innerException);
                innerException = innerException.InnerException;
            }

            return message.ToString();
        }

        /// <summary>
        /// Manages all system wide unhandled exceptions; calls GetFullExceptionContent
        /// to parse given exception and appends time info.
        /// </summary>
        /// <param name="globalCaughtException">Exception to manage.</param>
        /// <returns>Time info and exception info as new error message.</returns>
        private static string ManageException(Exception globalCaughtException)
        {
            StringBuilder errorMessage = new StringBuilder();

            errorMessage.AppendLine("An internal error has occurred.");
            // The exception blocks come before the timestamp and support text, so the details lead
            // the report.
            errorMessage.Append(GetFullExceptionContent(globalCaughtException));

            errorMessage.AppendLine();
            // The invariant culture gives the same timestamp format regardless of the user's
            // regional settings.
            errorMessage.AppendLine(DateTime.Now.ToString(CultureInfo.InvariantCulture));
            errorMessage.AppendLine();
            errorMessage.AppendLine("Unhandled exception.");
            errorMessage.AppendLine("Internal Error occurred in VEOS.");
            errorMessage.AppendLine();
            errorMessage.AppendLine("Please contact torneTec support (support@vendor.example).");

            return errorMessage.ToString();
        }

        /// <summary>
        /// Adds a formatted string that describes the type and message of an <see cref="T:Exception"/> object 
        /// and its stack trace.
        /// </summary>
        /// <param name="message">
        /// The <see cref="StringBuilder"/> to which the exception information should be added.
        /// </param>
        /// <param name="exception">
        /// The involved <see cref="Exception"/>.
        /// </param>
        private static void AddFormattedExceptionInformation(StringBuilder message, Exception exception)
        {
            // Each exception becomes a block of separator, type, message, separator and stack
            // trace, framed by line breaks.
            message.AppendFormat(
                Environment.NewLine + "================================================================================" + Environment.NewLine
                                        + "Type: {0}"
                                        + Environment.NewLine
                                        + "Message: {1}"
                                        + Environment.NewLine
                                        + "================================================================================"
                                        + Environment.NewLine
                                        + "Stacktrace:" + Environment.NewLine
                                        + "{2}"
                                        + Environment.NewLine,
                exception.GetType().ToString(),
                exception.Message,
                exception.StackTrace ?? string.Empty);
        }
    }
}
