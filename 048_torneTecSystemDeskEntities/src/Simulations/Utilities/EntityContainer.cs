using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Simulations.Utilities
{
    /// <summary>
    /// This class defines a container to handle selected entity with an additional founctionalities.
    /// </summary>
    /// <typeparam name="EntityType">Determines the type of the selected entity.</typeparam>
    public class EntityContainer<EntityType>
        where EntityType : BaseElement
    {
        /// <summary>
        /// Both lists are created in the constructor and only exposed through getters, so they are
        /// never null; callers mutate the same instances instead of replacing them.
        /// </summary>
        private IList parameter;
        private IList outputs;
        private EntityType selectedEntity;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="selectedEntity">The selected entity.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        protected EntityContainer(EntityType selectedEntity, params Object[] parameter)
        {
            this.selectedEntity = selectedEntity;

            // The params array is copied into a fresh list, so later changes to the caller's array
            // do not reach the container; an empty params call yields an empty list.
            this.parameter = new List<Object>();
            // Outputs start empty and are filled by whoever consumes the container, since nothing
            // in this class adds to them.
            this.outputs = new List<Object>();

            foreach (Object obj in parameter)
            {
                this.parameter.Add(obj);
            }
        }

        /// <summary>
        /// Gets the selected entity.
        /// </summary>
        public EntityType SelectedEntity
        {
            get
            {
                return selectedEntity;
            }
            set
            {
                // Assigning the same reference is a no-op; any other value, including null,
                // replaces the selection.
                if (value != selectedEntity)
                {
                    // Because value is already typed as EntityType, this cast never turns a
                    // non-null value into null.
                    selectedEntity = value as EntityType;
                }
            }
        }

        /// <summary>
        /// Gets the additional parameter added for ajdustment or reconfiguration of the container.
        /// </summary>
        public IList Parameter
        {
            get
            {
                return parameter;
            }
        }

        /// <summary>
        /// Gets the outputs of the container.
        /// </summary>
        public IList Outputs
        {
            get
            {
                return outputs;
            }
        }
    }

    /// <summary>
    /// This class contains the selected <see cref="NamedEntity"/> to add a requested <see cref="SimulationVariableBase"/>.
    /// </summary>
    /// <remarks>
    /// In order to create a simulation variable, create a new instance of this container class and pass it to the <see cref="AddSimulationVariableDialog"/>.
    /// </remarks>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class AddSimulationVariableContainer : EntityContainer<NamedEntity>
    {
        private Type requestedType;

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="namedEntity">The selected named entity.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        /// <remarks>
        /// In order to create a simulation variable, create a new instance of this container class and pass it to the <see cref="AddSimulationVariableDialog"/>.
        /// </remarks>
        public AddSimulationVariableContainer(VariableFolder namedEntity, params Object[] parameter)
            : base(namedEntity, parameter)
        {
        }

        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="namedEntity">The selected named entity.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        /// <remarks>
        /// In order to create a simulation variable, create a new instance of this container class and pass it to the <see cref="AddSimulationVariableDialog"/>.
        /// </remarks>
        public AddSimulationVariableContainer(Vpu namedEntity, params Object[] parameter)
            : base(namedEntity, parameter)
        {
        }

        /// <summary>
        /// Gets or sets the requested type for the new simulation variable.
        /// </summary>
        /// <remarks>Currently, only <see cref="Measurement"/>, Calibratable, StimulusVariable and <see cref="VpuPort"/> microtype are supported here.</remarks>
        public Type RequestedType
        {
            get
            {
                return requestedType;
            }
            set
            {
                // Any type outside these four, including null, is rejected before assignment, so
                // RequestedType keeps its previous value when the setter throws.
                if ((value != typeof(Measurement)) && (value != typeof(StimulusVariable)) && (value != typeof (Calibratable)) && (value != typeof(VpuPort)))
                {
                    throw new ArgumentException("Only Measurement, Calibratable, StimulusVariable, and VpuPorts are currently supported!", "RequestedType");
                }
                requestedType = value;
            }
        }
    }

    /// <summary>
    /// This class contains the selected <see cref="SimulationVariableDataTypeBase"/> and a complex member name to preselect the corresponding item in the complex variables list within the <see cref="SimulationVariableComplexMemberNameDialog"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class SimulationVariableComplexMemberNameContainer : EntityContainer<NamedEntity>
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="simulationVariable">The selected <see cref="SimulationVariableDataTypeBase"/>.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        public SimulationVariableComplexMemberNameContainer(SimulationVariableDataTypeBase simulationVariable, params Object[] parameter)
            : base(simulationVariable, parameter)
        {
        }
    }

    /// <summary>
    /// This class contains the selected <see cref="Measurement"/> and a complex member name to preselect the corresponding item in the complex variables list within the <see cref="MeasurementSetComplexMemberNameDialog"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class MeasurementSetComplexMemberNameContainer : EntityContainer<NamedEntity>
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="measurement">The selected <see cref="Measurement"/>.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        public MeasurementSetComplexMemberNameContainer(Measurement measurement, params Object[] parameter)
            : base(measurement, parameter)
        {
        }
    }

    /// <summary>
    /// This class contains the selected <see cref="Calibratable"/> and a complex member name to preselect the corresponding item in the complex variables list within the <see cref="CalibratableSetComplexMemberNameDialog"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class CalibratableSetComplexMemberNameContainer : EntityContainer<NamedEntity>
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="calibratable">The selected <see cref="Calibratable"/>.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        public CalibratableSetComplexMemberNameContainer(Calibratable calibratable, params Object[] parameter)
            : base(calibratable, parameter)
        {
        }
    }

    /// <summary>
    /// This class contains the selected <see cref="StimulusVariable"/> and a complex member name to preselect the corresponding item in the complex variables list within the <see cref="StimulusVariableSetComplexMemberNameDialog"/>.
    /// </summary>
    [EditorBrowsable(EditorBrowsableState.Never)]
    public sealed class StimulusVariableSetComplexMemberNameContainer : EntityContainer<NamedEntity>
    {
        /// <summary>
        /// Internal constructor.
        /// </summary>
        /// <param name="stimulusVariable">The selected <see cref="StimulusVariable"/>.</param>
        /// <param name="parameter">Any additional parameters passed by the creator.</param>
        public StimulusVariableSetComplexMemberNameContainer(StimulusVariable stimulusVariable, params Object[] parameter)
            : base(stimulusVariable, parameter)
        {
        }
    }
}
