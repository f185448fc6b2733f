using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading;
using torneTec.InterfaceDefinitions.PlatformManagement.MessageHandling;

namespace torneTec.PlatformManagement.MessageHandling
{
    /// <summary>
    /// Hands the messages the platforms report on their own to the message sinks, in the order
    /// reported, on a thread of its own (so a platform never waits for a sink). Messages posted while
    /// it is stopped wait until it starts.
    /// </summary>
    public static class MessageDispatcher
    {
        private static readonly object Sync = new object();
        private static readonly List<IMessageSink> Sinks = new List<IMessageSink>();
        private static BlockingCollection<IPlatformMessage> queue = new BlockingCollection<IPlatformMessage>();
        private static Thread worker;

        public static void AddMessageSink(IMessageSink sink)
        {
            lock (Sync)
            {
                if (!Sinks.Contains(sink))
                {
                    Sinks.Add(sink);
                }
            }
        }

        public static void RemoveMessageSink(IMessageSink sink)
        {
            lock (Sync)
            {
                Sinks.Remove(sink);
            }
        }

        public static IEnumerable<IMessageSink> GetMessageSinks()
        {
            lock (Sync)
            {
                return Sinks.ToArray();
            }
        }

        /// <summary>A platform reports a message.</summary>
        public static void Post(IPlatformMessage message)
        {
            lock (Sync)
            {
                queue.Add(message);
            }
        }

        /// <summary>Starts handing the messages on (nothing when it runs already).</summary>
        public static void Start()
        {
            lock (Sync)
            {
                if (worker != null)
                {
                    return;
                }

                var messages = queue;
                worker = new Thread(() => Run(messages)) { IsBackground = true, Name = "Platform message dispatcher" };
                worker.Start();
            }
        }

        /// <summary>Hands on the messages posted so far, then stops.</summary>
        public static void Stop()
        {
            Thread stopping;
            lock (Sync)
            {
                stopping = worker;
                if (stopping == null)
                {
                    return;
                }

                queue.CompleteAdding();
                queue = new BlockingCollection<IPlatformMessage>();
                worker = null;
            }

            if (stopping != Thread.CurrentThread)
            {
                stopping.Join();
            }
        }

        private static void Run(BlockingCollection<IPlatformMessage> messages)
        {
            foreach (var message in messages.GetConsumingEnumerable())
            {
                foreach (var sink in GetMessageSinks())
                {
                    sink.Submit(message);
                }
            }
        }
    }
}
