/*
 * Builds Scalexio messages for one error set with ScalexioMessageBuilder, outside a full download.
 * Each test gets fresh FiuData with failure class 110 and a layer initialized on it. It also gets
 * an empty error set to which Errors attaches one FiuError for each signal name. Build returns
 * only the message data; CreateTransmitMessages then adds the control messages for a trigger.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.Examples;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Core.HardwareLayer;
using Xunit;

namespace torneTec.Tests.P015
{
    public class ScalexioMessageBuilderTests
    {
        private readonly FiuData data = Part015.BuildFiuData(0, new[] { "110" }, true);
        private readonly Scalexio layer = new Scalexio();
        private readonly FiuErrorSet set;

        public ScalexioMessageBuilderTests()
        {
            this.layer.Initialize(this.data);
            this.set = Part015.AddSet(this.data, "-");
        }

        private List<IFiuSignal> Errors(FiuErrorCategory category, FiuErrorType type, params string[] signalNames)
        {
            var signals = this.data.HardwareConfigurations.First().SignalList.Signals;
            // Each name gets a separate FiuError with duration 1000, duty cycle 50 and frequency
            // 10; First throws if the data has no signal of that name.
            return signalNames.Select(name => (IFiuSignal)new FiuSignal(new FiuError(this.set, type, category) { Duration = 1000, DutyCycle = 50, Frequency = 10 }, signals.First(s => s.Name == name), FiuLoadType.NORMAL)).ToList();
        }

        private List<SCLXMessage> Build(List<IFiuSignal> signals) => new ScalexioMessageBuilder(this.layer, signals, 1).CreateMessageData();

        [Fact]
        public void CreateTransmitMessages_AddsApplyAndStartForAnEventTrigger()
        {
            var builder = new ScalexioMessageBuilder(this.layer, this.Errors(FiuErrorCategory.LOW_SC, FiuErrorType.SHORT_TO_GROUND, "Sig1"), 1);
            var messages = builder.CreateTransmitMessages(null, builder.CreateMessageData(), new FiuTrigger(this.set, FiuTriggerType.OpenCircuit));
            // An event trigger adds an apply message and a start message after the output message.
            Assert.Equal(new[] { MessageType.FiuOutputMessage, MessageType.FiuOutputMessageApplySetting, MessageType.FiuOutputMessageStart }, messages.Select(m => m.Type).ToArray());
        }

        [Fact]
        public void CreateMessageData_InterruptionSwitchesTheNegativePoleToTheRelayPotential()
        {
            var message = Assert.Single(this.Build(this.Errors(FiuErrorCategory.Interruption, FiuErrorType.SHORT_TO_GROUND, "Sig1")));
            // For an interruption, the negative pole of the single message is expected to switch
            // channel 10 with configuration 32.
            Assert.Equal(new[] { 10 }, message.ModuleChannels[(int)PoleType.Negative]);
            Assert.Equal(32u, message.FailureConfigurations[(int)PoleType.Negative]);
        }

        [Fact]
        public void CreateMessageData_IntermittentErrorGetsOneDynamicConfiguration()
        {
            var messages = this.Build(this.Errors(FiuErrorCategory.LOW_SC, FiuErrorType.Intermittent, "Sig1", "Sig2"));
            // Two intermittent signals share one DynamicConfiguration message, and it comes before
            // their two output messages.
            Assert.Equal(new[] { MessageType.DynamicConfiguration, MessageType.FiuOutputMessage, MessageType.FiuOutputMessage }, messages.Select(m => m.Type).ToArray());
            // This fits 10 Hz at 50 % duty: a period of 1 / 10 = 0.1 s split into two halves of
            // 0.05.
            Assert.Equal(new[] { 0.05f, 0.05f }, messages[0].TimingSequence);
            // Bit 0 of the positive-pole configuration is expected to be set on each intermittent
            // output message.
            Assert.All(messages.Skip(1), m => Assert.Equal(1u, m.FailureConfigurations[(int)PoleType.Positive] & 1u));
        }

        [Fact]
        public void CreateMessageData_ThirdDoubleInterruptionIsRejected()
        {
            // Sig1 appears twice, so three double-interruption uses are requested, and building
            // must fail with TripleFiuUsage.
            var signals = this.Errors(FiuErrorCategory.DoubleInterruption, FiuErrorType.SHORT_TO_GROUND, "Sig1", "Sig2", "Sig1");
            Assert.Equal((int)FiuSystemErrorCodes.TripleFiuUsage, Assert.Throws<FiuSystemException>(() => this.Build(signals)).ErrorCode);
        }
    }
}
