/*
 * Builds the Scalexio hardware layer's transmit messages from the FIU error configuration.
 * Initialize stores the FiuData, sets allowed failure classes and load types on every Scalexio
 * signal, and creates the message cache, so it must run before Download or Update. Download
 * empties the cache and rebuilds; Update rebuilds and keeps the cache. UpdateFiuErrorConfiguration
 * walks the error sets in order and skips downloaded ones. For each remaining set it checks output
 * durations, groups the not-yet-downloaded signals by driver id and hands them to
 * ScalexioMessageBuilder, appending the results to the set's TransmitMessages.
 */
namespace torneTec.XIL.Testbench.EESPort.Core.HardwareLayer;

using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

/// <summary>
/// Represents the hardware layer for Scalexio.
/// </summary>
/// <seealso cref="IHardwareLayer" />
public class Scalexio : IHardwareLayer
{
    /// <summary>
    /// Cache keyed by driver id, then trigger, holding the last message data built for that pair.
    /// CallMessageBuilder reads it for sets after the first and overwrites it after each build.
    /// </summary>
    private Dictionary<int, Dictionary<FiuTrigger, List<SCLXMessage>>> previousMessageDataList;

    /// <summary>
    /// Gets the fiu data.
    /// </summary>
    /// <value>
    /// The fiu data structure.
    /// </value>
    internal FiuData FiuData { get; private set; }

    /// <summary>
    /// Initializes the hardware layer with the FIU data.
    /// </summary>
    /// <param name="fiuData">The fiu data.</param>
    public void Initialize(FiuData fiuData)
    {
        Logging.Write("Initialize the Scalexio hardware layer.");

        // The return after the exception helper leaves FiuData unset if the helper does not throw.
        if (fiuData == null)
        {
            Logging.Write("Cannot initialize Scalexio plugin. FiuData object is null.");
            FiuExceptionHandler.ThrowFiuSystemException(149, "Scalexio");
            return;
        }

        this.FiuData = fiuData;

        // SetFailureClass ignores any signal that is not a ScalexioSignal, so mixed signal lists
        // are allowed here.
        foreach (var driver in this.FiuData.HardwareConfigurations)
        {
            foreach (var fiuSignal in driver.SignalList.Signals)
            {
                this.SetFailureClass(fiuSignal);
            }
        }

        // Download and Update dereference this cache, which is why Initialize has to come first.
        this.previousMessageDataList = [];
    }

    /// <summary>
    /// Deinitializes this instance.
    /// Method is called synchronous.
    /// </summary>
    public void Deinitialize()
    {
        Logging.Write("Deinitialize the Scalexio hardware layer.");
    }

    /// <summary>
    /// Downloads the configuration to the target hardware.
    /// Method is called asynchronous.
    /// </summary>
    public void Download()
    {
        Logging.Write("Call Download of the Scalexio hardware layer.");

        // Clearing means no driver has previous messages after a full download; Update skips this
        // and builds on what the cache already holds.
        this.previousMessageDataList.Clear();

        this.UpdateFiuErrorConfiguration();
    }

    /// <summary>
    /// Updates the configuration inside the target hardware.
    /// Method is called asynchronous.
    /// </summary>
    public void Update()
    {
        Logging.Write("Call Update of the Scalexio hardware layer.");
        this.UpdateFiuErrorConfiguration();
    }

    /// <summary>
    /// Gets the driver ids by signal type.
    /// </summary>
    /// <param name="fiuErrorSet">The FIU error set.</param>
    /// <returns>A list of DriverIds.</returns>
    public List<int> GetDriverIdsBySignalType(FiuErrorSet fiuErrorSet)
    {
        // Only the first signal of each error decides its driver; errors whose first signal is not
        // Scalexio add nothing. Ids keep first-seen order without duplicates, e.g. errors on
        // drivers 3, 5, 3 give [3, 5]; an empty set gives an empty list.
        var driverIds = new List<int>();
        foreach (var fiuError in fiuErrorSet.FiuErrors)
        {
            var driverFiuSignal = fiuError.Signals[0].SignalBase as ScalexioSignal;

            if (driverFiuSignal != null)
            {
                var driverId = driverFiuSignal.ParentSignalList.DriverId;

                if (!driverIds.Contains(driverId))
                {
                    driverIds.Add(driverId);
                }
            }
        }

        return driverIds;
    }

