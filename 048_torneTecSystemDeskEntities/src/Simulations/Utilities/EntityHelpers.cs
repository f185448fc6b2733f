using System;
using System.Collections.Generic;
using System.Globalization;
using System.Threading;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// A static class containing helper methods to create <see cref="ConstantValue"/> entities.
    /// </summary>
    public static class ConstantValueHelper
    {
        /// <summary>
        /// Creates a new <see cref="ConstantValue"/> entity for the passed <see cref="DataType"/> entity.
        /// </summary>
        /// <param name="dataType">The <see cref="DataType"/> entity to create the specific value for.</param>
        /// <returns>A newly created <see cref="ConstantValue"/> entity.</returns>
        public static ConstantValue BuildConstantValue(DataType dataType)
        {
            // A null data type yields null rather than throwing, so callers must check the result.
            if (dataType == null)
            {
                return null;
            }

            // cannot create constant value for structures as this data is not accessibable by the dataType entity
            if (dataType.BaseType == BaseTypeEnum.structure)
            {
                return null;
            }

            // ArrayWidth is nullable; a null width, 0 or 1 falls through to a single scalar value
            // instead of an array.
            if ((dataType.ArrayWidth != null) && (dataType.ArrayWidth > 1)) // create array constant value
            {
                ArrayConstantValue arrayConstantValue = new ArrayConstantValue("ArrayConstantValue",null);
                // One portion per array element, each holding its own new scalar, for example a
                // width of 4 gives four portions.
                for (int i = 0; i < dataType.ArrayWidth; ++i)
                {
                    arrayConstantValue.AddNewArrayConstantValuePortion().PortionValue = new ConstantValue("ConstantValue", null);
                }
                return arrayConstantValue;
            }
            return new ConstantValue("ConstantValue",null);
        }

        /// <summary>
        /// Creates a new <see cref="ConstantValue"/> entity for the passed <see cref="CalibrationArray"/> entity.
        /// </summary>
        /// <param name="calibrationArray">The <see cref="CalibrationArray"/> entity to create the specific value for.</param>
        /// <returns>A newly created <see cref="ConstantValue"/> entity.</returns>
        public static ConstantValue BuildConstantValue(CalibrationArray calibrationArray)
        {
            if (calibrationArray == null)
            {
                return null;
            }

            // cannot create constant value for structures as this data is not accessibable by the dataType entity
            if (calibrationArray.RecordLayout != null)
            {
                RecordLayout compuMethod = calibrationArray.RecordLayout;
                if (compuMethod.BaseType == BaseTypeEnum.structure)
                {
                    return null;
                }
            }
            else
            {
                // Without a record layout, a missing data type means there is nothing to derive a
                // value from, so null is returned.
                if ((calibrationArray.DataType == null) || (calibrationArray.DataType == null))
                {
                    return null;
                }

                DataType dataType = calibrationArray.DataType;
                if (dataType.BaseType == BaseTypeEnum.structure)
                {
                    return null;
                }
            }

            // Same width rule as for data types: only widths above 1 produce an array value.
            if ((calibrationArray.ArrayWidth != null) && (calibrationArray.ArrayWidth > 1)) // create array constant value
            {
                ArrayConstantValue arrayConstantValue = new ArrayConstantValue("ArrayConstantValue", null);
                for (int i = 0; i < calibrationArray.ArrayWidth; ++i)
                {
                    arrayConstantValue.AddNewArrayConstantValuePortion().PortionValue = new ConstantValue("ConstantValue",null);
                }
                return arrayConstantValue;
            }
            return new ConstantValue("ConstantValue",null);
        }

    }

    /// <summary>
    /// Provides some heleper methods to deep copy <see cref="Entity"/>s which are used within the simulation.
    /// </summary>
    public static class EntityCopyHelpers
    {

        /// <summary>
        /// Provides a complex deep copy method for a specified <see cref="SimulationSystem"/> entity.
        /// </summary>
        /// <param name="simulationResult">The simulation result where the simulation system should be copied to.</param>
        /// <param name="simulationSystem">The <see cref="SimulationSystem"/> to deep copy.</param>
        /// <param name="copiedMeasurements">The deep copied list of <see cref="Measurement"/>s of the simulation to fix the <see cref="Vpu"/> references in the <see cref="Measurement.Vpu"/> property and also the <see cref="OsTask"/> reference of the <see cref="Measurement.OsTask"/> property.</param>
        /// <param name="copiedCalibratables">The deep copied list of <see cref="Calibratable"/>s of the simulation to fix the <see cref="Vpu"/> references in the <see cref="Calibratable.Vpu"/> property.</param>
        /// <param name="copiedStimulusVariables">The deep copied list of <see cref="StimulusVariable"/>s of the simulation to fix the <see cref="Vpu"/> references in the <see cref="StimulusVariable.Vpu"/> property and the <see cref="SignalGenerator"/> entity reference..</param>
        /// <returns>The newly created deep copied <see cref="SimulationSystem"/> entity clone.</returns>
        public static SimulationSystem SimulationSystemDeepCopy(Result simulationResult, SimulationSystem simulationSystem, IEnumerable<Measurement> copiedMeasurements, IEnumerable<Calibratable> copiedCalibratables, IEnumerable<StimulusVariable> copiedStimulusVariables)
        {
            // The deep copy is assumed to keep the VPU order, so index i in the copy matches index
            // i in the original.
            SimulationSystem resultSimulationSystem = simulationSystem.DeepCopy() as SimulationSystem;
            Dictionary<SignalGenerator, SignalGenerator> copiedSignalGenerators = new Dictionary<SignalGenerator, SignalGenerator>();
            // Taking the minimum keeps the index valid for both lists if the copy ends up with a
            // different VPU count.
            int systemVpusCount = Math.Min(resultSimulationSystem.Vpus.Count, simulationSystem.Vpus.Count);
            for (int vpuIx = 0; vpuIx < systemVpusCount; ++vpuIx)
            {
                Vpu vpu = simulationSystem.Vpus[vpuIx];
                foreach (Measurement measurement in copiedMeasurements)
                {
                    // Only variables pointing at an original VPU are redirected; variables already
                    // pointing elsewhere are left untouched.
                    if ((measurement.Vpu != null) && (measurement.Vpu == vpu)) // fix measurement
                    {
                        // The OS task is saved and restored around the VPU assignment so that
                        // setting the VPU cannot drop the task reference.
                        EcuConfigurationContainer osTask = measurement.OsTask;
                        measurement.Vpu = resultSimulationSystem.Vpus[vpuIx];
                        measurement.OsTask = osTask;
                    }
                }
                foreach (Calibratable calibratable in copiedCalibratables)
                {
                    if ((calibratable.Vpu != null) && (calibratable.Vpu == vpu)) // fix calibratable
                    {
                        calibratable.Vpu = resultSimulationSystem.Vpus[vpuIx];
                    }
                }
                foreach (StimulusVariable stimulusVariable in copiedStimulusVariables)
                {
                    if ((stimulusVariable.Vpu != null) && (stimulusVariable.Vpu == vpu)) // fix stimulus variable
                    {
                        stimulusVariable.Vpu = resultSimulationSystem.Vpus[vpuIx];
                    }
                }
            }
            // Generators are copied once per original instance, so stimulus variables that shared
            // one generator still share one copy afterwards.
            foreach (StimulusVariable stimulusVariable in copiedStimulusVariables)
            {
                if (stimulusVariable.SignalGenerator != null)
                {
                    if (copiedSignalGenerators.ContainsKey(stimulusVariable.SignalGenerator))
                    {
                        stimulusVariable.SignalGenerator = copiedSignalGenerators[stimulusVariable.SignalGenerator];
                    }
                    else
                    {
                        SignalGenerator sigGen = stimulusVariable.SignalGenerator.DeepCopy() as SignalGenerator;
                        copiedSignalGenerators.Add(stimulusVariable.SignalGenerator, sigGen);
                        stimulusVariable.SignalGenerator = copiedSignalGenerators[stimulusVariable.SignalGenerator];
                    }
                }
            }
            // Each distinct generator copy is registered exactly once with the result.
            foreach (KeyValuePair<SignalGenerator, SignalGenerator> generator in copiedSignalGenerators)
            {
                simulationResult.AddSignalGenerator(generator.Value);
            }
            return resultSimulationSystem;
        }
    }

    /// <summary>
    /// Provides a set of static helper methods to extract entities from simulations or <see cref="VariableFolder"/> lists.
    /// </summary>
    public static class EntityListHelpers
    {
        /// <summary>
        /// These statics hold the input and outputs of the threaded collection, so calls
        /// to ListAllEntitiesForTheSimulation are serialized by listLock.
        /// </summary>
        private static Simulation simulationEntity;

        private static readonly object listLock = new object();

        private static List<Measurement> myMeasurementList;
        private static List<Calibratable> myCalibratableList;
        private static List<StimulusVariable> myStimulusVariableList;

        /// <summary>
        /// Extracts the list of <see cref="Measurement"/>s from a given <see cref="Simulation"/>.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the <see cref="Measurement"/> list from.</param>
        /// <returns>The list of <see cref="Measurement"/>s of the passed in simulation.</returns>
        public static List<Measurement> MeasurementsList(Simulation simulation)
        {
            List<Measurement> measurements = new List<Measurement>();
            
            // The false argument is passed to every FolderList built from a simulation here,
            // except in CopyAllFoldersForTheSimulation.
            FolderList mainVariableFolderList = new FolderList(simulation, false);
            foreach (FolderElement variableFolderElement in mainVariableFolderList)
            {
                measurements.AddRange(variableFolderElement.GetFolder.Measurements);
            }
            return measurements;
        }

        /// <summary>
        /// Extracts the list of <see cref="Measurement"/>s from a given <see cref="Simulation"/> and takes the enabled measurements into account, if the onlyEnabledMeasurements flag is set accordingly.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the <see cref="Measurement"/> list from.</param>
        /// <param name="onlyEnabledMeasurements">If true, only the enabled measurements are add to the resulting list</param>
        /// <returns>The list of <see cref="Measurement"/>s of the passed in simulation.</returns>
        public static List<Measurement> MeasurementsList(Simulation simulation, bool onlyEnabledMeasurements)
        {
            List<Measurement> measurements;

            if (onlyEnabledMeasurements)
            {
                measurements = new List<Measurement>();
                FolderList mainVariableFolderList = new FolderList(simulation, false);
                foreach (FolderElement variableFolderElement in mainVariableFolderList)
                {
                    foreach (Measurement measurement in variableFolderElement.GetFolder.Measurements)
                    {
                        // A measurement counts as enabled only when it has an OS task assigned.
                        if (measurement.OsTask != null)
                        {
                            measurements.Add(measurement);
                        }
                    }
                }
            }
            else // no filtering needed => call the short version without onlyEnabledMeasurements flag
            {
                measurements = MeasurementsList(simulation);
            }
            return measurements;
        }

        /// <summary>
        /// Extracts a list of <see cref="Measurement"/> entities from a <see cref="VariableFolder"/> list.
        /// </summary>
        /// <param name="variableFolderList">The <see cref="VariableFolder"/> list to extract the <see cref="Measurement"/> list from.</param>
        /// <returns>The list of <see cref="Measurement"/>s of the given list of <see cref="VariableFolder"/>s.</returns>
        public static List<Measurement> MeasurementsList(IEnumerable<VariableFolder> variableFolderList)
        {
            var measurements = new List<Measurement>();
            foreach (VariableFolder variableFolder in variableFolderList)
            {
                measurements.AddRange(variableFolder.Measurements);
            }
            return measurements;
        }

        /// <summary>
        /// Extracts the list of <see cref="Calibratable"/>s from a given <see cref="Simulation"/>.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the <see cref="Calibratable"/> list from.</param>
        /// <returns>The list of <see cref="Calibratable"/>s of the passed in simulation.</returns>
        public static List<Calibratable> CalibratablesList(Simulation simulation)
        {
            List<Calibratable> calibratables = new List<Calibratable>();

            FolderList mainVariableFolderList = new FolderList(simulation, false);
            foreach (FolderElement variableFolderElement in mainVariableFolderList)
            {
                calibratables.AddRange(variableFolderElement.GetFolder.Calibratables);
            }
            return calibratables;
        }

        /// <summary>
        /// Extracts a list of <see cref="Calibratable"/> entities from a <see cref="VariableFolder"/> list.
        /// </summary>
        /// <param name="variableFolderList">The <see cref="VariableFolder"/> list to extract the <see cref="Calibratable"/> list from.</param>
        /// <returns>The list of <see cref="Calibratable"/>s of the given list of <see cref="VariableFolder"/>s.</returns>
        public static List<Calibratable> CalibratablesList(IEnumerable<VariableFolder> variableFolderList)
        {
            var calibratables = new List<Calibratable>();
            foreach (VariableFolder variableFolder in variableFolderList)
            {
                calibratables.AddRange(variableFolder.Calibratables);
            }
            return calibratables;
        }

        /// <summary>
        /// Extracts the list of <see cref="StimulusVariable"/>s from a given <see cref="Simulation"/>.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the <see cref="StimulusVariable"/> list from.</param>
        /// <returns>The list of <see cref="StimulusVariable"/>s of the passed in simulation.</returns>
        public static List<StimulusVariable> StimulusVariablesList(Simulation simulation)
        {
            List<StimulusVariable> stimulusVariables = new List<StimulusVariable>();

            FolderList mainVariableFolderList = new FolderList(simulation, false);
            foreach (FolderElement variableFolderElement in mainVariableFolderList)
            {
                stimulusVariables.AddRange(variableFolderElement.GetFolder.StimulusVariables);
            }
            return stimulusVariables;
        }

        /// <summary>
        /// Extracts the list of <see cref="StimulusVariable"/>s from a given <see cref="Simulation"/> and takes the enabled stimulus variables into account, if the onlyEnabledStims flag is set accordingly.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the <see cref="StimulusVariable"/> list from.</param>
        /// <param name="onlyEnabledStimulusVariables">If true, only the enabled stimulus variables are add to the resulting list</param>
        /// <returns>The list of <see cref="StimulusVariable"/>s of the passed in simulation.</returns>
        public static List<StimulusVariable> StimulusVariablesList(Simulation simulation, bool onlyEnabledStimulusVariables)
        {
            List<StimulusVariable> stimulusVariables;
            if (onlyEnabledStimulusVariables)
            {
                stimulusVariables = new List<StimulusVariable>();
                FolderList mainVariableFolderList = new FolderList(simulation, false);
                foreach (FolderElement variableFolderElement in mainVariableFolderList)
                {
                    foreach (StimulusVariable stimulusVariable in variableFolderElement.GetFolder.StimulusVariables)
                    {
                        // A stimulus variable counts as enabled only when it has a signal
                        // generator assigned.
                        if (stimulusVariable.SignalGenerator != null)
                        {
                            stimulusVariables.Add(stimulusVariable);
                        }
                    }
                }
            }
            else // no filtering needed => call the short version without onlyEnabledStimulusVariables flag
            {
                stimulusVariables = StimulusVariablesList(simulation);
            }
            return stimulusVariables;
        }

        /// <summary>
        /// Extracts a list of <see cref="StimulusVariable"/> entities from a <see cref="VariableFolder"/> list.
        /// </summary>
        /// <param name="variableFolderList">The <see cref="VariableFolder"/> list to extract the <see cref="StimulusVariable"/> list from.</param>
        /// <returns>The list of <see cref="StimulusVariable"/>s of the given list of <see cref="VariableFolder"/>s.</returns>
        public static List<StimulusVariable> StimulusVariablesList(IEnumerable<VariableFolder> variableFolderList)
        {
            var stimVars = new List<StimulusVariable>();
            foreach (VariableFolder variableFolder in variableFolderList)
            {
                stimVars.AddRange(variableFolder.StimulusVariables);
            }
            return stimVars;
        }

        /// <summary>
        /// Extracts a filtered list of <see cref="StimulusVariable"/> entities from a <see cref="VariableFolder"/> list.
        /// </summary>
        /// <param name="variableFolderList">The <see cref="VariableFolder"/> list to extract the <see cref="StimulusVariable"/> list from.</param>
        /// <param name="vpu">The <see cref="Vpu"/> to add the <see cref="StimulusVariable"/>s for.</param>
        /// <returns>The list of <see cref="StimulusVariable"/>s of the given list of <see cref="VariableFolder"/>s.</returns>
        public static List<StimulusVariable> StimulusVariablesList(FolderList variableFolderList, Vpu vpu)
        {
            var stimVars = new List<StimulusVariable>();
            
            foreach (FolderElement variableFolder in variableFolderList)
            {
                foreach (StimulusVariable stimVar in variableFolder.GetFolder.StimulusVariables)
                {
                    // Variables without a VPU are skipped, so passing a null vpu returns an empty
                    // list.
                    if ((stimVar.Vpu != null) && (stimVar.Vpu == vpu))
                    {
                        stimVars.Add(stimVar);
                    }
                }
            }
            return stimVars;
        }


        /// <summary>
        /// Extracts the list of all <see cref="Measurement"/>s, <see cref="Calibratable"/>s and <see cref="StimulusVariable"/>s from a given <see cref="Simulation"/> and returns a list of measurements.
        /// </summary>
        /// <param name="simulation">The <see cref="Simulation"/> to extract the lists from.</param>
        /// <param name="calibratableList">Returns the <see cref="Calibratable"/>s of the passed in simulation.</param>
        /// <param name="stimulusVariablesList">Returns the <see cref="StimulusVariable"/>s of the passed in simulation.</param>
        /// <returns>The list of <see cref="Measurement"/>s of the passed in simulation.</returns>
        public static List<Measurement> ListAllEntitiesForTheSimulation(Simulation simulation, out List<Calibratable> calibratableList, out List<StimulusVariable> stimulusVariablesList)
        {
            lock (listLock)
            {
            // The simulation is passed through a static field because the worker methods take no
            // arguments.
            simulationEntity = simulation;

                Thread calibratableListRunner = new Thread(
                    delegate ()
                {
                     InitiateCalibratableList();
                });

                Thread stimulusVariableListRunner = new Thread(
                    delegate ()
                {
                    InitiateStimulusVariableList();
                });

                Thread measurementListRunner = new Thread(
                    delegate ()
                {
                     InitiateMeasurementsList();
                });
                
                // All three lists are built in parallel, and each thread writes only its own
                // field.
                calibratableListRunner.Start();
                stimulusVariableListRunner.Start();
                measurementListRunner.Start();
                
                // Joining all threads before reading the fields ensures each result has been
                // assigned.
                calibratableListRunner.Join();
                stimulusVariableListRunner.Join();
                measurementListRunner.Join();
            
            calibratableList = myCalibratableList;
            stimulusVariablesList = myStimulusVariableList;
            return myMeasurementList;
            }
        }

        private static void InitiateCalibratableList()
        {
            myCalibratableList = CalibratablesList(simulationEntity);
        }

        private static void InitiateStimulusVariableList()
        {
            myStimulusVariableList = StimulusVariablesList(simulationEntity);
        }
        
        private static void InitiateMeasurementsList()
        {
            myMeasurementList = MeasurementsList(simulationEntity);
        }

        /// <summary>
        /// Extracts all variable folders of a simulation and returns a list of copied folders.
        /// </summary>
        /// <param name="simulation">The simulation to extract the folders from.</param>
        /// <param name="copyToOriginFolderMap">Returns a dictionary with the copied folder to original folder mapping.</param>
        /// <returns>List of copied folders.</returns>
        public static List<VariableFolder> CopyAllFoldersForTheSimulation(Simulation simulation,
                                                                          out IDictionary<Guid, VariableFolder> copyToOriginFolderMap)
        {
            // Folders are keyed by name so that copies with duplicate names can be detected and
            // renamed.
            var copiedFolders = new Dictionary<string, VariableFolder>();
            copyToOriginFolderMap = new Dictionary<Guid, VariableFolder>();

            if (simulation != null)
            {
                FolderList folderList = new FolderList(simulation);

                if (folderList.Count > 0)
                {
                    // The copied-folder map is recreated here, replacing the empty one made above;
                    // the two are equivalent.
                    copiedFolders = new Dictionary<string, VariableFolder>();

                    foreach (FolderElement folderElement in folderList)
                    {
                        var copiedFolder = folderElement.GetFolder.DeepCopy() as VariableFolder;
                        // A copy that is not a VariableFolder is dropped and never appears in
                        // either result.
                        if (copiedFolder != null)
                        {
                            if (!copiedFolders.ContainsKey(copiedFolder.Name))
                            {
                                copiedFolders.Add(copiedFolder.Name,copiedFolder);
                                // The map is keyed by the copy's Id, so callers can trace each
                                // copy back to the folder it was copied from.
                                copyToOriginFolderMap.Add(copiedFolder.Id, folderElement.GetFolder);
                            }
                            else  // set new name
                            {
                                // Suffixes accumulate on each attempt rather than replacing the
                                // last one: "A" becomes "A0", then "A01", then "A012". After 10000
                                // failed attempts the folder is silently left out.
                                for (int cIx = 0; cIx < 10000; ++cIx)
                                {
                                    copiedFolder.Name = copiedFolder.Name + cIx.ToString(CultureInfo.InvariantCulture);
                                    if (!copiedFolders.ContainsKey(copiedFolder.Name)) // unique name found => abort changing the name
                                    {
                                        copiedFolders.Add(copiedFolder.Name,copiedFolder);
                                        copyToOriginFolderMap.Add(copiedFolder.Id, folderElement.GetFolder);
                                        break;
                                    }
                                }
                            }
                        }
                    }
                }
            }
            List<VariableFolder> varList = new List<VariableFolder>();
            varList.AddRange(copiedFolders.Values);
            // Pruning runs on the copies only, after all of them are made, so the original folders
            // keep their disabled variables.
            DeleteDisabledStimulusVariable(varList);
            DeleteDisabledMeasurements(varList);
            return varList;
        }

        private static void DeleteDisabledStimulusVariable(IEnumerable<VariableFolder> folderList)
        {
            foreach (VariableFolder variableFolder in folderList)
            {
                int stimulusVariableIx = 0;
                // The index only advances when nothing is deleted; this assumes Delete removes the
                // item from the list, otherwise the loop would not end.
                while (stimulusVariableIx < variableFolder.StimulusVariables.Count)
                {
                    if (variableFolder.StimulusVariables[stimulusVariableIx].SignalGenerator == null)
                    {
                        variableFolder.StimulusVariables[stimulusVariableIx].Delete();
                    }
                    else
                    {
                        stimulusVariableIx++;
                    }
                }
            }
        }

        private static void DeleteDisabledMeasurements(IEnumerable<VariableFolder> folderList)
        {
            foreach (VariableFolder variableFolder in folderList)
            {
                int measurementIx = 0;
                // Same pattern as above: a deleted measurement shifts the next one into the
                // current index, so the index stays put.
                while (measurementIx < variableFolder.Measurements.Count)
                {
                    if (variableFolder.Measurements[measurementIx].OsTask == null)
                    {
                        variableFolder.Measurements[measurementIx].Delete();
                    }
                    else
                    {
                        measurementIx++;
                    }
                }
            }
        }
    }
}
