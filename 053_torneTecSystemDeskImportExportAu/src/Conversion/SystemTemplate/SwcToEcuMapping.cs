using System.Collections.Generic;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.SystemTemplate
{
    /// <summary>
    /// Collects one ECU instance reference and any number of component references read for a
    /// component-to-ECU mapping.
    /// </summary>
    internal class SwcToEcuMapping
    {
        public ArBasicsImport.IdentifiableData identifiableData;


        /// <summary>
        /// Reference to the ECU Instance this mapping belongs to.
        /// This deprecated variant is only used for reading Template Files with an Ecu Instance as the root - MapContext.
        /// </summary>
        public DelayedContextReference ecuInstanceRefOld
        {
            // Setting the old-style context reference stores only its type reference into
            // ecuInstanceRef.
            set { ecuInstanceRef = value.typeRef; }
        }

        /// <summary>
        /// Reference to the ECU Instance this mapping belongs to.
        /// </summary>
        public DelayedReference ecuInstanceRef = new DelayedReference();

        /// <summary>
        /// List of references to the Software Components that shall be mapped
        /// </summary>
        internal DelayedContextReference componentIRef
        {
            // Each assignment appends a reference rather than replacing one, so repeated elements
            // accumulate in ComponentIRefs.
            set { componentIRefs.Add(value); }
        }

        private List<DelayedContextReference> componentIRefs = new List<DelayedContextReference>();

        internal List<DelayedContextReference> ComponentIRefs
        {
            get { return componentIRefs; }
        }
    }
}
