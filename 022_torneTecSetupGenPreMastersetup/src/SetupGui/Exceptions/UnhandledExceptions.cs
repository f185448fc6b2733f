/*
 * Records an unhandled exception in an appended UTF-8 log file in a folder under the user's temp
 * directory, then prints a short notice with the log path to standard error. Program subscribes
 * HandleUnknownException to AppDomain.UnhandledException, so it runs for exceptions that nothing
 * else caught.
 */
#region Using Directives

using System;
using System.Globalization;

#endregion Using Directives

namespace torneTec.SetupGen.PreMastersetup.SetupGui.Exceptions
{

    //Handle unknown exceptions from the user interface
    //and log the message into a log file
    
    internal static class UnhandledExceptions
    {
        public static void HandleUnknownException(object sender, UnhandledExceptionEventArgs args)
        {
            var exception = (Exception)args.ExceptionObject;

            var tempPath = System.IO.Path.GetTempPath();
            var dsSetupLogPath = System.IO.Path.Combine(tempPath, "torneTecMainSetup");

            // The folder is created on first use so that the StreamWriter below can open the log
            // file inside it.
            if (!System.IO.Directory.Exists(dsSetupLogPath))
            {
                System.IO.Directory.CreateDirectory(dsSetupLogPath);
            }

            var dsSetupLogFile = System.IO.Path.Combine(dsSetupLogPath, "torneTec_PreMainSetup.log");

            // The timestamp uses the invariant culture, so its format does not depend on the
            // machine's regional settings.
            var message = System.DateTime.Now.ToString(CultureInfo.InvariantCulture)
             + " ERROR torneTec.PreMastersetup: Execution ended with error";

            //write message to log file
            using (System.IO.TextWriter tw = new System.IO.StreamWriter(dsSetupLogFile, true, System.Text.Encoding.UTF8))
            {
                // The writer is opened in append mode, so entries from earlier runs are kept and
                // each crash adds its own block.
                tw.WriteLine(message);

                // The outer exception is written first, then each InnerException in turn, until
                // the chain ends with null.
                while (exception != null)
                {
                    tw.Write("Error message : ");
                    tw.WriteLine(exception.Message);
                    tw.Write("Error source  : ");
                    tw.WriteLine(exception.Source);
                    tw.Write("Stack trace   : ");
                    tw.WriteLine(exception.StackTrace);
                   
                    exception = exception.InnerException;
                }

                tw.WriteLine();
                tw.WriteLine("torneTec Setup will be closed.");
                tw.Close();
            }
            
            // Standard error gets only the one-line summary and the log path; the details stay in
            // the file.
            Console.Error.WriteLine(message);
            Console.Error.WriteLine("See log file \"" + dsSetupLogFile + "\" for details");
        }
    }
}
