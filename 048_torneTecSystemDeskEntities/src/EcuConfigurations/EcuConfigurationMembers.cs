using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.Entities.EcuConfigurations
{
    public partial class ModuleConfiguration
    {
        /// <summary>
        /// The parameter definition file (AUTOSAR ECUC parameter definitions) the module's
        /// configuration classes are generated from; a relative name is taken from the tool's
        /// installation folder.
        /// </summary>
        public string DefinitionFilename { get; set; }

        /// <summary>
        /// The implementation of the module (its code descriptors and working directory); null
        /// while the module has none.
        /// </summary>
        public ImplementationEntityValue ModuleDescription { get; set; }
    }

    public partial class EcuConfiguration
    {
        /// <summary>
        /// The atomic software components of the ECU's software composition, those of nested
        /// compositions included.
        /// </summary>
        public IList<AtomicSoftwareComponentValue> GetAllAtomicSoftwareComponents()
        {
            List<AtomicSoftwareComponentValue> result = new List<AtomicSoftwareComponentValue>();
            if (EcuSWComposition != null)
            {
                CollectAtomicSoftwareComponents(EcuSWComposition, result);
            }
            return result;
        }

        private static void CollectAtomicSoftwareComponents(CompositionValue composition, List<AtomicSoftwareComponentValue> result)
        {
            foreach (SoftwareComponentValue component in composition.ComponentValues)
            {
                AtomicSoftwareComponentValue atomic = component as AtomicSoftwareComponentValue;
                if (atomic != null)
                {
                    result.Add(atomic);
                }
                else if (component is CompositionValue)
                {
                    CollectAtomicSoftwareComponents((CompositionValue)component, result);
                }
            }
        }

        /// <summary>
        /// The internal behaviour the ECU uses for the component: its selected (default)
        /// behaviour; null when it has none.
        /// </summary>
        public InternalBehaviourEntityValue GetSelectedInternalBehavior(AtomicSoftwareComponentValue component)
        {
            return component == null ? null : component.DefaultInternalBehaviour;
        }

        /// <summary>
        /// The interface elements the data element is connected to.
        /// </summary>
        public IList<InterfaceElementValue> GetAllConnectedInterfaceElements(DataElementValue dataElement)
        {
            return dataElement.GetAllConnectedInterfaceElements();
        }
    }
}
