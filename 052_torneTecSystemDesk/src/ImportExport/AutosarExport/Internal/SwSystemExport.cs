/*
 * Holds one instance of each AUTOSAR export helper, all built in the constructor around the same
 * BasicsExport. Helpers reach one another through this object, for example
 * parent.SwSystemExport.PortExport or ConnectionExport, and not by creating their own instances.
 * This way every helper works with the same parent and its shared export state. The fields are
 * private and only have getters, so each helper is created once per SwSystemExport and never
 * replaced afterwards.
 */
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Aggregates the software-system export helpers; it writes no XML itself.
    /// </summary>
    public class SwSystemExport
    {
        #region private members
        private PortExport portExport;
        private ImplementationExport implementationExport;
        private InternalBehaviorExport internalBehaviorExport;
        private InterfaceExport interfaceExport;
        private InterfaceElementsExport interfaceElementsExport;
        private SoftwareComponentExport softwareComponentExport;
        private VariablesExport variablesExport;
        private DataTypeExport dataTypeExport;
        private BasicsExport parent;
        private ConnectionExport connectionExport;
        private UnitExport unitExport;
        private CompuMethodExport compuMethodExport;
        #endregion

        #region internal entry points
        /// <summary>
        /// Constructor.
        /// </summary>
        internal SwSystemExport(BasicsExport parent)
        {
            // Kept so the aggregate refers to the same BasicsExport as the helpers it creates.
            this.parent = parent;
            // Each helper gets the same parent, so all of them write into one document and share
            // its package structure and export state.
            portExport = new PortExport(parent);
            implementationExport = new torneTec.SystemDesk.ImportExport.AutosarExport.Internal.ImplementationExport(parent);
            internalBehaviorExport = new torneTec.SystemDesk.ImportExport.AutosarExport.Internal.InternalBehaviorExport(parent);
            interfaceExport = new InterfaceExport(parent);
            interfaceElementsExport = new InterfaceElementsExport(parent);
            softwareComponentExport = new SoftwareComponentExport(parent);
            variablesExport = new VariablesExport(parent);
            dataTypeExport = new DataTypeExport(parent);
            connectionExport = new ConnectionExport(parent);
            unitExport = new UnitExport(parent);
            compuMethodExport = new CompuMethodExport(parent);
        }

        /// <summary>
        /// Used by SoftwareComponentExport to write composition and atomic component ports.
        /// </summary>
        public PortExport PortExport
        {
            get { return portExport; }
        }

        public SoftwareComponentExport SoftwareComponentExport
        {
            get { return softwareComponentExport; }
        }

        public DataTypeExport DataTypeExport
        {
            get { return dataTypeExport; }
        }
        public VariablesExport VariablesExport
        {
            get { return variablesExport; }
        }

        /// <summary>
        /// Used by compositions to write delegation and assembly connectors.
        /// </summary>
        public ConnectionExport ConnectionExport
        {
            get { return connectionExport; }
        }

        public ImplementationExport ImplementationExport
        {
            get { return implementationExport; }
        }

        /// <summary>
        /// Used by ExportAswcBase when the export depth includes child elements.
        /// </summary>
        public InternalBehaviorExport InternalBehaviorExport
        {
            get { return internalBehaviorExport; }
        }

        public InterfaceExport InterfaceExport
        {
            get { return interfaceExport; }
        }

        public InterfaceElementsExport InterfaceElementsExport
        {
            get { return interfaceElementsExport; }
        }

        public UnitExport UnitExport
        {
            get { return unitExport; }
        }

        public CompuMethodExport CompuMethodExport
        {
            get { return compuMethodExport; }
        }
        #endregion
    }
}