    private void UpdateFiuErrorConfiguration()
    {
        // Stays true until one set has been handled or a downloaded set has been skipped;
        // CallMessageBuilder uses it to ignore cached messages and to move early async messages.
        var firstFiuErrorSet = true;
        // Drivers touched by the preceding set, used when the current trigger has no new signal
        // data so those drivers still get a message build.
        var driverIdListOfNotUsedSignals = new List<int>();

        for (var fiuErrorSetIndex = 0; fiuErrorSetIndex < this.FiuData.FiuErrorConfiguration.FiuErrorSets.Count; fiuErrorSetIndex++)
        {
            var fiuErrorSet = this.FiuData.FiuErrorConfiguration.FiuErrorSets[fiuErrorSetIndex];

            // For the first set the list stays empty; for later sets it starts as the drivers of
            // the set just before.
            if (fiuErrorSetIndex > 0)
            {
                driverIdListOfNotUsedSignals = this.GetDriverIdsBySignalType(this.FiuData.FiuErrorConfiguration.FiuErrorSets[fiuErrorSetIndex - 1]);
            }

            // A downloaded set still clears the first-set flag, so a later set is never treated as
            // the first one.
            if (fiuErrorSet.Downloaded)
            {
                firstFiuErrorSet = false;
                continue;
            }

            // Only output signal types have their durations checked.
            var relevantSignals = fiuErrorSet.FiuErrors.SelectMany(x => x.Signals)
                .Where(y => (y.SignalBase as SignalBase).FiuSignalType == FiuSignalType.DigitalOutput ||
                            (y.SignalBase as SignalBase).FiuSignalType == FiuSignalType.AnalogOutput ||
                            (y.SignalBase as SignalBase).FiuSignalType == FiuSignalType.PwmOutput ||
                            (y.SignalBase as SignalBase).FiuSignalType == FiuSignalType.CurrentLoopOutput ||
                            (y.SignalBase as SignalBase).FiuSignalType == FiuSignalType.LimitedReluctorOutput)
                .ToList();
            if (relevantSignals.Any())
            {
                this.ValidateDuration(relevantSignals, fiuErrorSet.ParentFiuErrorConfiguration.Name, fiuErrorSet.Name);
            }

            // Signals are taken from the trigger's own parent set, which need not be the set being
            // iterated.
            foreach (var fiuTrigger in fiuErrorSet.TransmitMessages.Keys)
            {
                var parentFiuErrorSet = fiuTrigger.ParentFiuErrorSet;

                var messageDataOfAllDrivers = new Dictionary<int, List<IFiuSignal>>();

                foreach (var fiuError in parentFiuErrorSet.FiuErrors)
                {
                    // Errors are marked downloaded further down, so a second trigger sharing the
                    // same parent set finds nothing new and falls into the empty-data branch.
                    if (fiuError.Downloaded)
                    {
                        continue;
                    }

                    var driverFiuSignal = fiuError.Signals[0].SignalBase as ScalexioSignal;

                    if (driverFiuSignal == null)
                    {
                        continue;
                    }

                    // The fail-rail signals are matched by lower-cased name in the first signal's
                    // list; they get no failure class and are not sent.
                    var railSignal1 = driverFiuSignal.ParentSignalList.Signals.FirstOrDefault(signal => signal.Name.ToLower() == "failrail 1");
                    var railSignal2 = driverFiuSignal.ParentSignalList.Signals.FirstOrDefault(signal => signal.Name.ToLower() == "failrail 2");

                    foreach (var fiuSignal in fiuError.Signals)
                    {
                        driverFiuSignal = fiuSignal.SignalBase as ScalexioSignal;

                        if (driverFiuSignal == null)
                        {
                            // Every signal of an error whose first signal is Scalexio must also be
                            // Scalexio.
                            throw new NullReferenceException();
                        }

                        if (driverFiuSignal == railSignal1 || driverFiuSignal == railSignal2)
                        {
                            continue;
                        }

                        // The computed class id is compared as an invariant-culture string against
                        // the signal's allowed classes; a mismatch raises error 150.
                        this.SetFailureClassId(fiuSignal);

                        if (!driverFiuSignal.AllowedFailureClasses.Contains(
                                fiuSignal.FiuFailureClassID.ToString(CultureInfo.InvariantCulture)))
                        {
                            FiuExceptionHandler.ThrowFiuSystemException(
                                150,
                                fiuSignal.FiuFailureClassID.ToString(CultureInfo.CurrentCulture),
                                driverFiuSignal.Name);
                        }

                        // Grouping uses each signal's own list, so one error can feed several
                        // drivers.
                        if (!messageDataOfAllDrivers.ContainsKey(driverFiuSignal.ParentSignalList.DriverId))
                        {
                            messageDataOfAllDrivers.Add(driverFiuSignal.ParentSignalList.DriverId, []);
                        }

                        messageDataOfAllDrivers[driverFiuSignal.ParentSignalList.DriverId].Add(fiuSignal);
                    }

                    // Set even if every signal was a fail rail and nothing was collected.
                    fiuError.Downloaded = true;
                }

                Logging.Write("================================================================================");
                Logging.Write("virtual ErrorSet '{0}'", parentFiuErrorSet.Name);

                // With no new data, the previous set's drivers get a build with null signals; with
                // no such drivers, only the active-error-set increment is attempted.
                if (messageDataOfAllDrivers.Count == 0)
                {
                    if (driverIdListOfNotUsedSignals.Count > 0)
                    {
                        foreach (var driverId in driverIdListOfNotUsedSignals)
                        {
                            this.CallMessageBuilder(null, driverId, fiuErrorSet, fiuTrigger, firstFiuErrorSet);
                        }
                    }
                    else
                    {
                        this.CallMessageBuilderToIncrementActiveErrorSetVariable(fiuErrorSet, fiuTrigger);
                    }
                }
                else
                {
                    foreach (var messageData in messageDataOfAllDrivers)
                    {
                        this.CallMessageBuilder(messageData.Value, messageData.Key, fiuErrorSet, fiuTrigger, firstFiuErrorSet);
                    }
                }

                // Becomes the drivers of this trigger's parent set, so the next trigger in the
                // same set uses them.
                driverIdListOfNotUsedSignals = this.GetDriverIdsBySignalType(parentFiuErrorSet);

                firstFiuErrorSet = false;
                Logging.Write("================================================================================");
            }
        }
    }

