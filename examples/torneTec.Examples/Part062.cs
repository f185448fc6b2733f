using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Examples
{
    /// <summary>
    /// Does the simulator host's part for 062: a small clock component is found by the
    /// ComponentContainer through its MultiPortProvider attribute, brought through its life cycle,
    /// used and shut down; the host logs with SimulatorOutput, keeps the clock's events in a
    /// PriorityQueueHeap, and converts the values given on the command line with DataConverter.
    /// </summary>
    public static class Part062
    {
        /// <summary>The interface the example component provides.</summary>
        public interface IExampleClock
        {
            void Schedule(string name, double time);
            string NextEvent();
        }

        /// <summary>One scheduled event, ordered by time.</summary>
        public class ClockEvent : IComparable<ClockEvent>
        {
            public string Name;
            public double Time;
            public int CompareTo(ClockEvent other) { return Time.CompareTo(other.Time); }
        }

        /// <summary>The part the component hands out for IExampleClock.</summary>
        public class ClockPart : IExampleClock
        {
            private readonly IPriorityQueue<ClockEvent> queue = new PriorityQueueHeap<ClockEvent>(16);
            public void Schedule(string name, double time) { queue.Push(new ClockEvent { Name = name, Time = time }); }
            public string NextEvent()
            {
                var next = queue.Pop();
                return next.Name + "@" + next.Time.ToString(CultureInfo.InvariantCulture);
            }
        }

        /// <summary>The component as the container finds it.</summary>
        [MultiPortProvider(typeof(IExampleClock))]
        public class ClockComponent : ComponentBase
        {
            protected override void CreateParts() { CreateIncludedComponentPart<ClockPart>(); }
            protected override void ConnectRequiredInternal() { SimulatorOutput.WriteLine("Clock", "required ports connected", OutputMode.Debug); }
            protected override void StartupCompletedImpl() { SimulatorOutput.WriteLine("Clock", "started", OutputMode.Normal); }
            protected override void StartShutDownImpl() { SimulatorOutput.WriteLine("Clock", "shut down", OutputMode.Normal); }
        }

        public static int Run(string[] args)
        {
            // usage: 062 [logfile] [BaseType value]...
            string logFile = args.Length > 0 ? args[0] : Path.Combine(Path.GetTempPath(), "veoscore-example.log");
            SimulatorOutput.OutputText = text => Console.Write(text);
            SimulatorOutput.StartLogging(logFile);

            var messages = new List<IOffSimRawMessage>();
            IExampleClock clock = ComponentContainer.Default.InitiateLifeCycleForComponent<IExampleClock>(messages, true);
            clock.Schedule("sample", 0.010);
            clock.Schedule("init", 0.0);
            clock.Schedule("log", 0.005);
            Console.WriteLine("events: " + clock.NextEvent() + ", " + clock.NextEvent() + ", " + clock.NextEvent());
            Console.WriteLine("shut down: " + ComponentContainer.Default.ShutDownComponent<IExampleClock>());

            OffSimMessageForwarder.SubmitMessageEvent += (message, type) =>
            {
                Console.WriteLine($"message {message.ModuleName} {message.MainModuleNumber}-{message.SubModuleNumber}-{message.MessageCode} ({message.Severity}): {message.Parameters[0].Value}");
                return string.Empty;
            };
            for (int i = 1; i + 1 < args.Length; i += 2)
            {
                var baseType = (BaseType)Enum.Parse(typeof(BaseType), args[i]);
                double value = double.Parse(args[i + 1], CultureInfo.InvariantCulture);
                double inRange = DataConverter.CheckVariableRange("arg" + i, baseType, value);
                byte[] bytes = DataConverter.GetByteArray(baseType, inRange);
                Console.WriteLine($"{baseType} {value} -> {inRange} -> bytes {BitConverter.ToString(bytes)} -> {DataConverter.GetValue(baseType, bytes)}");
            }

            SimulatorOutput.StopLogging();
            Console.WriteLine("log file " + logFile + ":");
            Console.Write(File.ReadAllText(logFile));
            return 0;
        }
    }
}
