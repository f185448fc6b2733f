using System;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Components.Pool.Exceptions;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 045 (Pool contracts): checks project paths as the pool does before it creates or saves
    /// a project (FileChecks.CheckForValidDrive; a missing file is created), or wraps an error the
    /// way the pool wraps ORM exceptions (WilsonExceptionHandler.handleExceptionWithOk: a trace
    /// message goes to the message handler, which writes it to the console).
    /// Usage: 045 check path [path ...] | 045 wrap text
    /// </summary>
    public static class Part045
    {
        public static int Run(string[] args)
        {
            if (args.Length >= 2 && args[0] == "check")
            {
                for (int i = 1; i < args.Length; i++)
                {
                    Console.WriteLine("{0}: {1}", args[i], FileChecks.CheckForValidDrive(args[i]));
                }
                return 0;
            }
            if (args.Length == 2 && args[0] == "wrap")
            {
                PoolUnhandledException wrapped = WilsonExceptionHandler.handleExceptionWithOk(new InvalidOperationException(args[1]));
                Console.WriteLine("{0}: {1}", wrapped.GetType().Name, wrapped.Message);
                return 0;
            }
            Console.Error.WriteLine("usage: 045 check path [path ...] | 045 wrap text");
            return 1;
        }
    }
}
