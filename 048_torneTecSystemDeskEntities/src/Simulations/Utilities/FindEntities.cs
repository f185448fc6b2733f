namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Globalization;
    using System.IO;
    using System.Linq;

    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.Simulations.Messages;
    using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Entities.Topology;

    using torneTec.SystemDesk.Core;
    using Measurement = torneTec.SystemDesk.Entities.Simulations.Measurement;

    /// <summary>
    /// This class is contains helper methods that help to find entities.
    /// </summary>
    public static class FindEntities
    {
        /// <summary>
        /// Finds the <see cref="EcuConfiguration"/> for a <see cref="Vpu"/>.
        /// </summary>
        /// <param name="vpu">The <see cref="Vpu"/>.</param>
        /// <returns>Returns the <see cref="EcuConfiguration"/> if exist, otherwise <b>null</b>.</returns>
        public static EcuConfiguration FindEcuConfiguration(Vpu vpu)
        {
            EcuConfiguration result = null;

            if (vpu.EcuConfiguration != null)
            {
                result = vpu.EcuConfiguration;
            }

            return result;
        }

        /// <summary>
        /// Finds the <see cref="EcuInstanceValue"/> of a <see cref="Vpu"/>.
        /// </summary>
        /// <param name="vpu">The <see cref="Vpu"/>.</param>
        /// <returns>Returns the <see cref="EcuInstanceValue"/> if exist, otherwise <b>null</b>.</returns>
        public static EcuInstanceValue FindEcu(Vpu vpu)
        {
            EcuInstanceValue result = null;

            EcuConfiguration ecuConfiguration = FindEcuConfiguration(vpu);
            if (ecuConfiguration != null)
            {
                result = ecuConfiguration.Owner as EcuInstanceValue;
            }

            return result;
        }

        /// <summary>
        /// Finds the <see cref="EcuInstanceValue"/> of a <see cref="EcuConfiguration"/>.
        /// </summary>
        /// <param name="ecuConfiguration">The <see cref="EcuConfiguration"/>.</param>
        /// <returns>Returns the <see cref="EcuInstanceValue"/> if exist, otherwise <b>null</b>.</returns>
        public static EcuInstanceValue FindEcu(EcuConfiguration ecuConfiguration)
        {
            EcuInstanceValue result = null;

            if (ecuConfiguration != null)
            {
                result = ecuConfiguration.Owner as EcuInstanceValue;
            }

            return result;
        }

        /// <summary>
        /// Finds all communication ports of an <see cref="EcuInstanceValue"/>.
        /// </summary>
        /// <param name="vpu">The <see cref="Vpu"/>.</param>
        /// <returns>Returns the list of all communication ports.</returns>
        public static IEntityList<CommunicationControllerValue> FindEcuCommunicationPorts(Vpu vpu)
        {
            // Null means no ECU was found. An ECU that has no controllers returns its own list,
            // not null.
            IEntityList<CommunicationControllerValue> result = null;

            EcuInstanceValue ecu = FindEcu(vpu);
            if (ecu != null)
            {
                result = ecu.CommunicationControllers;
            }

            return result;
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(VariableFolder folder)
        {
            return folder.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(Vpu vpu)
        {
            return vpu.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(SimulationGroup simulationGroup)
        {
            return simulationGroup.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(Simulation simulation)
        {
            return simulation.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(SimulationEntityBase simulationOrSimulationGroup)
        {
            return simulationOrSimulationGroup.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(Result result)
        {
            return result.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(Measurement entity)
        {
            return entity.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(Calibratable entity)
        {
            return entity.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(StimulusVariable entity)
        {
            return entity.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(MeasCalStimVariableBase entity)
        {
            return entity.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(SignalGenerator entity)
        {
            return entity.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(SimulationSystem simulationSystem)
        {
            return simulationSystem.Experiment();
        }

        [Obsolete("Use extension method simulationBase.Experiment()", true)]
        public static Experiment FindExperiment(ExperimentPanel panel)
        {
            return panel.Experiment();
        }

        /// <summary>
        /// Get a vpu for an ecu configuration.
        /// If no matching vpu is found, it creates automatically a new one
        /// and set the experiment to this one (all other vpus of this experiment will be
        /// set to the state inactive).
        /// </summary>
        /// <param name="experiment">
        /// The experiment
        /// </param>
        /// <param name="configurationList">
        /// The configuration list.
        /// </param>
        /// <returns>
        ///  The vpu.
        /// </returns>
        [SuppressMessage(
            "Microsoft.Reliability",
            "CA2000:Dispose objects before losing scope",
            Justification = "Required because of SystemDesk Code Generator.")]
        private static Vpu GetVpuForEcuConfiguration(Experiment experiment, IEntityList<EcuConfiguration> configurationList)
        {
            Vpu vpu = null;

            SimulationSystem simSys = experiment.SimulationSystem;

            IEntityList<Vpu> reqVpus = simSys.Vpus;

            // An existing VPU is reused when its ECU configuration is any member of the list. The
            // first VPU in the simulation system's order wins.
            foreach (Vpu currentVpu in reqVpus)
            {
                if (currentVpu.EcuConfiguration != null)
                {
                    for (int i = 0; i < configurationList.Count; i++)
                    {
                        if (configurationList[i] == currentVpu.EcuConfiguration)
                        {
                            return currentVpu;
                        }
                    }
                }
            }

            // A new VPU is added before any name is accepted. If no configuration has a name that
            // can be set, the new VPU stays in the system and the method returns null.
            vpu = simSys.AddNewVpu();

            for (int i = 0; i < configurationList.Count; i++)
            {
                string name;
                // The new VPU takes the name and configuration of the first configuration whose
                // name can be read and applied. Later configurations are not tried after that.
                if (configurationList[i].TryGetName(out name))
                {
                    if (vpu.TrySetNameInternal(name))
                    {
                        vpu.EcuConfiguration = configurationList[i];

                        return vpu;
                    }
                }
            }

            return null;
        }

        public static void MakeExperimentActive(Experiment activateExperiment)
        {
            // Nothing changes unless the target experiment is writeable. When it is, every other
            // experiment in the project is marked inactive, so at most one stays active.
            if (activateExperiment.CheckIsWriteable())
            {
                if (!activateExperiment.IsActiveExperiment)
                {
                    activateExperiment.IsActiveExperiment = true;
                }

                foreach (Experiment experiment in activateExperiment.GetProject().GetAllExperiments())
                {
                    if (experiment != activateExperiment)
                    {
                        experiment.IsActiveExperiment = false;
                    }
                }
            }
        }

        /// <summary>
        /// Finds the <see cref="SimulationSystem"/> for the specified extended interface.
        /// </summary>
        /// <param name="system">
        /// The owner system of the <see cref="SimulationSystem"/> that should be found.
        /// </param>
        /// <returns>
        /// The found <see cref="SimulationSystem"/>. <c>Null</c> if no <see cref="SimulationSystem"/>
        /// of the <paramref name="system"/> could be found.
        /// </returns>
        public static SimulationSystem FindSimulationSystem(SystemValue system)
        {
            SimulationSystem simulationSystem = null;

            // Only the first experiment of the system is looked at. The result is null when the
            // system has no experiments.
            if (system.Experiments.Count > 0)
            {
                simulationSystem = system.Experiments[0].SimulationSystem;
            }

            return simulationSystem;
        }

        /// <summary>
        /// Finds the <see cref="SimulationGroup"/> for the specified <see cref="Simulation"/>.
        /// </summary>
        /// <param name="simulation">the simulation.</param>
        /// <returns>found <see cref="SimulationGroup"/> or <c>null</c>.</returns>
        public static SimulationGroup FindSimulationGroup(Simulation simulation)
        {
            SimulationGroup returnValue = null;

            BaseElement owner = simulation.Owner;
            if (owner is SimulationGroup)
            {
                returnValue = owner as SimulationGroup;
            }

            return returnValue;
        }

        /// <summary>
        /// Finds the <see cref="Configuration"/> of the specified <see cref="Simulation"/>.
        /// First it looks in the given <paramref name="simulation"/>. When there is no <see cref="Configuration"/>
        /// it looks in the <see cref="SimulationGroup"/>. When there is again no <see cref="Configuration"/>
        /// it looks in the <see cref="Experiment"/>. 
        /// </summary>
        /// <param name="simulation">The simulation.</param>
        /// <returns>Simulation configuration.</returns>
        public static Configuration FindSimulationConfiguration(Simulation simulation)
        {
            var configuration = simulation.Configuration;

            if (configuration == null)
            {
                var simulationGroup = FindSimulationGroup(simulation);
                // A simulation outside a group falls straight back to its experiment's
                // configuration. A grouped simulation checks the group first.
                if (simulationGroup == null)
                {
                    var experiment = simulation.Experiment();
                    configuration = experiment.Configuration;
                }
                else
                {
                    configuration = FindSimulationConfiguration(simulationGroup);
                }
            }

            return configuration;
        }

        /// <summary>
        /// Finds <see cref="Configuration"/> of the specified <see cref="SimulationGroup"/>.
        /// First it looks in the <paramref name="simulationGroup"/> itself. When there is
        /// no <see cref="Configuration"/> then it looks in the <see cref="Experiment"/>.
        /// </summary>
        /// <param name="simulationGroup">Simulations configuration</param>
        /// <returns>The simulation's configuration</returns>
        public static Configuration FindSimulationConfiguration(SimulationGroup simulationGroup)
        {
            Configuration configuration = null;

            if (simulationGroup != null)
            {
                configuration = simulationGroup.Configuration;

                if (configuration == null)
                {
                    var experiment = simulationGroup.Experiment();
                    configuration = experiment.Configuration; 
                }
            }

            return configuration;
        }

        /// <summary>
        /// Finds <see cref="Configuration"/> of the specified <see cref="Experiment"/>.
        /// </summary>
        /// <param name="experiment">Experiments configuration</param>
        /// <returns>The experiment's configuration</returns>
        [Obsolete("Use experiment.Configuration", true)]
        public static Configuration FindSimulationConfiguration(Experiment experiment)
        {
            Configuration configuration = null;

            if (experiment != null)
            {
                configuration = experiment.Configuration;
            }

            return configuration;
        }

        /// <summary>
        /// Checks if specified configuration is under an experiment or 
        /// under a simulation group.
        /// </summary>
        /// <param name="configuration">
        /// The configuration.
        /// </param>
        /// <returns>
        /// returns true if under an experiment otherwise false.
        /// </returns>
        public static bool CheckIfConfigurationIsUnderExperiment(Configuration configuration)
        {
            // Any owner other than an experiment, including a simulation group or null, gives
            // false.
            BaseElement owner = configuration.Owner;

            bool returnValue = false;

            if (owner is Experiment)
            {
                returnValue = true;
            }

            return returnValue;
        }

        /// <summary>
        /// Checks if the <paramref name="variableFolder"/> is under an result node or clone folder.
        /// </summary>
        /// <param name="variableFolder">folder to check</param>
        /// <returns>true if folder is under variables folder</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(VariableFolder variableFolder)
        {
            return variableFolder.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="measurement"/> is under an result node or clone folder.
        /// </summary>
        /// <param name="measurement">Measurement to check.</param>
        /// <returns>True if measurement is under variables folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(Measurement measurement)
        {
            return measurement.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="stimulusVariable"/> is under an result node or clone folder.
        /// </summary>
        /// <param name="stimulusVariable">Stimulus to check.</param>
        /// <returns>True if stimulus is under variables folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(StimulusVariable stimulusVariable)
        {
            return stimulusVariable.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="calibratable"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="calibratable">Calibratable to check.</param>
        /// <returns>True if calibratable is under variables folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(Calibratable calibratable)
        {
            return calibratable.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="measurement"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="measurement">Measurement to check.</param>
        /// <returns>True if measurement is under a result node or clone folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(MeasCalStimVariableBase measurement)
        {
            return measurement.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="signalGenerator"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="signalGenerator">The signal Generator to check.</param>
        /// <returns>True if signalGenerator is under a result node or clone folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(SignalGenerator signalGenerator)
        {
            return signalGenerator.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="configuration"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="configuration">Configuration to check.</param>
        /// <returns>True if configuration is under a result node or a clone folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(Configuration configuration)
        {
            return configuration.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="vpuPort"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="vpuPort">Vpu port to check.</param>
        /// <returns>True if vpu port is under a result node or clone folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(VpuPort vpuPort)
        {
            return vpuPort.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="vpu"/> is under a result node or clone folder.
        /// </summary>
        /// <param name="vpu">The vpu to check.</param>
        /// <returns>True if vpu is under a result node or clone folder.</returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(Vpu vpu)
        {
            return vpu.IsUnderResultNode();
        }

        /// <summary>
        /// Checks if the <paramref name="simulationSystem"/> is under the result node or clone folder.
        /// </summary>
        /// <param name="simulationSystem">
        /// The <paramref name="simulationSystem"/> to check.
        /// </param>
        /// <returns>
        /// True if <paramref name="simulationSystem"/> is under a clone folder or result node.
        /// </returns>
        [Obsolete("Use entity.IsUnderResultNode().", true)]
        public static bool CheckIfEntityIsUnderAResultNode(SimulationSystem simulationSystem)
        {
            return simulationSystem.IsUnderResultNode();
        }

        /// <summary>
        /// Excludes the <paramref name="entity"/> from validation if the entity is under a
        /// Result Node or under the FolderClon.
        /// </summary>
        /// <param name="entity">The entity that is to check.</param>
        /// <returns>True if entity is excluded from validation, otherwise false.</returns>
        [Obsolete("(MaxM) Use simulationBase.IsUnderResultNode()", true)]
        public static bool ExcludeEntityFromValidation(BaseElement entity)
        {
            var simEntity = entity as SimulationBase;
            return simEntity != null && simEntity.IsUnderResultNode();
        }

        public static bool CheckIfTwoEntitiesAreUnderOneExperiment(
            NamedEntity entityOne,
            NamedEntity entityTwo)
        {
            var entityOneBase = entityOne as SimulationBase;
            var entityTwoBase = entityTwo as SimulationBase;

            // Both entities must be simulation entities. Two null experiments also compare as
            // equal here.
            return entityOneBase != null
                   && entityTwoBase != null
                   && entityOneBase.Experiment() == entityTwoBase.Experiment();
        }

        public static bool CheckIfSwaElementIsMappedToVpu(BaseElement swaElement, Vpu vpu)
        {
            // Null arguments return false without submitting a message.
            if (swaElement == null || vpu == null)
            {
                return false;
            }

            bool result = false;

            SoftwareComponentValue swc = null;

            if (swaElement is DataElementValue)
            {
                swc = FindSoftwareComponentValue(swaElement as DataElementValue);
            }
            else if (swaElement is OperationArgumentValue)
            {
                swc = FindSoftwareComponentValue(swaElement as OperationArgumentValue);
            }

            if (swc != null)
            {
                // A mapped component must sit on an ECU that lists this VPU's configuration. An
                // unmapped one must be a direct component of that configuration's software
                // composition.
                if (swc.IsMapped())
                {
                    var ecu = swc.Ecu;
                    if (ecu.EcuConfigurations.Contains(vpu.EcuConfiguration))
                    {
                        result = true;
                    }
                }
                else
                {
                    // SWC is noch not mapped. Find out if SWC could be mapped on given VPU
                    if (vpu.EcuConfiguration != null && vpu.EcuConfiguration.EcuSWComposition != null)
                    {
                        foreach (SoftwareComponentValue composedSWC in vpu.EcuConfiguration.EcuSWComposition.ComponentValues)
                        {
                            if (swc == composedSWC)
                            {
                                result = true;
                            }
                        }
                    }
                }
            }
            
            // Any false result, including when the element type is not supported, submits a
            // message before returning.
            if (!result)
            {
                new SwaElementNotOnVpuMessage().Submit();
            }

            return result;
        }

        /// <summary>
        /// Finds the result for calibratable.
        /// </summary>
        /// <param name="calibratable">
        /// The calibratable.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(Calibratable calibratable)
        {
            return calibratable.Result();
        }

        /// <summary>
        /// Finds the result for stimulus variable.
        /// </summary>
        /// <param name="stimulus">
        /// The stimulus variable.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(StimulusVariable stimulus)
        {
            return stimulus.Result();
        }

        /// <summary>
        /// Finds the result for measurement.
        /// </summary>
        /// <param name="measurement">
        /// The measurement.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(Measurement measurement)
        {
            return measurement.Result();
        }

        /// <summary>
        /// Finds the result for measurement.
        /// </summary>
        /// <param name="measurement">
        /// The measurement.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(MeasCalStimVariableBase measurement)
        {
            return measurement.Result();
        }

        /// <summary>
        /// Finds the result for signal generator.
        /// </summary>
        /// <param name="signalGenerator">
        /// The signal generator.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(SignalGenerator signalGenerator)
        {
            return signalGenerator.Result();
        }

        /// <summary>
        /// Finds the result for configuration.
        /// </summary>
        /// <param name="configuration">
        /// The configuration.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        /// <remarks>
        /// A result or a clone folder.
        /// </remarks>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(Configuration configuration)
        {
            return configuration.Result();
        }

        /// <summary>
        /// Finds the result for configuration.
        /// </summary>
        /// <param name="variableFolder">
        /// The variableFolder.
        /// </param>
        /// <returns>
        /// The result or null if entity is not under result.
        /// </returns>
        [Obsolete("(MaxM) Use simulationEntity.Result() instead.", true)]
        public static Result FindResultForEntity(VariableFolder variableFolder)
        {
            return variableFolder.Result();
        }

        /// <summary>
        /// Finds all measurements for a result.
        /// </summary>
        /// <param name="result">
        /// The result.
        /// </param>
        /// <returns>
        /// List of all measurements.
        /// </returns>
        public static List<Measurement> FindMeasurementsForResult(Result result)
        {
            var measurements = new List<Measurement>();

            if (result != null && result.VariablesFolders != null)
            {
                // Measurements from all variable folders of the result are gathered, in folder
                // order. A null result gives an empty list.
                foreach (VariableFolder variableFolder in result.VariablesFolders)
                {
                    foreach (Measurement measurement in variableFolder.Measurements)
                    {
                        measurements.Add(measurement);
                    }
                }
            }

            return measurements;
        }

        /// <summary>
        /// Finds a osTaskContainer of an ecu configuration. 
        /// </summary>
        /// <param name="swc">The software component values.</param>
        /// <param name="entity">
        /// The entity
        /// </param>
        /// <param name="vpu">The Vpu that was found. Null of no Vpu exists.</param>
        /// <returns>
        /// EcuConfiguration Container of OsTask.
        /// </returns>
        public static EcuConfigurationContainer FindOsTask(
          SoftwareComponentValue swc, ValueElement entity, out Vpu vpu)
        {
            EcuConfigurationContainer osTaskContainer = null;

            vpu = null;
            if (entity == null)
            {
                return osTaskContainer;
            }

            #region set experiment

            Experiment experiment;
            // Simulation entities use their own experiment. Any other entity falls back to the
            // project's active experiment.
            var baseElement = entity as SimulationBase;
            if (baseElement != null)
            {
                experiment = baseElement.Experiment();
            }
            else
            {
                experiment = entity.GetProject().GetActiveExperiment();
            }

            #endregion
            if (experiment == null)
            {
                return null;
            }

            SystemValue system = entity.OwnerSystemValue;

            // For a mapped component, a VPU is looked up or created only when the ECU has
            // configurations. Otherwise no VPU and no task container are returned.
            if (swc.Ecu != null)
            {
                EcuInstanceValue ecu = swc.Ecu;

                if (ecu.EcuConfigurations.Count > 0)
                {
                    vpu = GetVpuForEcuConfiguration(experiment, ecu.EcuConfigurations);
                    var rasterList = new MeasurementRasterList(vpu);
                    osTaskContainer = rasterList.DefaultTaskContainer;
                }
            }
            else
            {
                // For an unmapped component, the ECU whose configuration has this component's
                // owner as its software composition is used. The break only leaves the inner loop,
                // so a later matching ECU replaces the VPU and task found earlier.
                foreach (EcuInstanceValue ecu in system.HardwareTopology.Ecus)
                {
                    foreach (EcuConfiguration currentEcuConfiguration in ecu.EcuConfigurations)
                    {
                        if (currentEcuConfiguration.EcuSWComposition != null
                             && (swc.Owner == currentEcuConfiguration.EcuSWComposition)
                             && ecu.EcuConfigurations.Count > 0)
                        {
                            vpu = GetVpuForEcuConfiguration(experiment, ecu.EcuConfigurations);

                            var rasterList = new MeasurementRasterList(vpu);
                            osTaskContainer = rasterList.DefaultTaskContainer;
                            break;
                        }
                    }
                }
            }

            return osTaskContainer;
        }
        /// <summary>
        /// Finds a sub container defined by its definition reference ending.
        /// </summary>
        /// <param name="container">The start routing.</param>
        /// <param name="referenceEnding">Definition reference of container that should be found.</param>
        /// <returns>
        /// The searched container or null.
        /// </returns>
        internal static EcuConfigurationContainer FindSubcontainer(EcuConfigurationContainer container, string referenceEnding)
        {
            EcuConfigurationContainer foundContainer = null;
            if (container != null)
            {

                foreach (EcuConfigurationContainer subContainer in container.SubContainers)
                {
                    if (subContainer.DefinitionReference.EndsWith(referenceEnding))
                    {
                        foundContainer = subContainer;
                        break;
                    }
                }
            }

            return foundContainer;
        }

        /// <summary>
        /// Finds a sub containers defined by its definition reference ending.
        /// </summary>
        /// <param name="moduleConfiguration">The start configuration where you want to find sub containers.</param>
        /// <param name="nameEnding">Last name.</param>
        /// <returns>The target containers.</returns>
        internal static IEnumerable<EcuConfigurationContainer> FindSubcontainers(ModuleConfiguration moduleConfiguration, string nameEnding)
        {
            if (moduleConfiguration != null)
            {
                return FindSubcontainers(moduleConfiguration.Container, nameEnding);
            }

            return new List<EcuConfigurationContainer>();
        }

        /// <summary>
        /// Finds a sub containers defined by its definition reference ending.
        /// </summary>
        /// <param name="container">The start container where you want to find sub containers.</param>
        /// <param name="nameEnding">Last name.</param>
        /// <returns>The target containers.</returns>
        internal static IEnumerable<EcuConfigurationContainer> FindSubcontainers(EcuConfigurationContainer container, string nameEnding)
        {
            // The container must not be null. Only the overload that takes a module configuration
            // checks for it.
            return FindSubcontainers(container.SubContainers, nameEnding);
        }

        /// <summary>
        /// Finds sub container within the specified <paramref name="containers"/> list.
        /// </summary>
        /// <param name="containers">Container list that should be parsed.</param>
        /// <param name="referenceEnding">Definition reference ending to find.</param>
        /// <returns>The found containers or empty list.</returns>
        private static IEnumerable<EcuConfigurationContainer> FindSubcontainers(
            IEnumerable<EcuConfigurationContainer> containers, string referenceEnding)
        {
            var foundContainers = new List<EcuConfigurationContainer>();

            if (containers != null)
            {
                foreach (var subContainer in containers)
                {
                    // Unlike GetSubContainers, this does not guard against a null definition
                    // reference, so such an entry throws.
                    if (subContainer.DefinitionReference.EndsWith(referenceEnding))
                    {
                        foundContainers.Add(subContainer);
                    }
                }
            }

            return foundContainers;
        }

        /// <summary>
        /// Finds a module of the specified definition reference within the specified list.
        /// </summary>
        /// <param name="modules">Module configuration list.</param>
        /// <param name="referenceEnding">Definition reference ending.</param>
        /// <returns>The found module configuration or null.</returns>
        internal static ModuleConfiguration FindModuleContainer(
            IEnumerable<ModuleConfiguration> modules, 
            string referenceEnding)
        {
            ModuleConfiguration foundContainer = null;

            if (modules != null)
            {
                foreach (var module in modules)
                {
                    if (module.DefinitionReference.EndsWith(referenceEnding))
                    {
                        foundContainer = module;
                        break;
                    }
                }
            }

            return foundContainer;
        }
        
        /// <summary>
        /// Finds a referenced container of the specified <paramref name="container"/>.
        /// </summary>
        /// <param name="container">Container.</param>
        /// <param name="definitionReferenceEnding">References definition reference ending.</param>
        /// <returns>The found container or <c>null</c>.</returns>
        internal static EcuConfigurationContainer FindContainerReference(
            EcuConfigurationContainer container, 
            string definitionReferenceEnding)
        {
            EcuConfigurationContainer foundContainer = null;

            if (container != null)
            {
                foreach (var reference in container.ReferenceValues)
                {
                    // The loop does not stop on a match, so a later matching reference overwrites
                    // an earlier result. That includes overwriting it with null.
                    if (reference.GetDefinitionReference().EndsWith(definitionReferenceEnding))
                    {
                        foundContainer = reference.GetValueTarget() as EcuConfigurationContainer;
                        // If the reference does not resolve directly, the code falls back to
                        // searching by target path under the parent module whose definition
                        // reference ends with "Os". This throws if the container has no such
                        // parent module.
                        if (foundContainer == null)
                        {
                            var parentModuleConfiguration = FindParentModuleConfiguration(container, "Os");
                            foreach (var rootContainer in parentModuleConfiguration.Container)
                            {
                                foundContainer = FindContainerByName(rootContainer, reference.GetValuePath());
                                if (foundContainer != null)
                                {
                                    break;
                                }
                            }                            
                        }
                    }
                }
            }

            return foundContainer;
        }

        /// <summary>
        /// Finds the <see cref="EcuConfigurationContainer"/> in the specified <paramref name="rootContainer"/>
        /// by using the specified path <paramref name="name"/>.
        /// </summary>
        /// <param name="rootContainer">Root container.</param>
        /// <param name="name">AR path or subpath of a container.</param>
        /// <returns>The found container or <c>null</c> if not found.</returns>
        private static EcuConfigurationContainer FindContainerByName(
            EcuConfigurationContainer rootContainer, 
            string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }

            EcuConfigurationContainer foundContainer = null;

            // The match uses EndsWith, so a short path can match a longer path that ends the same
            // way. The search is depth-first, and the first hit wins.
            if (rootContainer.ARPath.EndsWith(name))
            {
                foundContainer = rootContainer;
            }
            else
            {
                foreach (var subContainer in rootContainer.SubContainers)
                {
                    foundContainer = FindContainerByName(subContainer, name);
                    if (foundContainer != null)
                    {
                        break;
                    }
                }
            }

            return foundContainer;
        }

        /// <summary>
        /// Finds the sample time of the specified <paramref name="osTaskContainer"/>.
        /// </summary>
        /// <param name="osTaskContainer">The OS Task container.</param>
        /// <returns>The found cycle time or <see cref="double.NaN"/>.</returns>
        internal static double FindSampleTimeForOsTask(
            EcuConfigurationContainer osTaskContainer)
        {
            var osModuleConfiguration = FindParentModuleConfiguration(osTaskContainer, "Os");
            if (osModuleConfiguration != null)
            {
                return FindSampleTimeForOsTask(osModuleConfiguration, osTaskContainer);
            }

            return double.NaN;
        }

        /// <summary>
        /// Finds the sample time of the specified <paramref name="osTaskContainer"/>.
        /// </summary>
        /// <param name="osConfiguration">OS Configuration.</param>
        /// <param name="osTaskContainer">The OS Task container.</param>
        /// <returns>The found cycle time or <see cref="double.NaN"/>.</returns>
        internal static double FindSampleTimeForOsTask(
            ModuleConfiguration osConfiguration,
            EcuConfigurationContainer osTaskContainer)
        {
            var cycleTime = double.NaN;
            EcuConfigurationContainer alarmContainer = null;

            int count = 0;
            foreach (var alarmCycleCandidateContainer in GetAlarmContainers(osConfiguration))
            {
                var alarmAutostartContainter = FindSubcontainer(alarmCycleCandidateContainer, "OsAlarmAction");
                var alarmActivateTask = FindSubcontainer(alarmAutostartContainter, "OsAlarmActivateTask");
                if (alarmActivateTask != null)
                {
                    var osTaskContainerRef = FindContainerReference(alarmActivateTask, "OsAlarmActivateTaskRef");
                    if (osTaskContainerRef != null && osTaskContainerRef == osTaskContainer)
                    {
                        var tmpCycleTime = GetAlarmCycleTime(alarmCycleCandidateContainer);
                        // NaN here means the alarm has no autostart container or its cycle text
                        // could not be parsed. Negative infinity, which marks a missing or
                        // non-positive cycle, still gets through this check and can be counted.
                        if (!double.IsNaN(tmpCycleTime))
                        {
                            var osAlarmAutostart = GetSubContainers(alarmCycleCandidateContainer.SubContainers, "OsAlarmAutostart").FirstOrDefault();

                            if (osAlarmAutostart != null)
                            {
                                var appModeRef = GetReferenceValue(osAlarmAutostart, "OsAlarmAppModeRef");
                                // The alarm counts only when its autostart names an app mode.
                                // Alarms with no app mode reference are ignored even if they
                                // activate this task.
                                if (appModeRef != null && osConfiguration != null)
                                {
                                    var appMode = GetAppModeContainer(osConfiguration);

                                    if (CanUseAppMode(appMode, appModeRef))
                                    {
                                        alarmContainer = alarmCycleCandidateContainer;
                                        cycleTime = tmpCycleTime;

                                        count++;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            // If more than one target container is found use the "NotAvailable" tick.
            if (count > 1)
            {
                cycleTime = double.NegativeInfinity;
            }

            // Only a single, positive, parsed cycle time is scaled. NaN means no usable alarm was
            // found. Negative infinity means the value is ambiguous or has no valid cycle, and it
            // is passed through unchanged.
            if (!double.IsNaN(cycleTime) && !double.IsNegativeInfinity(cycleTime) && alarmContainer != null)
            {
                var counterContainer = FindContainerReference(alarmContainer, "CounterRef");

                if (counterContainer != null)
                {
                    var ticksPerBase = GetParameterValue(counterContainer, "OsCounterTicksPerBase");
                    var secondPerTick = GetParameterValue(counterContainer, "OsSecondsPerTick");

                    long longValue;
                    double doubleValue;

                    // Both counter parameters are parsed with the invariant culture. If either one
                    // is missing or cannot be parsed, the raw alarm cycle time is returned without
                    // scaling.
                    if (ticksPerBase != null
                        && secondPerTick != null
                        && long.TryParse(ticksPerBase.ValueString, NumberStyles.Integer, CultureInfo.InvariantCulture, out longValue)
                        && double.TryParse(secondPerTick.ValueString, NumberStyles.Float, CultureInfo.InvariantCulture, out doubleValue))
                    {
                        // Scales the alarm cycle by the counter: seconds = ticksPerBase *
                        // secondsPerTick * cycle. For example, 1 tick per base, 0.001 s per tick
                        // and an alarm cycle of 10 give 1 * 0.001 * 10 = 0.01 s.
                        cycleTime = longValue * doubleValue * cycleTime;
                    }
                }
            }

            return cycleTime;
        }

        /// <summary>
        /// Checks if the specified <paramref name="appMode"/> exists within the 
        /// specified <paramref name="appModeContainer"/>.
        /// </summary>
        /// <param name="appModeContainer">AppMode container that should be checked.</param>
        /// <param name="appMode">AppMode to check.</param>
        /// <returns><c>true</c> when appMode exists; otherwise <c>false</c>.</returns>
        private static bool CanUseAppMode(IEnumerable<EcuConfigurationContainer> appModeContainer, NamedObjectReference appMode)
        {
            var appModeRelevant = false;
            var appModeFound = false;

            EcuConfigurationContainer defaultappModeContainer = null;
            // A reference whose target does not resolve always counts as not relevant.
            if (appMode.GetValueTarget() != null)
            {
                // The scan stops at the first container named OSDEFAULTAPPMODE. Any matches after
                // it are not seen, and only the containers before it can set appModeFound.
                foreach (var appModeContainerItem in appModeContainer)
                {
                    if (appModeContainerItem.Name == "OSDEFAULTAPPMODE")
                    {
                        defaultappModeContainer = appModeContainerItem;
                        break;
                    }

                    if (appModeContainerItem.Equals(appMode.GetValueTarget()))
                    {
                        appModeFound = true;
                    }
                }

                // When a default app mode exists, it is the only mode that makes the alarm
                // relevant. Otherwise any listed app mode that equals the reference target will
                // do.
                if (defaultappModeContainer != null)
                {
                    if (defaultappModeContainer.Equals(appMode.GetValueTarget()))
                    {
                        appModeRelevant = true;
                    }
                }
                else
                {
                    if (appModeFound)
                    {
                        appModeRelevant = true;
                    }
                }
            }

            return appModeRelevant;
        }

        /// <summary>
        /// Gets the cycle time of the specified <paramref name="osAlarmContainer"/>.
        /// </summary>
        /// <param name="osAlarmContainer">The OS Alarm container.</param>
        /// <returns>Cycle time in seconds; otherwise <see cref="double.NaN"/>.</returns>
        private static double GetAlarmCycleTime(EcuConfigurationContainer osAlarmContainer)
        {
            var osAlarmAutostart = GetSubContainers(osAlarmContainer.SubContainers, "OsAlarmAutostart").FirstOrDefault();

            if (osAlarmAutostart == null)
            {
                return double.NaN;
            }

            var cycleTime = GetParameterValue(osAlarmAutostart, "OsAlarmCycleTime");

            if (cycleTime == null)
            {
                // A missing cycle parameter and a cycle of zero or less both return negative
                // infinity. This keeps them apart from NaN, which means no autostart container or
                // text that does not parse.
                return double.NegativeInfinity;
            }

            double time;
            // Thousands separators are allowed here, unlike in the counter parse. For example,
            // "1,000" parses as 1000.
            if (double.TryParse(cycleTime.ValueString, NumberStyles.Float | NumberStyles.AllowThousands, CultureInfo.InvariantCulture, out time))
            {
                if (time > 0.0d)
                {
                    return time;
                }
                
                return double.NegativeInfinity;
            }

            return double.NaN;
        }

        /// <summary>
        /// Finds the module configuration of a specified container.
        /// </summary>
        /// <param name="subContainer">The sub container.</param>
        /// <param name="definitionReferenceEnding">The reference ending.</param>
        /// <returns>The <see cref="ModuleConfiguration"/>.</returns>
        private static ModuleConfiguration FindParentModuleConfiguration(
            EcuConfigurationContainer subContainer, string definitionReferenceEnding)
        {
            var moduleConfiguration = subContainer.Owner as ModuleConfiguration;

            // This climbs owner links until it finds a module configuration whose reference ends
            // with the given text. It returns null once an owner is neither a module configuration
            // nor a container.
            if (moduleConfiguration != null && moduleConfiguration.ReferenceEndsWith(definitionReferenceEnding))
            {
                return moduleConfiguration;
            }

            var container = subContainer.Owner as EcuConfigurationContainer;

            if (container != null)
            {
                return FindParentModuleConfiguration(container, definitionReferenceEnding);
            }

            return null;
        }

        /// <summary>
        /// Gets all alarm containers from within a specified <paramref name="osConfiguration"/>.
        /// </summary>
        /// <param name="osConfiguration">The <see cref="ModuleConfiguration"/>.</param>
        /// <returns>All alarm containers.</returns>
        private static IEnumerable<EcuConfigurationContainer> GetAlarmContainers(ModuleConfiguration osConfiguration)
        {
            if (osConfiguration != null)
            {
                return GetSubContainers(osConfiguration.Container, "OsAlarm");
            }

            return new List<EcuConfigurationContainer>();
        }
        /// <summary>
        /// Gets the AppMode container from within a specified <paramref name="osConfiguration"/>.
        /// </summary>
        /// <param name="osConfiguration">The <see cref="ModuleConfiguration"/>.</param>
        /// <returns>All AppMode containers.</returns>
        private static IEnumerable<EcuConfigurationContainer> GetAppModeContainer(ModuleConfiguration osConfiguration)
        {
            if (osConfiguration != null)
            {
                return GetSubContainers(osConfiguration.Container, "OsAppMode");
            }

            return new List<EcuConfigurationContainer>();
        }
        /// <summary>
        /// Gets all containers of a <paramref name="containerList"/> whose
        /// definition reference ends with <paramref name="definitionReferenceEnding"/>.
        /// </summary>
        /// <param name="containerList">
        /// The container list to search in. Can be <c>null</c>, in this case the result
        /// is empty.
        /// </param>
        /// <param name="definitionReferenceEnding">
        /// The ending of definition reference.
        /// </param>
        /// <returns>
        /// The container whose definition reference ends with <paramref name="definitionReferenceEnding"/>.
        /// </returns>
        private static IEnumerable<EcuConfigurationContainer> GetSubContainers(
            IEnumerable<EcuConfigurationContainer> containerList, 
            string definitionReferenceEnding)
        {
            if (containerList != null)
            {
                foreach (var container in containerList)
                {
                    // Containers with an empty or null definition reference are skipped. The
                    // sequence is lazy, so it is built again each time it is enumerated.
                    if (!string.IsNullOrEmpty(container.DefinitionReference) 
                        && container.DefinitionReference.EndsWith(definitionReferenceEnding))
                    {
                        yield return container;
                    }
                }
            }
        }

        /// <summary>
        /// Gets the parameter value within the specified container defined by 
        /// its reference ending.
        /// </summary>
        /// <param name="container">Container of parameter values.</param>
        /// <param name="nameEnding">Definition reference ending.</param>
        /// <returns>Parameter value of the container or <c>null</c>.</returns>
        private static ParameterValue GetParameterValue(EcuConfigurationContainer container, string nameEnding)
        {
            ParameterValue parameterValue = null;

            if (container != null)
            {
                // Returns the first parameter whose definition reference ends with the given text.
                // A container with no match gives null.
                parameterValue = container.ParameterValues.FirstOrDefault(currentParameter => currentParameter.DefinitionReference.EndsWith(nameEnding));
            }

            return parameterValue;
        }

        /// <summary>
        /// Gets the reference value within the specified container defined by 
        /// its reference ending.
        /// </summary>
        /// <param name="container">Container of reference values.</param>
        /// <param name="nameEnding">Definition reference ending.</param>
        /// <returns>Reference value of the container or <c>null</c>.</returns>
        private static NamedObjectReference GetReferenceValue(EcuConfigurationContainer container, string nameEnding)
        {
            NamedObjectReference referenceValue = null;

            if (container != null)
            {
                referenceValue = container.ReferenceValues.FirstOrDefault(currentParameter => currentParameter.GetDefinitionReference().EndsWith(nameEnding));
            }

            return referenceValue;
        }

        /// <summary>
        /// Finds the vpu of a data element with consideration of the target of the ecu in
        /// the <see cref="SoftwareComponentValue"/> or the software component topology.
        /// </summary>
        /// <param name="dataElementValue">
        /// The data element value.
        /// </param>
        /// <param name="folderOrExperiment">
        /// The folder or experiment where to find the vpu. Must not be <c>null</c> or empty.
        /// </param>
        /// <returns>
        /// Found Vpu; otherwise <c>null</c>.
        /// </returns>
        public static Vpu FindVpu(DataElementValue dataElementValue, SimulationBase folderOrExperiment)
        {
            return FindVpu(dataElementValue.GetNextOwnerOfType<SoftwareComponentValue>(), folderOrExperiment);
        }

        /// <summary>
        /// Finds the vpu of a data element with consideration of the target of the ecu in
        /// the <see cref="SoftwareComponentValue"/> or the software component topology.
        /// </summary>
        /// <param name="operationArgumentValue">
        /// The operation argument value.
        /// </param>
        /// <param name="folderOrExperiment">
        /// The folder or experiment where to find the vpu. Must not be <c>null</c> or empty.
        /// </param>
        /// <returns>
        /// Found Vpu; otherwise <c>null</c>.
        /// </returns>
        public static Vpu FindVpu(OperationArgumentValue operationArgumentValue, SimulationBase folderOrExperiment)
        {
            return FindVpu(operationArgumentValue.GetNextOwnerOfType<SoftwareComponentValue>(), folderOrExperiment);
        }

        /// <summary>
        /// Finds the vpu of a calibration element with consideration of the target of the ecu in
        /// the <see cref="SoftwareComponentValue"/> or the software component topology.
        /// </summary>
        /// <param name="calibrationElementValue">
        /// The operation value.
        /// </param>
        /// <param name="folderOrExperiment">
        /// The folder or experiment where to find the vpu. Must not be <c>null</c> or empty.
        /// </param>
        /// <returns>
        /// Found Vpu; otherwise <c>null</c>.
        /// </returns>
        public static Vpu FindVpu(CalibrationElementValue calibrationElementValue, SimulationBase folderOrExperiment)
        {
            return FindVpu(calibrationElementValue.GetNextOwnerOfType<SoftwareComponentValue>(), folderOrExperiment); 
        }

        /// <summary>
        /// Finds the vpu of a calibration element with consideration of the target of the ecu in
        /// the <see cref="SoftwareComponentValue"/> or the software component topology.
        /// </summary>
        /// <param name="calibrationElementValue">
        /// The calibration element value.
        /// </param>
        /// <param name="folderOrExperiment">
        /// The folder or experiment where to find the vpu. Must not be <c>null</c> or empty.
        /// </param>
        /// <returns>
        /// Found Vpu; otherwise <c>null</c>.
        /// </returns>
        public static Vpu FindVpu(IBCalibrationParameterValue calibrationElementValue, SimulationBase folderOrExperiment)
        {
            return FindVpu(calibrationElementValue.GetNextOwnerOfType<SoftwareComponentValue>(), folderOrExperiment);
        }

        /// <summary>
        /// Finds the vpu of a <see cref="SoftwareComponentValue"/> with consideration of the ecu or 
        /// the Ecu topology.
        /// </summary>
        /// <param name="softwareComponentValue">
        /// The software component value.
        /// </param>
        /// <param name="folderOrExperiment">
        /// The folder or experiment where to find the vpu. Must not be <c>null</c> or empty.
        /// </param>
        /// <returns>
        /// Found Vpu; otherwise <c>null</c>.
        /// </returns>
        public static Vpu FindVpu(SoftwareComponentValue softwareComponentValue, SimulationBase folderOrExperiment)
        {
            if (softwareComponentValue == null)
            {
                return null;
            }

            var experiment = folderOrExperiment.Experiment();
            if (experiment == null)
            {
                return null;
            }

            var system = experiment.OwnerSystemValue;
            if (system == null)
            {
                return null;
            }

            // A mapped component goes straight to its ECU. An unmapped one is matched through the
            // ECU configurations' software compositions, as described below.
            if (softwareComponentValue.IsMapped())
            {
                // SWC is mapped so we can find the ECU the swc is mapped to
                var ecu = softwareComponentValue.Ecu;

                // An ECU with no configurations gives null. Without this check,
                // GetVpuForEcuConfiguration would add a new VPU and get nothing to name it from.
                if (ecu.EcuConfigurations.Count < 1)
                {
                    return null;
                }

                return GetVpuForEcuConfiguration(experiment, ecu.EcuConfigurations);
            }

            // The swc is not mapped so we have to iterate all ecu configuration with an 
            // ecu composition and find the correct one if we can. This behavior should mimic
            // the behavior of SystemDesk with a COPS.
            foreach (var ecu in system.HardwareTopology.Ecus)
            {
                foreach (var ecuConfig in ecu.EcuConfigurations)
                {
                    if (ecuConfig.EcuSWComposition != null
                        && ecuConfig.EcuSWComposition != null
                        && softwareComponentValue.Owner != null
                        && softwareComponentValue.Owner != null
                        && (softwareComponentValue.Owner == ecuConfig.EcuSWComposition))
                    {
                        // This check can never be true here, because the loop is already walking
                        // this ECU's configurations.
                        if (ecu.EcuConfigurations.Count < 1)
                        {
                            return null;
                        }

                        return GetVpuForEcuConfiguration(experiment, ecu.EcuConfigurations);
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the Vpu of a <see cref="EcuConfiguration"/>. 
        /// </summary>
        /// <param name="experiment">
        /// The Vpu's experiment. 
        /// </param>
        /// <param name="ecuConfiguration">
        /// The ecu configuration.
        /// </param>
        /// <returns>
        /// The found Vpu; otherwise <c>null</c>.
        /// </returns>
        internal static Vpu FindVpu(Experiment experiment, EcuConfiguration ecuConfiguration)
        {
            if (experiment != null && ecuConfiguration != null)
            {
                // Only an existing VPU is returned here. Nothing is created, unlike in
                // GetVpuForEcuConfiguration.
                foreach (var vpu in experiment.SimulationSystem.Vpus)
                {
                    if (vpu.EcuConfiguration == ecuConfiguration)
                    {
                        return vpu;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Updates a data element measurement with the proper vpu.
        /// </summary>
        /// <param name="measurement">The measurement to update.</param>
        /// <param name="folder">The folder where the measurement is in.</param>
        /// <returns>Returns <b>true</b> if update was performed, otherwise <b>false</b>.</returns>
        public static bool UpdateDataElementValMeasurementWithVpuAndTask(Measurement measurement, VariableFolder folder)
        {
            if (measurement.SwaElement == null)
            {
                return false;
            }

            // A non-data element becomes null here, and the update is not performed.
            var dataValElement = measurement.SwaElement as DataElementValue;
            if (dataValElement == null)
            {
                return false;
            }

            EcuConfigurationContainer osTaskContainer = null;
            Vpu vpu = null;

            SoftwareComponentValue swc = FindSoftwareComponentValue(dataValElement);
            if (swc != null)
            {
                // The task lookup starts from the folder rather than the measurement, so the
                // folder's experiment decides which VPU is used.
                osTaskContainer = FindOsTask(swc, folder, out vpu);
            }
            else
            {
                new SwaElementNotOnVpuMessage().Submit();
                return false;
            }
            
            if (vpu != null)
            {
                measurement.Vpu = vpu;
            }
            else
            {
                new NoVpuAvailableForInterfaceElementMessage(
                    dataValElement.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                        "entity", dataValElement)).Submit();
                return false;
            }

            // A missing OS task only produces a message. The VPU is still assigned and the method
            // still returns true.
            if (osTaskContainer != null)
            {
                measurement.OsTask = osTaskContainer;
            }
            else
            {
                new NoOsTaskForSimulationVariableMessage(
                    vpu.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                    "entity", vpu),
                    measurement.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                    "entity", measurement)).Submit();
            }

            return true;
        }

        /// <summary>
        /// Updates a calStimVariable with the proper vpu.
        /// </summary>
        /// <param name="calStim">
        /// The measurement to update.
        /// </param>
        /// <param name="folder">
        /// The folder where the measurement is in.
        /// </param>
        /// <returns>
        /// Returns <b>true</b> if update was performed, otherwise <b>false</b>.
        /// </returns>
        /// <remarks>
        /// Is there no proper vpu, then the vpu stays on the old value, which should be null.
        /// </remarks>
        public static bool UpdateDataElementValueWithVpu(CalStimVariableBase calStim, VariableFolder folder)
        {
            if (calStim.SwaElement == null)
            {
                return false;
            }

            var dataValElement = calStim.SwaElement as DataElementValue;
            if (dataValElement == null)
            {
                return false;
            }

            Vpu vpu = FindVpu(dataValElement, folder);

            if (vpu == null)
            {
                new NoVpuAvailableForInterfaceElementMessage(
                    dataValElement.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                        "entity", dataValElement)).Submit();
                return false;
            }

            calStim.Vpu = vpu;
            return true;
        }

        /// <summary>
        /// Updates the operation with the proper vpu.
        /// </summary>
        /// <param name="calStim">The cal stim.</param>
        /// <param name="folder">The folder.</param>
        /// <returns>
        /// Returns <b>true</b> if update was performed, otherwise <b>false</b>.
        /// </returns>
        /// <remarks>
        /// Is there no proper vpu, then the vpu stays on the old value, which should be null.
        /// </remarks>
        public static bool UpdateOperationWithVpu(CalStimVariableBase calStim, VariableFolder folder)
        {
            if (calStim.SwaElement == null)
            {
                return false;
            }

            var operation = calStim.SwaElement as OperationArgumentValue;
            if (operation == null)
            {
                return false;
            }

            Vpu vpu = FindVpu(operation, folder);

            if (vpu == null)
            {
                new NoVpuAvailableForInterfaceElementMessage(
                    operation.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                        "entity", operation)).Submit();
                return false;
            }

            calStim.Vpu = vpu;
            return true;
        }

        /// <summary>
        /// Updates the calibration element with the proper vpu.
        /// </summary>
        /// <param name="calibratable">The calibratable.</param>
        /// <param name="folder">The folder.</param>
        /// <returns>
        /// Returns <b>true</b> if update was performed, otherwise <b>false</b>.
        /// </returns>
        /// <remarks>
        /// Is there no proper vpu, then the vpu stays on the old value, which should be null.
        /// </remarks>
        public static bool UpdateCalibrationElementWithVpu(Calibratable calibratable, VariableFolder folder)
        {
            if (calibratable.SwaElement == null)
            {
                return false;
            }

            var calibrationElement = calibratable.SwaElement as CalibrationElementValue;
            if (calibrationElement == null)
            {
                return false;
            }

            Vpu vpu = FindVpu(calibrationElement, folder);

            if (vpu == null)
            {
                new NoVpuAvailableForInterfaceElementMessage(
                    calibrationElement.Name,
                    MessageForwarder.EncodeParameterLinkInfo(
                        "entity", calibrationElement)).Submit();
                return false;
            }

            calibratable.Vpu = vpu;
            return true;
        }

        /// <summary>
        /// Finds the data type of an operation.
        /// </summary>
        /// <param name="operationValue">The operation value.</param>
        /// <returns>The data type that was found.</returns>
        /// <remarks>
        /// Uses the data type of the first argument.
        /// Will return null if the operation has no arguments.
        /// </remarks>
        public static DataTypeValue FindDataType(OperationValue operationValue)
        {
            if (operationValue == null)
            {
                return null;
            }

            IEntityList<OperationArgumentValue> arguments = operationValue.Arguments;

            // The data type comes from the first argument only. An operation with no arguments
            // gives null.
            if (arguments == null || arguments.Count < 1)
            {
                return null;
            }

            return arguments[0].DataType;
        }

        /// <summary>
        /// Builds the data type of the CalibrationElementValue.
        /// </summary>
        /// <param name="calibrationElementValue">The calibration element value.</param>
        /// <returns>
        /// The data type of the CalibrationElementValue.
        /// </returns>
        [Obsolete("(MaxM) Use calibrationElementValue.CalibrationArrayValue.DataType", true)]
        public static DataTypeValue BuildDataType(CalibrationElementValue calibrationElementValue)
        {
            if (calibrationElementValue == null)
            {
                return null;
            }

            return calibrationElementValue.CalibrationArrayValue.DataType;
        }

        /// <summary>
        /// Builds the data type.
        /// </summary>
        /// <param name="ibCalibrationParameter">The calibration parameter.</param>
        /// <returns>
        /// The build data type.
        /// </returns>
        [Obsolete("(MaxM) Use calibrationParameter.CalibrationArray.DataType", true)]
        public static DataTypeValue BuildDataType(IBCalibrationParameterValue ibCalibrationParameter)
        {
            if (ibCalibrationParameter == null)
            {
                return null;
            }

            return BuildDataType(ibCalibrationParameter.CalibrationArray);
        }

        /// <summary>
        /// Builds the data type.
        /// </summary>
        /// <param name="calibrationArray">The calibration array.</param>
        /// <returns>
        /// The built data type.
        /// </returns>
        [Obsolete("(MaxM) Use calibrationArray.DataType", true)]
        public static DataTypeValue BuildDataType(CalibrationArrayValue calibrationArray)
        {
            if (calibrationArray == null)
            {
                return null;
            }

            return calibrationArray.DataType;
        }

        /// <summary>
        /// Finds the software component value of a data element.
        /// </summary>
        /// <param name="dataElementValue">
        /// The data element value.
        /// </param>
        /// <returns>
        /// Found software component value; othwise <c>null</c>.
        /// </returns>
        public static SoftwareComponentValue FindSoftwareComponentValue(DataElementValue dataElementValue)
        {
            SoftwareComponentValue swc = null;
            PortValue port = null;

            // The element is expected to sit under interface, then port, then component. A
            // component found this way that is a composition does not count, and the search then
            // follows the port's internal connections.
            BaseElement owner = dataElementValue.Owner;
            if (owner != null)
            {
                owner = owner.Owner;
                if (owner is PortValue)
                {
                    port = owner as PortValue;
                }

                if (owner != null)
                {
                    owner = owner.Owner;
                    if (owner is SoftwareComponentValue
                        && !(owner is CompositionValue))
                    {
                        swc = owner as SoftwareComponentValue;
                    }
                }
            }

            if (swc == null && port != null)
            {
                return FindSoftwareComponentValueForDelegationPort(port);
            }

            return swc;
        }

        /// <summary>
        /// Finds the software component value of an operation argument element.
        /// </summary>
        /// <param name="operation">
        /// The data element value.
        /// </param>
        /// <returns>
        /// Found software component value; othwise <c>null</c>.
        /// </returns>
        public static SoftwareComponentValue FindSoftwareComponentValue(OperationArgumentValue operation)
        {
            InterfaceValue iface = operation.Owner.Owner as InterfaceValue;
            if (iface == null)
            {
                return null;
            }

            // The direct casts throw if the interface owner is not a port or the port owner is not
            // a component. They do not return null in those cases.
            PortValue port = (PortValue)iface.Owner;
            if (port != null)
            {
                return (SoftwareComponentValue)port.Owner;
            }

            return null;
        }

        /// <summary>
        /// Finds the software component value from a <see cref="CalibrationElementValue"/>.
        /// </summary>
        /// <param name="calibrationElementValue">
        /// The calibration element value.
        /// </param>
        /// <returns>
        /// Found software component value; othwise <c>null</c>.
        /// </returns>
        public static SoftwareComponentValue FindSoftwareComponentValue(CalibrationElementValue calibrationElementValue)
        {
            InterfaceValue iface = calibrationElementValue.Owner as InterfaceValue;
            if (iface == null)
            {
                return null;
            }

            PortValue port = (PortValue)iface.Owner;
            if (port != null)
            {
                return (SoftwareComponentValue)port.Owner;
            }

            return null;
        }

        /// <summary>
        /// Finds the <see cref="SoftwareComponentValue"/> for a delegation port.
        /// </summary>
        /// <param name="portValue">The delegation port.</param>
        /// <returns>The found <see cref="SoftwareComponentValue"/>. <b>null</b> if not found.</returns>
        private static SoftwareComponentValue FindSoftwareComponentValueForDelegationPort(PortValue portValue)
        {
            if (portValue != null && portValue.IsConnected)
            {
                var ports = portValue.GetInternalConnectedPorts();
                if (ports != null && ports.Count != 0)
                {
                    // Only the first internally connected port is followed. The method recurses
                    // through nested compositions until it reaches a port owned by an atomic
                    // component.
                    PortValue port = ports[0];
                    var checkValue = port.Owner;
                    if (checkValue is SoftwareComponentValue
                        && !(checkValue is CompositionValue))
                    {
                        return checkValue as SoftwareComponentValue;
                    }

                    return FindSoftwareComponentValueForDelegationPort(port);
                }
            }

            return null;
        }

        /// <summary>
        /// Finds the data element value of the SWC for the data element value in a composition.
        /// </summary>
        /// <param name="dataElementValue">The data element value in the composition.</param>
        /// <returns>
        /// The found data element value. <paramref name="dataElementValue"/> if something went wrong,
        /// <c>null</c> if <paramref name="dataElementValue"/> is <c>null</c>.
        /// </returns>
        public static DataElementValue FindDataElementValueOfAtomicSwcForDataElementValueOfComposition(DataElementValue dataElementValue)
        {
            if (dataElementValue == null)
            {
                return null;
            }

            // This expects three owner levels: interface, port, composition. A delegation end that
            // matches on either side is searched by interface name and then by element name.
            if (dataElementValue.Owner.Owner.Owner is CompositionValue)
            {
                CompositionValue composition = (CompositionValue)dataElementValue.Owner.Owner.Owner;
                PortValue port = dataElementValue.Owner.Owner as PortValue;
                InterfaceValue iface = dataElementValue.Owner as InterfaceValue;

                foreach (var delCon in composition.DelegationConnections)
                {
                    if (delCon.FirstEnd == port)
                    {
                        InterfaceValue targetIface = delCon.SecondEnd.InterfaceValue;

                        if (targetIface != null && targetIface.Name.Equals(iface.Name))
                        {
                            IEnumerable<IInterfaceElementValue> elements = targetIface.InterfaceElementValues;

                            DataElementValue foundDataValue = elements.Where(value => value.Name.Equals(dataElementValue.Name)).FirstOrDefault() as DataElementValue;
                            if (foundDataValue != null)
                            {
                                return foundDataValue;
                            }
                        }
                    }
                    else if (delCon.SecondEnd == port)
                    {
                        InterfaceValue targetIface = delCon.FirstEnd.InterfaceValue;

                        if (targetIface != null && targetIface.Name.Equals(iface.Name))
                        {
                            IEnumerable<IInterfaceElementValue> elements = targetIface.InterfaceElementValues;

                            DataElementValue foundDataValue = elements.Where(value => value.Name.Equals(dataElementValue.Name)).FirstOrDefault() as DataElementValue;
                            if (foundDataValue != null)
                            {
                                return foundDataValue;
                            }
                        }
                    }
                }
            }

            // If nothing matches, the input element is returned unchanged rather than null.
            return dataElementValue;
        }

        /// <summary>
        /// Determines the directory of the software component making use of the ide configuration.
        /// </summary>
        /// <param name="ide">
        /// The ide.
        /// </param>
        /// <param name="rootDir">
        /// The root directory.
        /// </param>
        /// <returns>
        /// The determined directory.
        /// </returns>
        public static string DetermineDirFromIde(IdeProjectConfig ide, string rootDir)
        {
            var result = rootDir;
            if (ide != null)
            {
                string dir = ide.WorkingDirectory;
                if (!string.IsNullOrEmpty(dir) && dir.Trim() != string.Empty)
                {
                    // A working directory that contains a volume separator is treated as absolute
                    // and used as it is. Any other value is appended to the root with a backslash.
                    if (dir.Contains("" + Path.VolumeSeparatorChar))
                    {
                        result = dir;
                    }
                    else
                    {
                        result = result + "\\" + dir;
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Determines the project root folder.
        /// </summary>
        /// <param name="project">The project of which the project root folder should be determined.</param>
        /// <returns>
        /// The project root folder.
        /// </returns>
        public static string DetermineProjectRootFolder(Project project)
        {
            string result = string.Empty;

            // A project that has not been saved has no file, so the temporary folder is used as
            // its root.
            if (project.File == null)
            {
                result = Path.GetTempPath();
            }
            else
            {
                result = Path.GetDirectoryName(project.File);
            }

            return result;
        }
    }
}
