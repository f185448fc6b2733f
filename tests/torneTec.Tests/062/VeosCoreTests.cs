/*
 * Exercises the core library: the component container's life cycle, message forwarding, simulator
 * output and logging, value range checks and byte conversion, and the priority queue of simulation
 * commands. TestCounterComponent records each life cycle hook it is driven through into its part,
 * so the container's call order can be read back as a list. Tests that collect messages attach to
 * the static forwarder event and detach in finally. The shared collection keeps them from running
 * alongside other tests that do the same.
 */
using System;
using System.Collections.Generic;
using System.IO;
using torneTec.Veos.Common.Libraries.VeosCore;
using torneTec.Veos.Common.Libraries.VeosCore.Collections;
using torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;
using Xunit;

namespace torneTec.Tests.P062
{
    /// <summary>
    /// Port interface that the container resolves to the provider declared with MultiPortProvider.
    /// </summary>
    public interface ITestCounter
    {
        List<string> Phases { get; }
    }

    public class TestCounterPart : ITestCounter
    {
        public List<string> Phases { get; } = new List<string>();
    }

    /// <summary>
    /// Each override appends one phase name, so the part's list shows which hooks ran and in what
    /// order. CreateParts must run first, because the other hooks use the part it creates.
    /// </summary>
    [MultiPortProvider(typeof(ITestCounter))]
    public class TestCounterComponent : ComponentBase
    {
        private TestCounterPart part;
        protected override void CreateParts() { part = CreateIncludedComponentPart<TestCounterPart>(); }
        protected override void InitializeComponentsImpl() { part.Phases.Add("initialized"); }
        protected override void ConnectRequiredInternal() { part.Phases.Add("connected"); }
        protected override void PrepareToStartImpl() { part.Phases.Add("prepared"); }
        protected override void StartupCompletedImpl() { part.Phases.Add("started"); }
        protected override void StartShutDownImpl() { part.Phases.Add("shut down"); }
    }

    /// <summary>
    /// Has a fixed trigger time and a Trigger that does nothing, which is enough to test ordering
    /// in the queue.
    /// </summary>
    public class Command : SimCommand
    {
        public Command(double time) { TriggerTime = time; }
        public override void Trigger(IPriorityQueue<SimCommand> simCommandQueue) { }
    }

    [Collection("Veos messages")]
    public class VeosCoreTests
    {
        [Fact]
        public void ContainerFindsTheProviderAndRunsItsLifeCycle()
        {
            // The container creates the provider and runs initialize, connect, prepare and start
            // in that order. It keeps the part, so later lookups return the same object until
            // shutdown.
            var counter = ComponentContainer.Default.InitiateLifeCycleForComponent<ITestCounter>();
            Assert.Equal(new[] { "initialized", "connected", "prepared", "started" }, counter.Phases);
            Assert.Same(counter, ComponentContainer.Default.GetProvidedComponentPart<ITestCounter>());
            Assert.True(ComponentContainer.Default.ShutDownComponent<ITestCounter>());
            Assert.Equal("shut down", counter.Phases[counter.Phases.Count - 1]);
            // The next request creates a new instance.
            Assert.NotSame(counter, ComponentContainer.Default.InitiateLifeCycleForComponent<ITestCounter>());
        }

