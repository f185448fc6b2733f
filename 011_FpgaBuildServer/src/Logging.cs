/*
 * Writes every log line to the console with a bracketed local-time stamp and, once Stream is set,
 * also to that file, flushing after each line. The first failed file write reports the reason on
 * the console and clears Stream, so later lines go to the console only.
 */
using System;
using System.IO;
using System.Globalization;

namespace FpgaBuildServer
{
    public static class Logging
    {
        static StreamWriter stream;
        public static StreamWriter Stream
        {
            get { return stream; }
            set { stream = value; }
        }

        public static void WriteLine(string msg)
        {
            string prefix = DateTime.Now.ToString("[yyyy-MM-dd HH:mm:ss]", CultureInfo.InvariantCulture);
            Console.WriteLine(prefix + ' ' + msg);

            if (Stream != null)
            {
                try
                {
                    Stream.WriteLine(prefix + ' ' + msg);
                    Stream.Flush();
                }
                catch (Exception ex)
                {
                    Console.WriteLine("Could not write to log file.");
                    Console.WriteLine("Reason: " + ex.Message);
                    Stream = null;
                }
            }
        }
    }
}
