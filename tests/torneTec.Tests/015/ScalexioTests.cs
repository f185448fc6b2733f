/*
 * Exercises the Scalexio hardware layer from Initialize through Download and Update, with FiuData
 * built by Part015 from an options value, comma-separated failure classes and a power flag.
 * Initialize fills every signal's allowed failures and load types, and the tests read them back.
 * Error sets are added with AddSet spec strings: "-" is an empty set, and entries joined with "+"
 * take the form Signal=ErrorType/Category/LoadType/number. After Download or Update, Sent flattens
 * the set's transmit messages in order. Invalid specs are checked through the error code that
 * Download throws.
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
    public class ScalexioTests
    {
        /// <summary>
        /// Each call builds new data and a new layer, so tests do not share state.
        /// </summary>
        private static (Scalexio Layer, FiuData Data) Initialized(uint options, string classes, bool power = true)
        {
            var data = Part015.BuildFiuData(options, classes.Split(','), power);
            var layer = new Scalexio();
            layer.Initialize(data);
            return (layer, data);
        }

        private static SignalBase Signal(FiuData data, string name) => data.HardwareConfigurations.First().SignalList.Signals.First(s => s.Name == name);

        /// <summary>
        /// Flattens the set's two-level transmit message map into one list in enumeration order;
        /// the cast throws if a message is not an SCLXMessage.
        /// </summary>
        private static List<SCLXMessage> Sent(FiuErrorSet set) => set.TransmitMessages.Values.SelectMany(t => t.Values).SelectMany(m => m.MessageList).Cast<SCLXMessage>().ToList();

        /// <summary>
        /// The set is added inside the lambda, so the code comes from AddSet or from Download,
        /// whichever throws first.
        /// </summary>
        private static int DownloadError(FiuData data, Scalexio layer, string spec) =>
            Assert.Throws<FiuSystemException>(() => { Part015.AddSet(data, spec); layer.Download(); }).ErrorCode;

        [Fact]
        public void Initialize_SetsAllowedFailuresAndLoadTypesFromTheMapping()
        {
            var (_, data) = Initialized(4, "110");
            var signal = Signal(data, "Sig1");
            // With options 4, the categories are expected in this order, each allowing only
            // SOFT_START loads.
            var expected = new[] { FiuErrorCategory.HIGH_SC, FiuErrorCategory.LOW_SC, FiuErrorCategory.OPENLOAD, FiuErrorCategory.HIGH_CURRENT };
            Assert.Equal(expected, signal.AllowedFailures.Keys.ToArray());
            Assert.All(signal.AllowedFailures.Values, loads => Assert.Equal(new[] { FiuLoadType.SOFT_START }, loads.ToArray()));
            Assert.Contains(FiuErrorType.SHORT_TO_BATTERY_NEGATIVE, signal.AllowedFiuErrorTypes);
        }

        [Fact]
        public void Initialize_WithoutPowerPotentialLeavesOutHighScAndOpenLoad()
        {
            var (_, data) = Initialized(0, "110", power: false);
            var allowed = Signal(data, "Sig1").AllowedFailures;
            // Without a power potential, HIGH_SC and OPENLOAD drop out, and LOW_SC allows both
            // NORMAL and SOFT_START.
            Assert.Equal(new[] { FiuErrorCategory.LOW_SC, FiuErrorCategory.HIGH_CURRENT }, allowed.Keys.ToArray());
            Assert.Equal(new[] { FiuLoadType.NORMAL, FiuLoadType.SOFT_START }, allowed[FiuErrorCategory.LOW_SC].ToArray());
        }

        [Fact]
        public void Initialize_WithoutFiuDataGives149()
        {
            // A null FiuData must be refused with code 149.
            Assert.Equal(149, Assert.Throws<FiuSystemException>(() => new Scalexio().Initialize(null)).ErrorCode);
        }

        [Fact]
        public void Download_BuildsChainedOutputMessagesAndAnApplySetting()
        {
            var (layer, data) = Initialized(4, "110");
            var set = Part015.AddSet(data, "Sig1=SHORT_TO_GROUND/HIGH_SC/SOFT_START/1000+Sig2=SHORT_TO_BATTERY_POSITIVE/LOW_SC/SOFT_START/1000");
            layer.Download();
            var messages = Sent(set);
            // Two errors give two output messages, then a single apply message at the end.
            Assert.Equal(new[] { MessageType.FiuOutputMessage, MessageType.FiuOutputMessage, MessageType.FiuOutputMessageApplySetting }, messages.Select(m => m.Type).ToArray());
            Assert.Equal(new[] { 110, 110 }, messages.Take(2).Select(m => m.FailureClass));
            Assert.Equal(new[] { 0x804u, 0x4u }, messages.Take(2).Select(m => m.FailureConfigurations[(int)PoleType.Positive]));
            // After a successful download, every error in the set is flagged Downloaded.
            Assert.All(set.FiuErrors, error => Assert.True(error.Downloaded));
        }

        [Fact]
        public void Update_SwitchesOffThePreviousErrorAndOnTheNewOne()
        {
            var (layer, data) = Initialized(0, "110");
            Part015.AddSet(data, "Sig1=SHORT_TO_GROUND/LOW_SC/NORMAL/1000");
            layer.Download();
            // The first set is marked downloaded by hand so that Update treats it as the previous
            // active set.
            data.FiuErrorConfiguration.FiuErrorSets[0].Downloaded = true;
            var next = Part015.AddSet(data, "Sig2=SHORT_TO_GROUND/LOW_SC/NORMAL/1000");
            layer.Update();
            var messages = Sent(next);
            // Expected order: Sig1's channel 1 is switched off, Sig2's channel 2 is switched on,
            // then the change is applied.
            Assert.Equal(new[] { false, true, false }, messages.Select(m => m.Activate));
            Assert.Equal(new[] { 1, 2 }, messages.Take(2).Select(m => m.ModuleChannels[(int)PoleType.Positive][0]));
            Assert.Equal(MessageType.FiuOutputMessageApplySetting, messages[2].Type);
        }

        [Fact]
        public void Download_OfAnEmptyFirstSetSendsTheStartMessageAtReset()
        {
            var (layer, data) = Initialized(0, "110");
            var set = Part015.AddSet(data, "-");
            layer.Download();
            // An empty first set still sends exactly one message, a start that goes out at
            // ResetIP.
            var message = Assert.Single(Sent(set));
            Assert.Equal((MessageType.FiuOutputMessageStart, MessageSendTimePoint.ResetIP), (message.Type, message.SendTimePoint));
        }

        [Theory]
        [InlineData(50, 50, 233)]
        [InlineData(100, 150, 235)]
        public void Download_ChecksDurationsOfOutputSignals(int first, int second, int code)
        {
            var (layer, data) = Initialized(0, "110");
            // Both signals become digital outputs, the kind whose durations Download checks
            // against each other.
            Signal(data, "Sig1").FiuSignalType = Signal(data, "Sig2").FiuSignalType = FiuSignalType.DigitalOutput;
            // Values 50 and 50 are expected to fail with 233, and values 100 and 150 with 235.
            Assert.Equal(code, DownloadError(data, layer, $"Sig1=ConstantValue/LOW_SC/NORMAL/{first}+Sig2=ConstantValue/LOW_SC/NORMAL/{second}"));
        }

        [Theory]
        [InlineData("Sig1=Silence/LOW_SC/NORMAL/1000", 145)]
        [InlineData("Sig1=SHORT_TO_GROUND/CutOff/NORMAL/1000", 146)]
        [InlineData("Sig1=SHORT_TO_GROUND/STUCK_AT/SOFT_START/1000", 147)]
        [InlineData("Sig1=SHORT_TO_GROUND/LOW_DIFF/NORMAL/1000", 150)]
        public void Download_RejectsErrorsWithoutAnAllowedFailureClass(string spec, int code)
        {
            // Each spec holds one part that this mapping does not allow, and each is expected to
            // give its own code.
            var (layer, data) = Initialized(0, "110");
            Assert.Equal(code, DownloadError(data, layer, spec));
        }

        [Fact]
        public void Download_NormalLoadOnAResistiveSignalIsAMismatch()
        {
            var (layer, data) = Initialized(4, "110");
            // With options 4, only SOFT_START loads are allowed, so a NORMAL load must fail with
            // LoadTypeMismatch.
            Assert.Equal((int)FiuSystemErrorCodes.LoadTypeMismatch, DownloadError(data, layer, "Sig1=SHORT_TO_GROUND/LOW_SC/NORMAL/1000"));
        }

        [Fact]
        public void Download_ShortWithSignalTakesTheClassOfThePartnerSignalType()
        {
            var (layer, data) = Initialized(0, "210,220");
            Signal(data, "Sig1").FiuSignalType = FiuSignalType.LOW_SIDE_SWITCH;
            Signal(data, "Sig2").FiuSignalType = FiuSignalType.HIGHSIDE;
            var set = Part015.AddSet(data, "-");
            // One BothShortedWithSignal error covers both signals, so each FiuSignal is created
            // directly on that shared error rather than through AddSet.
            var error = new FiuError(set, FiuErrorType.SHORT_TO_GROUND, FiuErrorCategory.BothShortedWithSignal) { Duration = 1000 };
            var signals = new[] { new FiuSignal(error, Signal(data, "Sig1"), FiuLoadType.NORMAL), new FiuSignal(error, Signal(data, "Sig2"), FiuLoadType.NORMAL) };
            layer.Download();
            // After download, Sig1, a low-side switch, must carry 210 and Sig2, a high-side
            // signal, must carry 220; the output messages then carry 200.
            Assert.Equal(new[] { 210, 220 }, signals.Select(s => s.FiuFailureClassID));
            Assert.Equal(new[] { 200, 200 }, Sent(set).Where(m => m.Type == MessageType.FiuOutputMessage).Select(m => m.FailureClass));
        }

        [Fact]
        public void GetDriverIdsBySignalType_GivesTheDriversOfTheErrors()
        {
            var (layer, data) = Initialized(0, "110");
            // A set with one error on Sig1 is expected to give driver id 1.
            Assert.Equal(new List<int> { 1 }, layer.GetDriverIdsBySignalType(Part015.AddSet(data, "Sig1=SHORT_TO_GROUND/LOW_SC/NORMAL/1000")));
        }
    }
}