    private void CallMessageBuilder(List<IFiuSignal> currentSignals, int driverId, FiuErrorSet fiuErrorSet, FiuTrigger fiuTrigger, bool firstFiuErrorSet)
    {
        var messageBuilder = new ScalexioMessageBuilder(this, currentSignals, driverId);
        // Built once and reused for every time trigger, then stored as the cached data for this
        // driver and trigger.
        var currentMessagesOfAllConfigs = messageBuilder.CreateMessageData(true);

        foreach (var fiuTimeTrigger in fiuErrorSet.TransmitMessages[fiuTrigger].Keys)
        {
            List<SCLXMessage> previousMessages = null;

            // Cached messages are passed only for sets after the first and only when this driver
            // and trigger were built before; otherwise the builder gets null.
            if (!firstFiuErrorSet && this.previousMessageDataList.ContainsKey(driverId) && this.previousMessageDataList[driverId].ContainsKey(fiuTrigger))
            {
                previousMessages = this.previousMessageDataList[driverId][fiuTrigger];
            }

            var transmitMessages = messageBuilder.CreateTransmitMessages(previousMessages, currentMessagesOfAllConfigs, fiuTrigger);

            if (firstFiuErrorSet)
            {
                // For the first set, async messages ahead of the first sync message are sent
                // before the property block; the scan stops at that sync message. Example: [Async,
                // Async, Sync, Async] changes only the first two.
                for (var messageIndex = 0; messageIndex < transmitMessages.Count; messageIndex++)
                {
                    if (transmitMessages[messageIndex].Type == MessageType.SyncMessage)
                    {
                        break;
                    }

                    if (transmitMessages[messageIndex].Type == MessageType.AsyncMessage)
                    {
                        transmitMessages[messageIndex].SendTimePoint = MessageSendTimePoint.BeforePropertyBlock;
                    }
                }
            }

            // Each time-trigger entry must hold a Messages object; anything else raises
            // NullReferenceException.
            var messages = (fiuErrorSet.TransmitMessages[fiuTrigger][fiuTimeTrigger] as Messages) ??
                          throw new NullReferenceException();
            messages.AddRange(transmitMessages);

            Logging.Write("--------------------------------------------------------------------------------");
            Logging.Write("DriverId '{0}'", driverId);
            foreach (var message in transmitMessages)
            {
                Logging.Write(message.ToString());
            }

            Logging.Write("--------------------------------------------------------------------------------");
        }

        // The current data replaces any earlier entry, so the next set built for this driver and
        // trigger compares against it.
        if (this.previousMessageDataList.ContainsKey(driverId))
        {
            if (this.previousMessageDataList[driverId].ContainsKey(fiuTrigger))
            {
                this.previousMessageDataList[driverId][fiuTrigger] = currentMessagesOfAllConfigs;
            }
            else
            {
                this.previousMessageDataList[driverId].Add(fiuTrigger, currentMessagesOfAllConfigs);
            }
        }
        else
        {
            var tempParentTimeTriggers = new Dictionary<FiuTrigger, List<SCLXMessage>>();
            tempParentTimeTriggers[fiuTrigger] = currentMessagesOfAllConfigs;
            this.previousMessageDataList[driverId] = tempParentTimeTriggers;
        }
    }

