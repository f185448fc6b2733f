/*
 * Converts the FIU signals of one driver into SCLX messages, and turns two successive message
 * lists into the sequence to transmit. CreateMessageData walks CurrentFiuSignals once. It emits at
 * most one dynamic configuration message, and one FIU output message for each signal not already
 * handled. Each output message has a positive-pole entry and, depending on the error category, a
 * negative-pole entry. CreateTransmitMessages passes a previous and a current list from that
 * method through UpdateMessageData, which builds deactivation copies of messages that dropped out
 * and re-flags new ones, then appends apply-setting and start messages. The driver is looked up by
 * DriverId through ParentScalexio, so both must be set before any instance method runs.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.XIL.Testbench.EESPort.Common.Enums;
using torneTec.XIL.Testbench.EESPort.Core.FiuData;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorConfiguration;
using torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;
using torneTec.XIL.Testbench.EESPort.Interfaces.Extended;

namespace torneTec.XIL.Testbench.EESPort.Core.HardwareLayer
{
    /// <summary>
    /// ScaleXIO message builder. 
    /// </summary>
    internal class ScalexioMessageBuilder
    {
        /// <summary>
        /// Source of the FiuData whose driver list is searched with DriverId each time messages are
        /// built.
        /// </summary>
        internal Scalexio? ParentScalexio
        {
            set;
            get;
        }
        /// <summary>
        /// Signals to convert; a null list makes CreateMessageData return an empty list, and
        /// repeated entries are skipped after their first occurrence.
        /// </summary>
        internal List<IFiuSignal>? CurrentFiuSignals
        {
            get;
            set;
        }

        /// <summary>
        /// Key passed to GetDriverbyID; the found driver must be an SCLXDriver to create messages.
        /// </summary>
        internal int DriverId
        {
            get;
            set;
        }

        /// <summary>
        /// Stores the arguments as given without checking them; checks happen later, when messages
        /// are built.
        /// </summary>
        internal ScalexioMessageBuilder(Scalexio? parentScalexio, List<IFiuSignal>? currentFiuSignals, int driverId)
        {
            this.ParentScalexio = parentScalexio;
            this.CurrentFiuSignals = currentFiuSignals;
            this.DriverId = driverId;
        }

        /// <summary>
        /// Create messages
        /// </summary>
        /// <returns>List of sclx messages.</returns>
        internal List<SCLXMessage> CreateMessageData(bool activate = true)
        {
            // Result list in signal order, with the optional dynamic configuration message placed
            // before the first intermittent signal's output message.
            List<SCLXMessage> messageDataList = new List<SCLXMessage>();
            // Records signals already turned into messages, including ground partner signals
            // consumed as a negative pole, so the loop skips them later.
            List<IFiuSignal> internalSignals = new List<IFiuSignal>();

            // The first two distinct DoubleInterruption errors claim failrail 1 and failrail 2 in
            // that order; signals of the same error reuse the rail their error already claimed.
            IFiuError failRailOneParentFiuError = null;
            IFiuError failRailTwoParentFiuError = null;

            // Limits each call to one dynamic configuration message, built from the timing of the
            // first intermittent error met.
            bool fiuDynamicModeEnabled = false;


            // An empty list also yields an empty result, because the loop body never runs.
            if (CurrentFiuSignals == null)
            {
                return messageDataList;
            }
            SCLXDriver? sclxDriver = this.ParentScalexio.FiuData.HardwareConfigurations.Drivers.GetDriverbyID(DriverId) as SCLXDriver;

            // An index loop is used because the continue flag depends on the position against
            // Count. Count includes skipped signals. With three signals, i = 0 and 1 get bit 2048
            // and i = 2 does not.
            for (int i = 0; i < CurrentFiuSignals.Count; i++)
            {
                var fiuSignal = CurrentFiuSignals[i];
                if (internalSignals.Contains(fiuSignal))
                {
                    continue;
                }
                internalSignals.Add(fiuSignal);

                int failureClassID;
                // Failure classes 210, 220 and 230 are all sent as 200; every other class is
                // passed through unchanged.
                switch (fiuSignal.FiuFailureClassID)
                {
                    case 210:
                    case 220:
                    case 230:
                        failureClassID = 200;
                        break;
                    default:
                        failureClassID = fiuSignal.FiuFailureClassID;
                        break;
                }

                ScalexioSignal? scalexioSignal = fiuSignal.SignalBase as ScalexioSignal;
                // Stays 0 for non-intermittent errors, so the dynamic flag bit 1 is not set for
                // them.
                uint timingSequenceNo = 0;

                if (fiuSignal.ParentFiuError.FiuErrorType == FiuErrorType.Intermittent || fiuSignal.ParentFiuError.FiuErrorType == FiuErrorType.IntermittentNormallyClosed)
                {
                    // The returned list always holds two values, duty time and pause time, so
                    // timingSequenceNo becomes 2. For example, 50 % at 10 Hz gives [0.05, 0.05].
                    List<float> timingSequence = CalculateTimingSequence(fiuSignal.ParentFiuError.DutyCycle, fiuSignal.ParentFiuError.Frequency);
                    timingSequenceNo = (uint)timingSequence.Count;
                    if (!fiuDynamicModeEnabled)
                    {
                        // Sent before the output message that depends on it, with the timing
                        // sequence and a repeat counter of 0.
                        SCLXMessage dynamicConfigurationMessage = sclxDriver.CreateMessage();
                        dynamicConfigurationMessage.Activate = activate;
                        dynamicConfigurationMessage.Type = MessageType.DynamicConfiguration;
                        dynamicConfigurationMessage.RepeatCounter = 0;
                        dynamicConfigurationMessage.TimeSequenceNo = timingSequenceNo;
                        dynamicConfigurationMessage.TimingSequence = timingSequence;
                        messageDataList.Add(dynamicConfigurationMessage);
                        fiuDynamicModeEnabled = true;
                    }
                }

                // message is for the positive pole
                SCLXMessage messageData = sclxDriver.CreateMessage();
                // The caller's activate value is copied into every message this call builds, so
                // passing false produces the same layout with activation off.
                messageData.Activate = activate;
                messageData.FailureClass = failureClassID;
                messageData.Type = MessageType.FiuOutputMessage;
                // The positive pole always addresses the signal's own modules and channels; the
                // negative pole is added below only for some error categories.
                messageData.ModuleIds.Add((int)PoleType.Positive, scalexioSignal.ModuleIds);
                messageData.ModuleChannels.Add((int)PoleType.Positive, scalexioSignal.ModuleChannels);
                messageData.Duration = fiuSignal.ParentFiuError.Duration;
                // The base flags come from the signal's fiu_options custom property; the bits
                // below are ORed onto this value.
                uint scalexioFlags = Convert.ToUInt32(scalexioSignal.CustomProperties["fiu_options"]);

                // disconnect the failrail as default unless it is explicitly declared in FIUHWConfig xml
                if (fiuSignal.ParentFiuError.ParentFiuErrorSet.CustomProperties.ContainsKey("DisconnectFailrail") && fiuSignal.ParentFiuError.ParentFiuErrorSet.CustomProperties["DisconnectFailrail"].Equals("false", StringComparison.InvariantCultureIgnoreCase)
                    || fiuSignal.ParentFiuError.ParentFiuErrorSet.ParentFiuErrorConfiguration.CustomProperties.ContainsKey("DisconnectFailrail") && fiuSignal.ParentFiuError.ParentFiuErrorSet.ParentFiuErrorConfiguration.CustomProperties["DisconnectFailrail"].Equals("false", StringComparison.InvariantCultureIgnoreCase))
                {
                    // keep failrail
                    scalexioFlags |= 8192u;
                }

                // Set load type flag
                if (fiuSignal.FiuLoadType == FiuLoadType.Resistive)
                {
                    // Bit field is set for resistive load error
                    scalexioFlags |= 4u;
                }
                // Throw Exception when Signal's load type not match the FiuError's load type 
                else if (fiuSignal.ParentFiuError.FiuErrorCategory != FiuErrorCategory.CutOff && (scalexioFlags & 4u) == 4u)
                {
                    // Raised when the signal is not resistive but its fiu_options already carries
                    // the resistive bit 4. CutOff errors are exempt from this check.
                    FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.LoadTypeMismatch), fiuSignal.MappingName);
                }

                // for last signal no pause at the end
                // or if it's a ground error then the last signal will be a pause to recover the fiu output grounding
                if ((fiuSignal.ParentFiuError.FiuErrorCategory != FiuErrorCategory.Ground && i < CurrentFiuSignals.Count - 1) || (fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.Ground && i < CurrentFiuSignals.Count - 2))
                {
                    // continue signal
                    scalexioFlags |= 2048u;
                }
                // if a timing sequence has been generated, then set dynamic flag
                if (timingSequenceNo > 0)
                {
                    scalexioFlags |= 1u;
                }

                // Logging is checked separately for each pole, because the negative-pole branches
                // below rebuild their flags from other sources.
                if (Logging.Enabled)
                {
                    // log active error
                    scalexioFlags |= 8u;
                }

                // Add the FIU options to messages.
                // To control the L side fiu_option selectively based on the requirement.
                messageData.FailureConfigurations.Add((int)PoleType.Positive, scalexioFlags);

                // For interruptions, the negative pole is the relay potential of the same signal
                // list. Its flags replace the positive-pole value rather than extend it, so
                // keep-failrail and load-type bits are not carried over.
                if (fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.Interruption || fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.IntermittentInterruption)
                {
                    // get the FIU options set in the potential
                    Potential? potential = scalexioSignal.ParentSignalList.ParentHardwareConfiguration.ParentHardwareConfigurations.Mapping.InternalPotentialMappings.Values.FirstOrDefault(x => x.ParentSignalList == scalexioSignal.ParentSignalList && x.Type == PotentialType.Relais);
                    // Only the potential's own options, the continue bit and the log bit make up
                    // the negative-pole flags.
                    scalexioFlags = potential.FiuOptions;

                    // continue signal if and only if it is not the last signal
                    if (i < CurrentFiuSignals.Count - 1)
                        scalexioFlags |= 2048u;

                    // The potential's module IDs and channels are converted into new lists for the
                    // message.
                    List<int> fiuModuleIds = potential.FiuModuleId.ToList<int>();
                    List<int> fiuModuleChannels = potential.FiuModuleChannel.ToList<int>();
                    // Set Message also log active error if enabled
                    if (Logging.Enabled)
                    {
                        scalexioFlags |= 8u;
                    }

                    messageData.FailureConfigurations.Add((int)PoleType.Negative, scalexioFlags);
                    messageData.ModuleIds.Add((int)PoleType.Negative, fiuModuleIds);
                    messageData.ModuleChannels.Add((int)PoleType.Negative, fiuModuleChannels);
                }
                else if (fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.Resistance || fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.IntermittentResistance)
                {
                    // Get points of connection for normal potential
                    Potential? potential = fiuSignal.ParentFiuError.Potential as Potential;
                    // A missing potential raises PotentialDoesNotExist, naming the error's
                    // potential mapping.
                    if (potential == null)
                    {
                        FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.PotentialDoesNotExist), fiuSignal.ParentFiuError.PotentialMapping);
                    }
                    // Same flag rule as for interruptions: potential options, then continue and
                    // log bits.
                    scalexioFlags = potential.FiuOptions;
                    // continue signal if and only if it is not the last signal
                    if (i < CurrentFiuSignals.Count - 1)
                        scalexioFlags |= 2048u;

                    List<int> fiuModuleIds = potential.FiuModuleId.ToList<int>();
                    List<int> fiuModuleChannels = potential.FiuModuleChannel.ToList<int>();
                    // Set Message also log active error if enabled
                    if (Logging.Enabled)
                    {
                        scalexioFlags |= 8u;
                    }

                    messageData.FailureConfigurations.Add((int)PoleType.Negative, scalexioFlags);
                    messageData.ModuleIds.Add((int)PoleType.Negative, fiuModuleIds);
                    messageData.ModuleChannels.Add((int)PoleType.Negative, fiuModuleChannels);
                }
                else if (fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.Ground)
                {
                    // The partner is the first other signal of the same ground error. It becomes
                    // this message's negative pole and is marked handled at the end of this
                    // branch, so it gets no message of its own. For an error with signals A and B,
                    // A's message carries A positive and B negative, and B is skipped.
                    IFiuSignal? groundSignal = fiuSignal.ParentFiuError.Signals.FirstOrDefault(x => x != fiuSignal);
                    if (groundSignal != null)
                    {

                        ScalexioSignal? scalexioGroundSignal = groundSignal.SignalBase as ScalexioSignal;

                        // Flags restart from the partner's own fiu_options. With exactly two
                        // ground signals, i = 0 is not below Count - 2 = 0, so neither pole gets
                        // the continue bit and this message ends the chain.
                        scalexioFlags = Convert.ToUInt32(scalexioGroundSignal.CustomProperties["fiu_options"]);

                        // Set load type flag
                        if (groundSignal.FiuLoadType == FiuLoadType.Resistive)
                        {
                            // Bit field is set for resistive load error
                            scalexioFlags |= 4u;
                        }
                        // Throw Exception when Signal's load type not match the FiuError's load type 
                        else if ((scalexioFlags & 4u) == 4u)
                        {
                            // Unlike the positive pole, the partner has no CutOff exemption: any
                            // non-resistive partner whose options carry bit 4 raises
                            // LoadTypeMismatch.
                            FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.LoadTypeMismatch), groundSignal.MappingName);
                        }


                        // continue signal if and only if it is not the last signal
                        // and not the grounding pause for an GroundError
                        if (i < CurrentFiuSignals.Count - 2)
                            scalexioFlags |= 2048u;

                        // Set Message also log active error if enabled
                        if (Logging.Enabled)
                        {
                            scalexioFlags |= 8u;
                        }

                        // Adds the partner's flags, modules and channels as the negative pole of
                        // this message.
                        messageData.FailureConfigurations.Add((int)PoleType.Negative, scalexioFlags);
                        messageData.ModuleIds.Add((int)PoleType.Negative, scalexioGroundSignal.ModuleIds);
                        messageData.ModuleChannels.Add((int)PoleType.Negative, scalexioGroundSignal.ModuleChannels);

                        // Marking the partner here makes the duplicate check at the top of the
                        // loop skip it when its index comes up.
                        internalSignals.Add(groundSignal);
                    }
                }
                else if (fiuSignal.ParentFiuError.FiuErrorCategory == FiuErrorCategory.DoubleInterruption)
                {
                    // Either the first error to reach this branch or a further signal of that same
                    // error gets failrail 1.
                    if (failRailOneParentFiuError == fiuSignal.ParentFiuError || failRailOneParentFiuError == null)
                    {
                        failRailOneParentFiuError = fiuSignal.ParentFiuError;

                        // The rail is found by name within the signal's parent list, compared in
                        // lower case, so "Failrail 1" also matches.
                        SignalBase secondSignal = scalexioSignal.ParentSignalList.Signals.FirstOrDefault(signal =>
                        {
                            return signal.Name.ToLower() == "failrail 1";
                        });

                        // The negative-pole flags start from the rail signal's fiu_options, then
                        // gain the continue and log bits.
                        scalexioFlags = Convert.ToUInt32(secondSignal.CustomProperties["fiu_options"]);

                        if (i < CurrentFiuSignals.Count - 1)
                            scalexioFlags |= 2048u;

                        // Set Message also log active error if enabled
                        if (Logging.Enabled)
                        {
                            scalexioFlags |= 8u;
                        }

                        messageData.FailureConfigurations.Add((int)PoleType.Negative, scalexioFlags);
                        messageData.ModuleIds.Add((int)PoleType.Negative, secondSignal.ModuleIds);
                        messageData.ModuleChannels.Add((int)PoleType.Negative, secondSignal.ModuleChannels);

                    }
                    else if (failRailTwoParentFiuError == fiuSignal.ParentFiuError || failRailTwoParentFiuError == null)
                    {
                        // A second distinct DoubleInterruption error, or further signals of it,
                        // gets failrail 2.
                        failRailTwoParentFiuError = fiuSignal.ParentFiuError;

                        SignalBase secondSignal = scalexioSignal.ParentSignalList.Signals.FirstOrDefault(signal =>
                        {
                            return signal.Name.ToLower() == "failrail 2";
                        });

                        scalexioFlags = Convert.ToUInt32(secondSignal.CustomProperties["fiu_options"]);

                        if (i < CurrentFiuSignals.Count - 1)
                            scalexioFlags |= 2048u;

                        if (Logging.Enabled)
                        {
                            scalexioFlags |= 8u;
                        }

                        messageData.FailureConfigurations.Add((int)PoleType.Negative, scalexioFlags);
                        messageData.ModuleIds.Add((int)PoleType.Negative, secondSignal.ModuleIds);
                        messageData.ModuleChannels.Add((int)PoleType.Negative, secondSignal.ModuleChannels);

                    }
                    else if (failRailOneParentFiuError != fiuSignal.ParentFiuError && failRailTwoParentFiuError != fiuSignal.ParentFiuError)
                    {
                        // A third distinct DoubleInterruption error in the same list raises
                        // TripleFiuUsage, since only two rails are looked up.
                        FiuExceptionHandler.ThrowFiuSystemException((int)FiuSystemErrorCodes.TripleFiuUsage);
                    }
                }

                // Each handled signal adds exactly one output message. Categories without a branch
                // above carry only the positive-pole entry.
                messageDataList.Add(messageData);
            }
            return messageDataList;
        }

        /// <summary>
        /// Compares two lists with Equals. Previous messages with no match become deactivations,
        /// current messages with no match are sent as new, and matching messages are left out. A
        /// null previous list returns the current list unchanged, with no flag changes.
        /// </summary>
        private List<SCLXMessage> UpdateMessageData(List<SCLXMessage> previousMessageDataList, List<SCLXMessage> currentMessageDataList)
        {
            // Deactivations go first, then new messages, so errors are switched off before new
            // ones are switched on.
            List<SCLXMessage> activeMessagesDataList = new List<SCLXMessage>();

            if (previousMessageDataList == null)
            {
                return currentMessageDataList;
            }

            // Raises NullReferenceException when the driver is missing or is not an SCLXDriver.
            SCLXDriver? sclxDriver = this.ParentScalexio.FiuData.HardwareConfigurations.Drivers.GetDriverbyID(DriverId) as SCLXDriver;
            if (sclxDriver == null)
            {
                throw new NullReferenceException();
            }


            // activate-flag off messages for previous signals
            foreach (var previousMessageDataListItem in previousMessageDataList)
            {
                // Only FiuOutputMessage entries are turned off; a dynamic configuration message
                // that drops out produces nothing.
                if (!currentMessageDataList.Any(currentMessageDataListItem => previousMessageDataListItem.Equals(currentMessageDataListItem)))
                {
                    if (previousMessageDataListItem.Type == MessageType.FiuOutputMessage)
                    {
                        // The deactivation copy takes addressing and timing from the old message,
                        // with Activate false and FailureClass 0.
                        SCLXMessage messageData = sclxDriver.CreateMessage();
                        messageData.Activate = false;
                        messageData.FailureClass = 0;
                        messageData.Type = previousMessageDataListItem.Type;
                        messageData.ModuleIds = previousMessageDataListItem.ModuleIds;
                        messageData.ModuleChannels = previousMessageDataListItem.ModuleChannels;
                        messageData.RepeatCounter = previousMessageDataListItem.RepeatCounter;
                        messageData.TimeSequenceNo = previousMessageDataListItem.TimeSequenceNo;
                        messageData.TimingSequence = previousMessageDataListItem.TimingSequence;
                        Dictionary<int, uint> scalexioFlags = new Dictionary<int, uint>();
                        foreach (var item in previousMessageDataListItem.FailureConfigurations)
                        {
                            // Every deactivation gets the continue bit so the deactivations are
                            // chained together.
                            scalexioFlags.Add(item.Key, item.Value | 2048u);
                        }
                        messageData.FailureConfigurations = scalexioFlags;
                        activeMessagesDataList.Add(messageData);
                    }
                }
            }

            // The last deactivation has its continue bit cleared to end that chain; a new
            // dictionary replaces the old one rather than editing it.
            if (activeMessagesDataList.Count > 0)
            {
                Dictionary<int, uint> scalexioFlags = new Dictionary<int, uint>();
                SCLXMessage messageData = activeMessagesDataList.Last(x => x.Type == MessageType.FiuOutputMessage);
                foreach (var item in messageData.FailureConfigurations)
                {
                    scalexioFlags.Add(item.Key, (item.Value & ~2048u));
                }
                messageData.FailureConfigurations = scalexioFlags;
            }

            // Count before new messages are added; it shows later whether any were appended.
            var sizeBeforeUpdatingMessages = activeMessagesDataList.Count;
            // activate-flag on messages for new signals
            foreach (var currentMessageDataListItem in currentMessageDataList)
            {
                // New messages are the current list's own objects, so setting
                // FailureConfigurations here also changes them in the caller's list.
                if (!previousMessageDataList.Any(previousMessageDataListItem => currentMessageDataListItem.Equals(previousMessageDataListItem)))
                {
                    Dictionary<int, uint> scalexioFlags = new Dictionary<int, uint>();
                    foreach (var item in currentMessageDataListItem.FailureConfigurations)
                    {
                        scalexioFlags.Add(item.Key, item.Value | 2048u);
                    }
                    currentMessageDataListItem.FailureConfigurations = scalexioFlags;
                    activeMessagesDataList.Add(currentMessageDataListItem);
                }
            }

            // Clears the continue bit on the last output message overall. For previous [A, B] and
            // current [B, C], the result is off-A then C, each without bit 2048, and B is left
            // out.
            if (activeMessagesDataList.Count > sizeBeforeUpdatingMessages)
            {
                Dictionary<int, uint> scalexioFlags = new Dictionary<int, uint>();

                //Get MessageData containing FIU_OUTPUT_MESSAGE that needs to be signaled to stop in FIU_BB to stop the error
                SCLXMessage messageData = activeMessagesDataList.LastOrDefault(x => x.Type == MessageType.FiuOutputMessage);

                // Reached when the only appended messages are dynamic configuration messages and
                // no deactivations exist; the list is returned as it stands.
                if (messageData == null)
                    return activeMessagesDataList;

                foreach (var item in messageData.FailureConfigurations)
                {
                    scalexioFlags.Add(item.Key, (item.Value & ~2048u));
                }
                messageData.FailureConfigurations = scalexioFlags;
            }
            return activeMessagesDataList;
        }

        /// <summary>
        /// Create messages (transmit messages are activate-flag messages, deactivate-flag messages and a apply-signal-setting-message)
        /// </summary>
        /// <returns>List of sclx messages.</returns>
        public List<SCLXMessage> CreateTransmitMessages(List<SCLXMessage> previousMessageDataList, List<SCLXMessage> currentMessageDataList, FiuTrigger fiuTrigger)
        {
            // Raises NullReferenceException when the driver is missing or is not an SCLXDriver,
            // before any list is built.
            SCLXDriver sclxDriver = this.ParentScalexio.FiuData.HardwareConfigurations.Drivers.GetDriverbyID(DriverId) as SCLXDriver;
            if (sclxDriver == null)
            {
                throw new NullReferenceException();
            }

            // Deactivations and new messages come back in the order UpdateMessageData built them;
            // the messages below are appended after them.
            List<SCLXMessage> updatedMessageDataList = UpdateMessageData(previousMessageDataList, currentMessageDataList);

            // Only generate the apply-signal-setting-message in case of any activate-massages. Because an apply signal setting message without any activate-messages leads to an SCLX message error. -> No realy errors can be set on the still unchanged via the apply-signal-setting-message applied setting.
            if (updatedMessageDataList.Any(sclxMessageData => sclxMessageData.Activate == true))
            {
                // Create apply setting message
                SCLXMessage applySettingMessage = sclxDriver.CreateMessage();
                // Only the type is set here; all other fields keep whatever CreateMessage gives
                // them.
                applySettingMessage.Type = MessageType.FiuOutputMessageApplySetting;
                updatedMessageDataList.Add(applySettingMessage);
            }

            // For an OpenCircuitEvent or DigitalSignalChangeEvent, an sclx start message needed to be sent
            if (fiuTrigger.FiuTriggerType == FiuTriggerType.OpenCircuit
                || fiuTrigger.FiuTriggerType == FiuTriggerType.DigitalSignal
                || fiuTrigger.FiuTriggerType == FiuTriggerType.External)
            {
                // Create start message
                SCLXMessage startMessage = sclxDriver.CreateMessage();
                // Appended after any apply message, only for OpenCircuit, DigitalSignal and
                // External triggers; other trigger types get no start message.
                startMessage.Type = MessageType.FiuOutputMessageStart;
                updatedMessageDataList.Add(startMessage);
            }

            return updatedMessageDataList;
        }

        /// <summary>
        /// Create message data to increment the active error set variable because a new errorset is beeing applied and the currently applied errorset will be deactivated.
        /// </summary>
        /// <returns>List of scalexio messages.</returns>
        public static List<SCLXMessage> CreateMessageToIncrementActiveErrorSetVariable(int fiuErrorSetIndex, SCLXDriver? sclxDriver)
        {
            // Returns an empty list when no driver is given.
            List<SCLXMessage> messageDataList = new List<SCLXMessage>();

            if(sclxDriver == null)
            {
                return messageDataList;
            }
            SCLXMessage configMessage = sclxDriver.CreateMessage();
            // The one message returned is a start message sent at the ResetIP time point.
            configMessage.Type = MessageType.FiuOutputMessageStart;
            configMessage.SendTimePoint = MessageSendTimePoint.ResetIP;
            messageDataList.Add(configMessage);

            return messageDataList;
        }


        /// <summary>
        /// Calculate the timing sequence
        /// Return list of duty cycle time and pause time (low time)
        /// </summary>
        /// <exception cref="FiuSystemException"></exception>
        private List<float> CalculateTimingSequence(double dutyCycle, double frequency)
        {
            // Returns [duty time, pause time] in seconds for one period.
            List<float> timingSequence = new List<float>();

            // {"S2L9", "DutyCycle-value must be in the range of [1:2^20 -1]/(2^20 -1) or [3.44827*10^-5:99.9999655173]."},
            if (dutyCycle < 3.44827e-05 || dutyCycle > 99.9999655173)
            {
                // Both inputs are range-checked before any time is computed.
                FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.FiuErrorDutyCycleOutsideRange), dutyCycle);
            }

            // {"S2L10","Frequency-value must be in the range of [1/580] to [5000]."},
            if (frequency < 0.001724 || frequency > 5000)
            {
                FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.FiuErrorFrequencyOutsideRange), frequency);
            }

            // get period time
            double timePeriod = 1 / frequency;
            // calculate duty time
            double dutyTime = timePeriod * (dutyCycle / 100);
            // calculate pause time
            double pauseTime = timePeriod * (1 - (dutyCycle / 100));

            // {"S2L11","Duty and Pause time-value must be in the range of [100*10^-6:290] s"},
            if (dutyTime < 0.0001 || dutyTime > 290 || pauseTime < 0.0001 || pauseTime > 290)
            {
                // The derived times are checked as well, so inputs that are each in range can
                // still fail. At 1 % and 5000 Hz the period is 0.0002 s and the duty time is
                // 0.000002 s, which is below 0.0001.
                FiuExceptionHandler.ThrowFiuSystemException((int)(FiuSystemErrorCodes.FiuErrorTimeSequenceOutsideRange));
            }

            // Times are stored as float. For example, 25 % at 2 Hz gives a 0.5 s period, 0.125 s
            // duty time and 0.375 s pause time.
            timingSequence.Add((float)dutyTime);
            timingSequence.Add((float)pauseTime);

            return timingSequence;
        }

    }
}
