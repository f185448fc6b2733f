/*
 * Library node for a software component that also carries a list of com spec records. It changes
 * when the component counts as imported: a reference from an imported node pulls it in only when
 * the plugin's import target is a LibraryFolder. For any other target, only the user's choice
 * counts.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.Projects;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
    internal class SoftwareComponentNode : LibraryNode
    {
        internal struct SpecStruct
        {
            internal string path;
            internal EntityValue value;
            internal bool isProvided;
            internal string initValue;
        }

        private List<SpecStruct> comSpecs = new List<SpecStruct>();

        public SoftwareComponentNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
        }

        /// <summary>
        /// Returns the live list, so callers add and read records in place.
        /// </summary>
        internal List<SpecStruct> ComSpecs
        {
            get { return comSpecs; }
        }

        internal override bool SelectedForImport
        {
            get
            {
                if (selectedByUser) 
                {
                    return true;
                }
                // Tree must be set. Example: a LibraryFolder target with one imported referencer
                // gives true; any other target gives false unless the user selected the node.
                return (selectedByUser || ((Tree.Plugin.ImportTarget is LibraryFolder) && SelectedAsReferencedCount > 0));                
            }
            set
            {
                base.SelectedForImport = value;
            }
        }
      
    }
}