        [Fact]
        public void AnInterfaceWithoutProviderGivesNullAndAMessage()
        {
            var messages = new List<IOffSimRawMessage>();
            SubmitMessageEventHandler handler = (message, type) => { messages.Add(message); return "id"; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            try
            {
                // IDisposable has no declared provider, so the lookup yields null and submits a
                // ComponentInstantiationFailedMessage.
                Assert.Null(ComponentContainer.Default.GetProvidedComponentPart<IDisposable>());
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }
            Assert.Contains(messages, m => m is ComponentInstantiationFailedMessage);
        }

        [Fact]
        public void OutputGoesToTheUserAndTheLogFile()
        {
            string log = Path.Combine(Path.GetTempPath(), "p062-" + Guid.NewGuid() + ".log");
            var shown = new List<string>();
            // Normal output reaches OutputText with a newline added, while Debug output goes only
            // to the log. OutputText is reset in finally so that later output does not land in
            // this list.
            SimulatorOutput.OutputText = shown.Add;
            try
            {
                SimulatorOutput.StartLogging(log);
                SimulatorOutput.WriteLine("Kernel", "normal text", OutputMode.Normal);
                SimulatorOutput.WriteLine("only logged", OutputMode.Debug);
                SimulatorOutput.StopLogging();
            }
            finally
            {
                SimulatorOutput.OutputText = null;
            }
            Assert.Equal(new[] { "normal text" + Environment.NewLine }, shown);
            string text = File.ReadAllText(log);
            // The source name Kernel is padded before the text in the log, and StopLogging closes
            // the file with an end marker.
            Assert.Contains("Kernel:          normal text", text);
            Assert.Contains("only logged", text);
            Assert.Contains("--- END OF LOGFILE", text);
            File.Delete(log);
        }

        [Fact]
        public void ValuesAreClampedToTheirTypeAndConverted()
        {
            var messages = new List<IOffSimRawMessage>();
            SubmitMessageEventHandler handler = (message, type) => { messages.Add(message); return string.Empty; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            try
            {
                // 300 exceeds UInt8 and is clamped to 255, and -1000 is below Int8 and is clamped
                // to -128; each clamp submits a message. 12.5 fits a double and passes without
                // one, so exactly two messages arrive.
                Assert.Equal(255, DataConverter.CheckVariableRange("x", BaseType.UInt8Type, 300));
                Assert.Equal(-128, DataConverter.CheckVariableRange("y", BaseType.Int8Type, -1000));
                Assert.Equal(12.5, DataConverter.CheckVariableRange("z", BaseType.DoubleType, 12.5));
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }
            Assert.Equal(2, messages.Count);
            Assert.IsType<ValueOutOfRange>(messages[0]);

            // -2 as Int16 is 0xFFFE, written low byte first as FE FF; converting those bytes back
            // gives -2.
            byte[] bytes = DataConverter.GetByteArray(BaseType.Int16Type, -2);
            Assert.Equal(new byte[] { 0xFE, 0xFF }, bytes);
            Assert.Equal(-2, DataConverter.GetValue(BaseType.Int16Type, bytes));
        }

        [Fact]
        public void PriorityQueueHandsOutTheEarliestCommandFirst()
        {
            // Capacity 4 holds the three pushes. Push returns the command's index in the heap,
            // which is used below to reach that command again.
            IPriorityQueue<SimCommand> queue = new PriorityQueueHeap<SimCommand>(4);
            var late = new Command(3.0);
            queue.Push(late);
            queue.Push(new Command(1.0));
            uint index = queue.Push(new Command(2.0));
            // Moving a command earlier and updating it reorders the heap.
            queue[index].TriggerTime = 0.5;
            queue.Update(index);
            // 0.5 now comes first. Popping it leaves 1.0 at the top and two commands queued.
            Assert.Equal(0.5, queue.Pop().TriggerTime);
            Assert.Equal(1.0, queue.Peek().TriggerTime);
            Assert.Equal(2u, queue.Count);
            queue.Clear();
            Assert.Throws<PriorityQueueUnderflowException>(() => queue.Pop());
        }

        [Fact]
        public void AFullQueueRejectsAPush()
        {
            // With capacity 1, the second push has no room and throws.
            var queue = new PriorityQueueHeap<SimCommand>(1);
            queue.Push(new Command(1.0));
            Assert.Throws<PriorityQueueOverflowException>(() => queue.Push(new Command(2.0)));
        }

        [Fact]
        public void ForwardedMessagesAreCopies()
        {
            IOffSimRawMessage received = null;
            SubmitMessageEventHandler handler = (message, type) => { received = message; return "42"; };
            OffSimMessageForwarder.SubmitMessageEvent += handler;
            var sent = new FileNotFound("a.txt");
            try
            {
                // Submit returns whatever the handler returns, here 42. The handler receives a
                // copy of the message with the same parameters, not the object that was sent.
                Assert.Equal("42", OffSimMessageForwarder.Submit(sent));
            }
            finally
            {
                OffSimMessageForwarder.SubmitMessageEvent -= handler;
            }
            Assert.NotSame(sent, received);
            Assert.Equal("a.txt", received.Parameters[0].Value);
            // EncodeParameterLinkInfo wraps a path in url tags.
            Assert.Equal("<url>/tmp/a.txt</url>", OffSimMessageForwarder.EncodeParameterLinkInfo("/tmp/a.txt"));
        }
    }
}