    private void CallMessageBuilderToIncrementActiveErrorSetVariable(FiuErrorSet fiuErrorSet, FiuTrigger fiuTrigger)
    {
        // Acts only for sets without errors. The first hardware configuration must be a SCALEXIO
        // simulator and the first driver an SCLXDriver; otherwise nothing is added.
        if (fiuErrorSet.FiuErrors.Any())
        {
            return;
        }

        var hardwareConfiguration = this.FiuData.HardwareConfigurations.HardwareConfigurationsDict.Values.FirstOrDefault();

        if (hardwareConfiguration == null || hardwareConfiguration.SignalList == null || hardwareConfiguration.SignalList.SimulatorType != SimulatorType.SCALEXIO)
        {
            return;
        }

        var driverOrNull = this.FiuData.HardwareConfigurations.Drivers.DriverList.FirstOrDefault();

        if (driverOrNull is not SCLXDriver driver)
        {
            return;
        }

        foreach (var fiuTimeTrigger in fiuErrorSet.TransmitMessages[fiuTrigger].Keys)
        {
            // The set's position in the configuration is passed to the builder, e.g. the third set
            // passes 2.
            var transmitMessagesToIncrementActiveErrorSetVariable = ScalexioMessageBuilder.CreateMessageToIncrementActiveErrorSetVariable(
                this.FiuData.FiuErrorConfiguration.FiuErrorSets.IndexOf(fiuErrorSet),
                driver);
            var toBeExtendedMessages = fiuErrorSet.TransmitMessages[fiuTrigger][fiuTimeTrigger] as Messages ??
                          throw new NullReferenceException();

            foreach (var message in transmitMessagesToIncrementActiveErrorSetVariable)
            {
                // A message is added only while the list holds no SclxSyncMessage, so nothing more
                // goes in once one is present. Every entry must be an SCLXMessage for the cast to
                // succeed.
                if (!toBeExtendedMessages.MessageList.Cast<SCLXMessage>().Any(x => x.Type == MessageType.SclxSyncMessage))
                {
                    toBeExtendedMessages.Add(message);
                }
            }

            Logging.Write("--------------------------------------------------------------------------------");
            // All created messages are logged, including any not added above.
            foreach (var message in transmitMessagesToIncrementActiveErrorSetVariable)
            {
                Logging.Write(message.ToString());
            }

            Logging.Write("--------------------------------------------------------------------------------");
        }
    }

