using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    /// <summary>
    /// Elements an ECU configuration has selected; <see cref="AliveTargets"/> leaves out deleted ones.
    /// </summary>
    public class SelectedElementList<T> where T : torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase
    {
        internal readonly List<T> Items = new List<T>();

        /// <summary>The selected elements that are not deleted.</summary>
        public IEnumerable<T> AliveTargets
        {
            get { return Items.Where(item => item != null && !item.IsDeleted); }
        }
    }

    /// <summary>
    /// The implementations and internal behaviours an ECU configuration selects for its software
    /// components, as the AUTOSAR import takes them over from an RTE configuration.
    /// </summary>
    public partial class EcuConfiguration
    {
        private readonly SelectedElementList<ImplementationEntityValue> selectedImplementations = new SelectedElementList<ImplementationEntityValue>();
        private readonly SelectedElementList<InternalBehaviourEntityValue> selectedInternalBehaviors = new SelectedElementList<InternalBehaviourEntityValue>();

        /// <summary>The selected internal behaviours.</summary>
        public SelectedElementList<InternalBehaviourEntityValue> SelectedInternalBehaviors
        {
            get { return selectedInternalBehaviors; }
        }

        /// <summary>Whether the implementation may be selected: it is not selected yet, and the configuration is writeable.</summary>
        public bool CheckAddSelectedImplementation(ImplementationEntityValue implementation)
        {
            return implementation != null && !selectedImplementations.Items.Contains(implementation) && (bool)CheckIsWriteable();
        }

        /// <summary>Whether the internal behaviour may be selected: it is not selected yet, and the configuration is writeable.</summary>
        public bool CheckAddSelectedInternalBehavior(InternalBehaviourEntityValue behaviour)
        {
            return behaviour != null && !selectedInternalBehaviors.Items.Contains(behaviour) && (bool)CheckIsWriteable();
        }

        /// <summary>Selects the implementation.</summary>
        public void SelectImplementation(ImplementationEntityValue implementation)
        {
            if (!selectedImplementations.Items.Contains(implementation))
            {
                selectedImplementations.Items.Add(implementation);
            }
        }

        /// <summary>Selects the internal behaviour.</summary>
        public void SelectInternalBehavior(InternalBehaviourEntityValue behaviour)
        {
            if (!selectedInternalBehaviors.Items.Contains(behaviour))
            {
                selectedInternalBehaviors.Items.Add(behaviour);
            }
        }

        /// <summary>Takes the internal behaviour out of the selection.</summary>
        public void RemoveSelectedInternalBehavior(InternalBehaviourEntityValue behaviour)
        {
            selectedInternalBehaviors.Items.Remove(behaviour);
        }

        /// <summary>
        /// The selected implementations (not deleted) that basic software modules can take as their
        /// description.
        /// </summary>
        public IEnumerable<ImplementationEntityValue> GetSelectedBswImplementations()
        {
            return selectedImplementations.AliveTargets;
        }
    }
}

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Core
{
    public partial class EcuConfigurationContainer
    {
        private readonly List<ReferenceValue> addedReferenceValues = new List<ReferenceValue>();

        /// <summary>
        /// The reference values (with their definition references and targets) added to this
        /// container through <see cref="AddNewReferenceValue"/>.
        /// </summary>
        public IList<ReferenceValue> AddedReferenceValues
        {
            get { return addedReferenceValues; }
        }

        /// <summary>Adds a new reference value (owned by this container, no definition yet) and returns it.</summary>
        public ReferenceValue AddNewReferenceValue()
        {
            ReferenceValue value = new ReferenceValue(this);
            addedReferenceValues.Add(value);
            MarkAsModified();
            return value;
        }
    }
}
