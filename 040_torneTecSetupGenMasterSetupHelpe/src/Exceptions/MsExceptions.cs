/*
 * Writes a report on an unhandled exception by appending it to the default temporary log file,
 * then points the console error stream at that file. Also defines an exception for unattended ini
 * input that carries a flag.
 */
using System;
using System.Globalization;
using System.IO;
using System.Text;
using torneTec.SetupGen.MasterSetup.Helper.Properties;
using torneTec.SetupGen.MasterSetup.Helper.LogFiles;

namespace torneTec.SetupGen.MasterSetup.Helper.Exceptions
{
    /// <summary>
    /// Provides handling of unknown exceptions.
    /// </summary>
    public static class MsExceptions
    {
        /// <summary>
        /// In case of unknown exceptions, this event handler will be called to log the error.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="args">Exception object.</param>
        public static void HandleUnknownException(object sender, UnhandledExceptionEventArgs args)
        {
            Exception e = (Exception)args.ExceptionObject;
            var filename = DsLogFile.DefaultTempLogFile;
            // The invariant culture keeps the timestamp format the same whatever the machine's
            // culture is.
            var msg = DateTime.Now.ToString(System.Globalization.CultureInfo.InvariantCulture) + " ERROR torneTec.SetupGen.MasterSetup: Execution ended with error";

            // Opening in append mode keeps the reports from earlier failures in the same file.
            using (TextWriter tw = new StreamWriter(filename, true, System.Text.Encoding.UTF8))
            {
                tw.WriteLine(msg);
                // Walks the inner exception chain from outermost to innermost, writing one block
                // per level. For example, a wrapper around an IOException gives two blocks.
                for (; e != null; e = e.InnerException)
                {
                    // Unhandled exception
                    tw.Write("Error message : ");
                    tw.WriteLine(e.Message);
                    tw.Write("Error source  : ");
                    tw.WriteLine(e.Source);
                    tw.Write("Stack trace   : ");
                    tw.WriteLine(e.StackTrace);
                }
                // A blank line separates this report from the next one.
                tw.WriteLine();
                tw.Close();
            }

            Console.Error.WriteLine(msg);
            Console.Error.WriteLine(
                @"See log file ""{0}"" for details",
                filename
            );
        }
    }

    public class UnattendedIniException : Exception
    {
        /// <summary>
        /// Set once by the constructor and false unless the caller passes true.
        /// </summary>
        public bool SetMessage { get; }

        public UnattendedIniException(string message, bool setMessage = false) : base(message)
        {
            SetMessage = setMessage;
        }
    }
}