    private void SetFailureClassId(IFiuSignal fiuSignal)
    {
        // Each check logs and raises error 92; the returns stop the method if the helper does not
        // throw.
        if (fiuSignal == null)
        {
            Logging.Write("Scalexio plugin : Cannot set FailureClassId, FiuSignal is null.");
            FiuExceptionHandler.ThrowFiuSystemException(92);
            return;
        }

        var parentFiuError = fiuSignal.ParentFiuError;
        if (parentFiuError == null)
        {
            Logging.Write("Scalexio plugin : Cannot set FailureClassId, FiuSignal parent FiuError object is null.");
            FiuExceptionHandler.ThrowFiuSystemException(92);
            return;
        }

        var fiuErrorType = parentFiuError.FiuErrorType;
        // SilenceFaulty shares the failure-class mapping of Silence.
        if (FiuErrorType.SilenceFaulty == fiuErrorType)
        {
            fiuErrorType = FiuErrorType.Silence;
        }

        var fiuErrorCategory = parentFiuError.FiuErrorCategory;
        var otherFiuSignalType = FiuSignalType.Unknown;
        // For shorted categories, the type of the first other signal in the error feeds the
        // mapping; other categories pass Unknown.
        if (fiuErrorCategory == FiuErrorCategory.BothShortedWithSignal ||
            fiuErrorCategory == FiuErrorCategory.ValueShortedWithSignal)
        {
            foreach (var iSignal in parentFiuError.Signals)
            {
                if (fiuSignal != iSignal)
                {
                    var signal = iSignal.SignalBase as ScalexioSignal;

                    // A non-Scalexio partner signal raises error 92 and leaves the class id unset.
                    if (signal == null)
                    {
                        Logging.Write("Scalexio plugin : FiuSignal '{0}' is not of type Scalexio.", fiuSignal.MappingName);
                        FiuExceptionHandler.ThrowFiuSystemException(92);
                        return;
                    }

                    otherFiuSignalType = signal.FiuSignalType;
                    break;
                }
            }
        }

        var fiuLoadType = fiuSignal.FiuLoadType;
        ScalexioFailureClassMapping.SetFailureClassId(fiuSignal, fiuErrorType, fiuErrorCategory, otherFiuSignalType, fiuLoadType, parentFiuError);
    }

    private void SetFailureClass(SignalBase fiuSignal)
    {
        if (fiuSignal is not ScalexioSignal signal)
        {
            return;
        }

        // The allowed error types are set before the failure class and load type.
        ScalexioFailureClassMapping.SetAllowedErrorTypes(signal);

        ScalexioFailureClassMapping.SetFailureClassandLoadType(signal);
    }

    private void ValidateDuration(List<IFiuSignal> relevantSignals, string errorConfigurationName, string errorSetName)
    {
        // Errors are deduplicated because several signals can share one parent error, and only
        // these error types are checked.
        var relevantFiuErrors = relevantSignals
            .Select(signal => signal.ParentFiuError)
            .Distinct()
            .Where(x => x.FiuErrorType == FiuErrorType.SilenceFaulty ||
                        x.FiuErrorType == FiuErrorType.ConstantValue ||
                        x.FiuErrorType == FiuErrorType.PwmHighTimeOrLowTime ||
                        x.FiuErrorType == FiuErrorType.PwmDuty ||
                        x.FiuErrorType == FiuErrorType.VoltageOrCurrent ||
                        x.FiuErrorType == FiuErrorType.ReluctorVoltage)
            .ToList();
        const int minimumDuration = 100;
        const int minimumHardwareDuration = 100;
        const int intervalMin = 100;

        // Durations below 100 µs raise error 233 together with the number of offending errors.
        var invalidSmallDurationCount = relevantFiuErrors.Count(x => x.Duration < minimumDuration);

        if (invalidSmallDurationCount > 0)
        {
            FiuExceptionHandler.ThrowFiuSystemException(233, errorConfigurationName, errorSetName, $"{minimumDuration} µs", invalidSmallDurationCount);
        }

        var uniqueDurations = relevantFiuErrors.Select(x => x.Duration).Distinct().ToList();

        // Every pair of distinct durations must be equal or at least 100 µs apart. Example: 150
        // and 220 differ by 70 and raise error 235, while 150 and 250 pass. Each pair is checked
        // twice.
        for (var index = 0; index < uniqueDurations.Count; index++)
        {
            for (var secondIndex = 0; secondIndex < uniqueDurations.Count; secondIndex++)
            {
                var difference = Math.Abs(uniqueDurations[index] - uniqueDurations[secondIndex]);

                if (difference > 0 && difference < intervalMin)
                {
                    FiuExceptionHandler.ThrowFiuSystemException(235, errorConfigurationName, errorSetName, $"{minimumDuration} µs");
                }
            }
        }

        // Warning 234 cites the 100 µs hardware minimum for the set.
        if (relevantFiuErrors.Any(x => x.Duration < minimumHardwareDuration))
        {
            MessageHandler.Instance.CreateWarning(234, errorSetName, "Scalexio", $"{minimumHardwareDuration} µs");
        }
    }
}
