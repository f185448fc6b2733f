/*
 * Entry point: builds the Server from FpgaBuildServerConfig.json in the working directory, whose
 * timers do all further work, and prints any exception from that construction before returning.
 */
using System;
using System.Threading;

namespace FpgaBuildServer
{
    public class Program
    {
        static void Main()
        {
            try
            { 
                Server s = new Server("FpgaBuildServerConfig.json");
                // wait forever
                while (true)
                {
                    // Only keeps the main thread alive; the server's timers run on thread-pool
                    // threads, which are background threads and would not keep the process running
                    // on their own.
                    Thread.Sleep(1000);
                }
            }
            catch(Exception ex)
            {
                Console.WriteLine("Build server encountered an exception:");
                Console.WriteLine(ex.ToString());
                Console.WriteLine("Exiting");
            }
        }
    }
}
