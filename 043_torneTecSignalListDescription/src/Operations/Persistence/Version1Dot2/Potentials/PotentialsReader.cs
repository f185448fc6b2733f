/*
 * Reads the potentials section of a JSON configuration file into the device manager for format
 * version 1.2. ReadPotentials creates the potentials element and then hands each entry of the
 * signals array to ReadPotentialSignal. That method creates the signal under the manager's first
 * potentials element, tags it with the file name and fills in its optional fields. When a signal
 * fails validation, every potential signal already read from the same file is removed from the
 * manager before the error is rethrown. Duplicate-name errors are turned into Duplicate validation
 * errors.
 */
using Newtonsoft.Json.Linq;
using System;
using System.Data;
using System.Linq;
using torneTec.SignalListDescription.Data;
using torneTec.SignalListDescription.Data.Device;
using torneTec.SignalListDescription.Data.Device.Potentials;
using torneTec.SignalListDescription.Operations.Persistence.Interfaces.Potentials;
using torneTec.SignalListDescription.Properties;

namespace torneTec.SignalListDescription.Operations.Persistence.Version1Dot2.Potentials
{
    /// <summary>
    /// Reader for potentials properties
    /// </summary>
    internal class PotentialsReader : IPotentialsReader
    {
        /// <inheritdoc/>
        public IPotentials ReadPotentials(JObject potentialsObject, IDeviceManager deviceManager, string fileName)
        {
            try
            {
                // A missing signals property, or one that is not an array, makes the method fall
                // through and return null without creating anything.
                if (potentialsObject.TryGetValue(Resources.Potential_Signals, out var potentialSignalsToken)
                    && potentialSignalsToken is JArray potentialsSignalsArray)
                {
                    // Every array item must be a JSON object; Cast throws an InvalidCastException
                    // otherwise.
                    var potentialSignalObjects = potentialsSignalsArray.Cast<JObject>().ToList();
                    // An empty array also returns null, before CreatePotentials is called.
                    if (potentialSignalObjects.Count == 0)
                    {
                        return null;
                    }

                    var potentials = deviceManager.CreatePotentials();
                    if (potentials != null)
                    {
                        potentials.Exists = ElementState.Existing;
                        Helper.TrySetProperty<string>(potentialsObject, Resources.Potentials_Description, descriptionValue => { potentials.Description = descriptionValue; });
                    }

                    // This is also true when Potentials is null, since null compares unequal to 0.
                    // The signals are then created with a null potentials argument taken from
                    // FirstOrDefault.
                    if (deviceManager.Potentials?.Count != 0)
                    {
                        int position = 0;
                        foreach (var jsonPotentialSignal in potentialSignalObjects)
                        {
                            // Positions count only signals actually created. For entries A, an
                            // item without a usable name, and C, A gets 0 and C gets 1.
                            var potentialSignal = ReadPotentialSignal(jsonPotentialSignal, deviceManager, fileName, deviceManager.Potentials?.FirstOrDefault());
                            if (potentialSignal != null)
                            {
                                potentialSignal.Position = position;
                                ++position;
                            }
                        }
                    }

                    return potentials;
                }
            }
            catch (DuplicateNameException e)
            {
                // Duplicate names that escape ReadPotentialSignal, which converts its own, are
                // logged against the potentials property and rethrown as a Duplicate validation
                // error.
                var outputData = new ValidationOutputData() { FileName = fileName, PropertyName = Resources.Potentials, PropertyPath = Resources.Potentials };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, e, outputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, e.Message);
            }

            return null;
        }

        private static IPotentialSignal ReadPotentialSignal(JObject potentialSignalObject, IDeviceManager deviceManager, string fileName, IPotentials potentials)
        {
            // Set before the try so both handlers have a path even when the failure comes before
            // the name is read.
            string pathString = string.Empty;
            try
            {
                if (potentialSignalObject.TryGetValue(Resources.PotentialSignal_Name, out var potentialsNameToken)
                    && potentialsNameToken is JValue potentialSignalNameValue)
                {
                    // A null name value becomes an empty string, giving a path that ends in a
                    // slash.
                    var potentialsName = potentialSignalNameValue.Value?.ToString() ?? string.Empty;
                    pathString = Resources.Potentials + "/" + potentialsName;

                    var potentialSignal = deviceManager.CreatePotentialSignal(potentialsName, potentials);
                    // Tagging the file lets a later failure remove every signal read from this
                    // file.
                    potentialSignal.File = fileName;

                    Helper.TrySetProperty<string>(potentialSignalObject, Resources.PotentialSignal_Description,
                        description => { potentialSignal.Description = description; }, potentialsName);

                    if (Helper.TryGetValue(potentialSignalObject, Resources.PotentialSignal_ID, out JToken potentalSignalIdToken))
                    {
                        if (potentalSignalIdToken is JValue potentialSignalIdJValue)
                        {
                            // Convert.ToInt32 turns a null value into 0 and accepts numeric
                            // strings. A value that cannot be converted throws an exception that
                            // neither handler below catches.
                            int signalId = Convert.ToInt32(potentialSignalIdJValue.Value);
                            potentialSignal.PotentialSignalId = signalId;
                        }
                    }

                    Helper.TrySetProperty<bool>(potentialSignalObject, Resources.PotentialSignal_VBAT_Default,
                        vbat => { potentialSignal.PotentialSignalVbat = vbat; }, potentialsName);

                    return potentialSignal;
                }
            }
            catch (PropertyValidationException e)
            {
                // Undoes the partial read of this file before logging. The rethrow keeps the
                // original stack trace.
                RemovePotentialSignalFromFaultyFile(deviceManager, fileName);

                // The log entry names the ID property whichever property failed, with the path
                // built from the signal name.
                var outputData = new ValidationOutputData() { FileName = fileName, PropertyName = Resources.PotentialSignal_ID, PropertyPath = pathString };
                ExceptionHandlingHelper.HandleExceptionLog(e.ErrorType.ToErrorType(), e, outputData);
                throw;
            }
            catch (DuplicateNameException e)
            {
                var outputData = new ValidationOutputData() { FileName = fileName, PropertyName = Resources.Potential_Signals, PropertyPath = pathString };
                ExceptionHandlingHelper.HandleExceptionLog(ErrorType.DuplicateNameException, e, outputData);
                throw new PropertyValidationException(ValidationErrorType.Duplicate, e.Message);
            }

            // Reached when the name is missing or not a JSON value; the caller then assigns no
            // position.
            return null;
        }

        private static void RemovePotentialSignalFromFaultyFile(IDeviceManager deviceManager, string fileName)
        {
            foreach (var potentialSignal in deviceManager.PotentialSignals)
            {
                // Ordinal comparison; signals from other files stay in the manager.
                if (string.Equals(potentialSignal.File, fileName))
                {
                    // Remove all potential signals which belong to the faulty file from the device manager
                    deviceManager.RemovePotentialSignal(potentialSignal);
                }
            }
        }
    }
}
