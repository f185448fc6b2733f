namespace torneTec.XIL.Testbench.EESPort.Core.FiuData;

using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Common.Interfaces;

/// <summary>
/// A message to SCALEXIO FIU hardware. Module ids, channels and FIU option words are held per pole
/// (<see cref="PoleType"/> as int).
/// </summary>
public class SCLXMessage : IMessageBase
{
    /// <summary>
    /// Bit of the FIU option word that chains a message to the next one of its batch.
    /// </summary>
    private const uint ContinueFlag = 2048u;

    /// <summary>
    /// Initializes a new instance of the <see cref="SCLXMessage"/> class.
    /// </summary>
    /// <param name="driverId">The id of the driver the message is for.</param>
    public SCLXMessage(int driverId)
    {
        this.DriverId = driverId;
    }

    /// <summary>Gets the id of the driver the message is for.</summary>
    public int DriverId { get; }

    /// <summary>Gets or sets the message type.</summary>
    public MessageType Type { get; set; }

    /// <summary>Gets or sets a value indicating whether the failure is switched on.</summary>
    public bool Activate { get; set; }

    /// <summary>Gets or sets the failure class sent to the unit.</summary>
    public int FailureClass { get; set; }

    /// <summary>Gets or sets the error duration in µs.</summary>
    public double Duration { get; set; }

    /// <summary>Gets or sets the module ids per pole.</summary>
    public Dictionary<int, List<int>> ModuleIds { get; set; } = new Dictionary<int, List<int>>();

    /// <summary>Gets or sets the module channels per pole.</summary>
    public Dictionary<int, List<int>> ModuleChannels { get; set; } = new Dictionary<int, List<int>>();

    /// <summary>Gets or sets the FIU option words per pole.</summary>
    public Dictionary<int, uint> FailureConfigurations { get; set; } = new Dictionary<int, uint>();

    /// <summary>Gets or sets the repeat counter of a timing sequence.</summary>
    public uint RepeatCounter { get; set; }

    /// <summary>Gets or sets the number of timing sequence entries.</summary>
    public uint TimeSequenceNo { get; set; }

    /// <summary>Gets or sets the timing sequence (duty time, pause time in s).</summary>
    public List<float> TimingSequence { get; set; } = new List<float>();

    /// <summary>Gets or sets the time point the message is sent at.</summary>
    public MessageSendTimePoint SendTimePoint { get; set; }

    /// <summary>
    /// Two messages are equal when they set the same failure on the same outputs. The continue
    /// flag only chains a message to its neighbours in a batch, so it takes no part.
    /// </summary>
    /// <param name="obj">The other message.</param>
    /// <returns><c>true</c> if equal.</returns>
    public override bool Equals(object obj)
    {
        if (obj is not SCLXMessage other)
        {
            return false;
        }

        return this.DriverId == other.DriverId
            && this.Type == other.Type
            && this.Activate == other.Activate
            && this.FailureClass == other.FailureClass
            && this.Duration.Equals(other.Duration)
            && this.RepeatCounter == other.RepeatCounter
            && this.TimeSequenceNo == other.TimeSequenceNo
            && this.TimingSequence.SequenceEqual(other.TimingSequence)
            && SamePoles(this.ModuleIds, other.ModuleIds, (a, b) => a.SequenceEqual(b))
            && SamePoles(this.ModuleChannels, other.ModuleChannels, (a, b) => a.SequenceEqual(b))
            && SamePoles(this.FailureConfigurations, other.FailureConfigurations, (a, b) => (a & ~ContinueFlag) == (b & ~ContinueFlag));
    }

    /// <inheritdoc />
    public override int GetHashCode() => (this.DriverId * 397) ^ ((int)this.Type * 31) ^ this.FailureClass;

    /// <inheritdoc />
    public override string ToString()
    {
        var text = new StringBuilder();
        text.AppendFormat(CultureInfo.InvariantCulture, "{0} driver={1} activate={2} class={3} duration={4} sendAt={5}", this.Type, this.DriverId, this.Activate, this.FailureClass, this.Duration, this.SendTimePoint);
        foreach (var pole in this.FailureConfigurations.Keys)
        {
            text.AppendFormat(
                CultureInfo.InvariantCulture,
                " {0}: ids[{1}] channels[{2}] options=0x{3:X}",
                (PoleType)pole,
                this.ModuleIds.TryGetValue(pole, out var ids) ? string.Join(",", ids) : string.Empty,
                this.ModuleChannels.TryGetValue(pole, out var channels) ? string.Join(",", channels) : string.Empty,
                this.FailureConfigurations[pole]);
        }

        if (this.TimingSequence.Count > 0)
        {
            text.Append(" timing[").Append(string.Join(";", this.TimingSequence.Select(t => t.ToString("R", CultureInfo.InvariantCulture)))).Append(']');
        }

        return text.ToString();
    }

    private static bool SamePoles<T>(Dictionary<int, T> first, Dictionary<int, T> second, System.Func<T, T, bool> same)
    {
        return first.Count == second.Count
            && first.All(pole => second.TryGetValue(pole.Key, out var value) && same(pole.Value, value));
    }
}
