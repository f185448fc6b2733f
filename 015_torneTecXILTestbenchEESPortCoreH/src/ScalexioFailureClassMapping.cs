/*
 * Maps FIU fault conditions to numeric failure class IDs through one static table keyed by the
 * tuple (error type, error category, load type, signal type), and derives from that table what a
 * signal may be configured with. LookupFailureClassId and SetFailureClassId each resolve one
 * combination to an ID. The first reports a miss as false; the second sets the ID on the signal,
 * or raises a numbered FIU system exception naming the first attribute that has no match.
 * SetFailureClassandLoadType works the other way, turning a signal's allowed failure class IDs
 * into a category-to-load-type map, and SetAllowedErrorTypes fills the signal's allowed error
 * types from the table's keys. Only LOW_SIDE_SWITCH and OVERCURRENT_LESS carry a real signal type
 * in the keys; every other category is stored under UNKNOWN, and STUCK_AT is listed only with
 * NORMAL load.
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
    /// Static Class which has all the mappings for FailureClassIDs
    /// </summary>
    public static class ScalexioFailureClassMapping
    {
        /// <summary>
        /// Non-Redundant Dictionary which maps the Error Condition to FailureClassIDs.
        /// If a new mapping has to me made, Please cross check if its already present in this dictionary with different FailureClassID
        /// </summary>
        private static readonly Dictionary<Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>, int> ErrorToFailureClassMapping = new Dictionary<Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>, int>
        {
            // SHORT_TO_BATTERY_POSITIVE --- LOW_SIDE_SWITCH
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },

            // SHORT_TO_BATTERY_POSITIVE --- LOW_DIFF
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_DIFF, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 100 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_DIFF, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 100 },

            // SHORT_TO_BATTERY_POSITIVE --- HIGH_SC
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_SC, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_SC, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_BATTERY_POSITIVE --- LOW_SC
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SC, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.LOW_SC, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_BATTERY_POSITIVE --- OVERCURRENT_LESS
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },

            // SHORT_TO_BATTERY_POSITIVE --- HIGH_DIFF
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_DIFF, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 100 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_DIFF, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 100 },

            // SHORT_TO_BATTERY_POSITIVE --- OPENLOAD
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OPENLOAD, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.OPENLOAD, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_BATTERY_POSITIVE --- HIGH_CURRENT
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_CURRENT, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.HIGH_CURRENT, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_GROUND --- LOW_SIDE_SWITCH
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.NORMAL,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SIDE_SWITCH, FiuLoadType.SOFT_START,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },

            // SHORT_TO_GROUND --- LOW_DIFF
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_DIFF, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 100 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_DIFF, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 100 },

            // SHORT_TO_GROUND --- HIGH_SC
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_SC, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_SC, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_GROUND --- LOW_SC
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SC, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.LOW_SC, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_GROUND --- OVERCURRENT_LESS
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.LOW_SIDE_SWITCH), 220 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.HIGHSIDE), 210 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.NORMAL,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OVERCURRENT_LESS, FiuLoadType.SOFT_START,FiuSignalType.ISOLATED_LOW_SIDE_SWITCH), 230 },

            // SHORT_TO_GROUND --- HIGH_DIFF
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_DIFF, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 100 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_DIFF, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 100 },

            // SHORT_TO_GROUND --- OPENLOAD
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OPENLOAD, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.OPENLOAD, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // SHORT_TO_GROUND --- HIGH_CURRENT
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_CURRENT, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 110 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.HIGH_CURRENT, FiuLoadType.SOFT_START,FiuSignalType.UNKNOWN), 110 },

            // STUCK_AT
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_BATTERY_POSITIVE,FiuErrorCategory.STUCK_AT, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 300 },
            { new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(FiuErrorType.SHORT_TO_GROUND,FiuErrorCategory.STUCK_AT, FiuLoadType.NORMAL,FiuSignalType.UNKNOWN), 300 },

        };

        /// <summary>
        /// This function finds out the failure class Id
        /// </summary>
        internal static bool LookupFailureClassId(FiuErrorType fiuErrorType, FiuErrorCategory fiuErrorCategory, FiuLoadType fiuLoadType, FiuSignalType fiuSignalType, FiuError fiuError, out int failureClassId)
        {
            /* Only the switch categories (LOW_SIDE_SWITCH or OVERCURRENT_LESS) depend on the FIU SIGNAL TYPE.
             * For all other categories the FIU SIGNAL TYPE is set to UNKNOWN (to have a single key pair
             * in the lookup dictionary)
             */
            switch (fiuErrorCategory)
            {
                // Switch categories keep the caller's signal type because their class depends on
                // it: in the table, LOW_SIDE_SWITCH gives 220, HIGHSIDE 210 and
                // ISOLATED_LOW_SIDE_SWITCH 230, for both error types and both load types.
                case FiuErrorCategory.LOW_SIDE_SWITCH:
                case FiuErrorCategory.OVERCURRENT_LESS:
                    break;
                default:
                    // Every other category is stored under UNKNOWN, so overwriting the by-value
                    // parameter lets any signal type match; for example SHORT_TO_GROUND, HIGH_SC,
                    // SOFT_START, HIGHSIDE becomes the key with UNKNOWN and yields 110.
                    fiuSignalType = FiuSignalType.UNKNOWN;
                    break;
            }

            // Tuple compares its items by value, so a freshly built key finds the equal entry in
            // the table.
            var key = new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(fiuErrorType, fiuErrorCategory, fiuLoadType, fiuSignalType);

            // On a miss TryGetValue leaves failureClassId at 0 and the method returns false; for
            // instance STUCK_AT with SOFT_START has no entry, since STUCK_AT is listed only with
            // NORMAL.
            return ErrorToFailureClassMapping.TryGetValue(key, out failureClassId);
        }

        /// <summary>
        /// This method validates the user inputs against the Mapping and sets
        /// </summary>
        internal static void SetFailureClassId(IFiuSignal fiuSignal, FiuErrorType fiuErrorType, FiuErrorCategory fiuErrorCategory, FiuSignalType fiuSignalType, FiuLoadType fiuLoadType, IFiuError fiuError)
        {
            // Unlike LookupFailureClassId, the signal type is used exactly as passed, so for
            // categories other than LOW_SIDE_SWITCH and OVERCURRENT_LESS only a call with
            // FiuSignalType.UNKNOWN can hit an entry.
            var key = new Tuple<FiuErrorType, FiuErrorCategory, FiuLoadType, FiuSignalType>(fiuErrorType, fiuErrorCategory, fiuLoadType, fiuSignalType);

            if (ErrorToFailureClassMapping.TryGetValue(key, out int failureClassId))
            {
                // A hit writes the ID onto the signal and returns before any of the diagnosis
                // below.
                fiuSignal.FiuFailureClassID = failureClassId;
                return;
            }

            //Throwing Exceptions as warning if Either individual, combination of attributes are invalid
            if (ErrorToFailureClassMapping.Keys.All(keyTuple => keyTuple.Item4 != fiuSignalType))
            {
                // The checks narrow from signal type to error type, category and load type, each
                // filtering the keys that matched every earlier attribute, so the first exception
                // raised names the first attribute with no compatible entry. Here the signal type
                // appears in no key at all, giving code 144.
                FiuExceptionHandler.ThrowFiuSystemException(144, fiuSignal.MappingName, (fiuSignal.SignalBase as SignalBase).FiuSignalType.ToString(), fiuError.ParentFiuErrorSet.Name);
            }
            else if (ErrorToFailureClassMapping.Keys.Where(keyTuple => keyTuple.Item4 == fiuSignalType).All(keyTuple => keyTuple.Item1 != fiuErrorType))
            {
                // Code 145: keys with this signal type exist, but none pairs it with this error
                // type.
                FiuExceptionHandler.ThrowFiuSystemException(145, fiuSignal.MappingName, fiuError.FiuErrorType.ToString(), (fiuSignal.SignalBase as SignalBase).FiuSignalType.ToString(), fiuError.ParentFiuErrorSet.Name);
            }
            else if (ErrorToFailureClassMapping.Keys.Where(keyTuple => keyTuple.Item4 == fiuSignalType && keyTuple.Item1 == fiuErrorType).All(keyTuple => keyTuple.Item2 != fiuErrorCategory))
            {
                // Code 146 example: ISOLATED_LOW_SIDE_SWITCH with SHORT_TO_GROUND and HIGH_SC;
                // keys with that signal and error type use only LOW_SIDE_SWITCH and
                // OVERCURRENT_LESS, so the category is reported.
                FiuExceptionHandler.ThrowFiuSystemException(146, fiuSignal.MappingName, fiuErrorCategory.ToString(), (fiuSignal.SignalBase as SignalBase).FiuSignalType.ToString(), fiuError.FiuErrorType.ToString(), fiuError.ParentFiuErrorSet.Name);
            }
            else if (ErrorToFailureClassMapping.Keys.Where(keyTuple => keyTuple.Item4 == fiuSignalType && keyTuple.Item1 == fiuErrorType && keyTuple.Item2 == fiuErrorCategory).All(keyTuple => keyTuple.Item3 != fiuLoadType))
            {
                // Code 147 example: STUCK_AT with SOFT_START and UNKNOWN; error type, signal type
                // and category all match a key, but STUCK_AT is listed only with NORMAL, so the
                // load type is reported.
                FiuExceptionHandler.ThrowFiuSystemException(147, fiuSignal.MappingName, fiuLoadType.ToString(), (fiuSignal.SignalBase as SignalBase).FiuSignalType.ToString(), fiuError.FiuErrorType.ToString(), fiuErrorCategory.ToString(), fiuError.ParentFiuErrorSet.Name);
            }

            // If none of the four conditions held, a key matching all four attributes would exist
            // and the lookup above would have hit, so a miss always meets one of them; code 148 is
            // reached after that branch only if its call returns instead of throwing.
            FiuExceptionHandler.ThrowFiuSystemException(148, fiuSignal.MappingName, fiuError.ParentFiuErrorSet.Name);
        }

        /// <summary>
        /// This method parses through the Error Condition to Find out Allowed Load Type and Failure Class Id
        /// </summary>
        internal static void SetFailureClassandLoadType(SignalBase signal)
        {
            // Gathers the internal potential mappings whose signal list belongs to the same
            // hardware configuration as this signal, compared by Id; they decide below whether
            // HIGH_SC and OPENLOAD may be added.
            var allowedPotentials = signal.ParentSignalList.ParentHardwareConfiguration.ParentHardwareConfigurations.Mapping.InternalPotentialMappings.Values
                                                .Where(x => x.ParentSignalList.ParentHardwareConfiguration.Id == signal.ParentSignalList.ParentHardwareConfiguration.Id).ToList();

            // Each allowed failure class is a string parsed with Convert.ToInt32 inside the filter
            // below, so a non-numeric value throws FormatException when the query runs.
            foreach (string allowedFailureClass in signal.AllowedFailureClasses)
            {
                // Collects the distinct (category, load type) pairs behind one class ID, merging
                // the two error types; anonymous types compare by value, so Distinct drops
                // repeats. For example 110 yields HIGH_SC, LOW_SC, OPENLOAD and HIGH_CURRENT, each
                // with NORMAL and SOFT_START, eight pairs, while 300 yields only (STUCK_AT,
                // NORMAL).
                foreach (var AllowedTypeFailureClass in ErrorToFailureClassMapping.Where(x => x.Value == Convert.ToInt32(allowedFailureClass)).Select(x => new { x.Key.Item2, x.Key.Item3 }).Distinct().ToList())
                {
                    // An existing category is extended rather than re-added, since Dictionary.Add
                    // would throw on a duplicate key; the POWER check below applies only when a
                    // category is first added, so a category already present is extended whatever
                    // the potentials.
                    if (signal.AllowedFailures.ContainsKey(AllowedTypeFailureClass.Item2))
                    {
                        if (AllowedTypeFailureClass.Item2 == FiuErrorCategory.STUCK_AT)
                        {
                            // STUCK_AT keeps no load types: its list is emptied whenever a
                            // STUCK_AT pair is met for a category already present.
                            signal.AllowedFailures[AllowedTypeFailureClass.Item2].Clear();
                        }
                        else if (!signal.AllowedFailures[AllowedTypeFailureClass.Item2].Contains(AllowedTypeFailureClass.Item3))
                        {
                            // The Contains check keeps each load type once per category, because
                            // the same pair can arrive from different classes, e.g.
                            // (LOW_SIDE_SWITCH, NORMAL) comes from 220, 210 and 230 alike.
                            signal.AllowedFailures[AllowedTypeFailureClass.Item2].Add(AllowedTypeFailureClass.Item3);
                        }
                    }
                    else
                    {
                        // Without a POWER potential in this hardware configuration, HIGH_SC and
                        // OPENLOAD pairs are skipped and the category is not created.
                        if ((AllowedTypeFailureClass.Item2 == FiuErrorCategory.HIGH_SC || AllowedTypeFailureClass.Item2 == FiuErrorCategory.OPENLOAD) && !allowedPotentials.Any(x => x.Type == PotentialType.POWER))
                        {
                            // If 15 and 30 are not present skip the error conditions with High SC  overcurrent less and openload
                            continue;
                        }
                        else if (AllowedTypeFailureClass.Item2 == FiuErrorCategory.STUCK_AT)
                        {
                            // A new STUCK_AT category starts with an empty load-type list,
                            // matching the clearing above.
                            signal.AllowedFailures.Add(AllowedTypeFailureClass.Item2, new List<FiuLoadType>());
                        }
                        else
                        {
                            // Any other new category starts with the single load type of this
                            // pair; later pairs for the same category go through the Contains
                            // branch.
                            signal.AllowedFailures.Add(AllowedTypeFailureClass.Item2, new List<FiuLoadType>() { AllowedTypeFailureClass.Item3 });
                        }
                    }
                }
            }
            // Reads the fiu_options custom property as an unsigned number and tests the bit with
            // value 4; for example 6 & 4 is 4, so NORMAL is stripped, while 3 & 4 is 0 and leaves
            // the map unchanged.
            if ((Convert.ToUInt32(signal.CustomProperties["fiu_options"]) & 4u) == 4u)
            {
                foreach (var Pair in signal.AllowedFailures)
                {
                    // Only the lists are changed, not the dictionary's keys or values, so
                    // enumerating the dictionary stays valid; STUCK_AT is excluded from the
                    // removal.
                    if (Pair.Key != FiuErrorCategory.STUCK_AT && Pair.Value.Contains(FiuLoadType.NORMAL))
                    {
                        // Removing NORMAL leaves SOFT_START where both were present, as for class
                        // 100's LOW_DIFF and HIGH_DIFF; a category whose list held only NORMAL
                        // stays as a key with an empty list.
                        Pair.Value.Remove(FiuLoadType.NORMAL);
                    }
                }
            }
        }

        /// <summary>
        /// This method sets the allowed error types from the lookup table
        /// The lookup table is a Non redundant unique combination of FiuErrorType,FiuErrorCategory, FiuLoadType,  FiuSignalType (SignalBase)
        /// </summary>
        internal static void SetAllowedErrorTypes(SignalBase signal)
        {
            // The table's keys use just two error types, SHORT_TO_BATTERY_POSITIVE and
            // SHORT_TO_GROUND, so those are the types this loop adds.
            foreach (var fiuErrorType in ErrorToFailureClassMapping.Select(x => x.Key.Item1).Distinct().ToList())
            {
                signal.AllowedFiuErrorTypes.Add(fiuErrorType);
            }

            //If sHORT TO BATTERY POSTIVE is present then make SHORT TO BATTERY NEGATIVE as true in the Error set for database connection and diagnosis connection

            if (signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_BATTERY_POSITIVE) && !signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_BATTERY_NEGATIVE))
            {
                // SHORT_TO_BATTERY_POSITIVE always comes from the table above, so this pairing
                // adds SHORT_TO_BATTERY_NEGATIVE whenever it is not already present.
                signal.AllowedFiuErrorTypes.Add(FiuErrorType.SHORT_TO_BATTERY_NEGATIVE);
            }

            //If sHORT TO GROUND POSTIVE is present then make SHORT TO GROUND NEGATIVE as true in the Error set for database connection and diagnosis connection

            if (signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_GROUND_POSITIVE) && !signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_GROUND_NEGATIVE))
            {
                // SHORT_TO_GROUND_POSITIVE is not one of the table's types, so this and the two
                // pairings below add their negative counterpart only when the positive type was
                // already in the signal's collection before this method ran.
                signal.AllowedFiuErrorTypes.Add(FiuErrorType.SHORT_TO_GROUND_NEGATIVE);
            }

            //If sHORT TO PU POSTIVE is present then make SHORT TO PU NEGATIVE as true in the Error set for database connection and diagnosis connection

            if (signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_PU_POSITIVE) && !signal.AllowedFiuErrorTypes.Contains(FiuErrorType.SHORT_TO_PU_NEGATIVE))
            {
                signal.AllowedFiuErrorTypes.Add(FiuErrorType.SHORT_TO_PU_NEGATIVE);
            }

            //If Overcurrent LESS POSTIVE is present then make Overcurrent LESS NEGATIVE as true in the Error set for database connection and diagnosis connection

            if (signal.AllowedFiuErrorTypes.Contains(FiuErrorType.OVERCURRENT_LESS_POSITIVE) && !signal.AllowedFiuErrorTypes.Contains(FiuErrorType.OVERCURRENT_LESS_NEGATIVE))
            {
                // The Contains guard on each negative type keeps a repeated call from adding that
                // type a second time.
                signal.AllowedFiuErrorTypes.Add(FiuErrorType.OVERCURRENT_LESS_NEGATIVE);
            }

        }

    }
}
