/*
 * Collects data-definition properties read for one AUTOSAR element and later writes them onto the
 * model object built for it. These include calibration access, display name, format, block size,
 * the A2L unique name and variable group, several delayed references and the element's unsupported
 * XML. The Node setter hands the result node to the delayed references already present.
 * ConsumeCalMeasSDGs fills the A2L fields and the init value reference from special data groups
 * and strips them from the admin data. Once the targets exist, the CopyTo methods copy the values
 * to calibration arrays, measurables, data interface elements and variables, and
 * CopyUnsupportedData appends the kept raw XML to the target's storage owner.
 */
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ImportExport.AutosarImport.Conversion;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Helpers
{
    class DataDefPropContainer : IStorePlainImportData
    {
        public DataDefPropContainer()
        {
        }

        // Values for conversion in 'CopyDataToCalMeasElement'.
          //
          // The values are there to set corresponding properties on
          // the target to their final values at conversion.
          internal CalibrationAccessKind calibrationAccess;
          internal string displayIdentifier;
          internal Conversion.DelayedReference swAddrMethod;
          internal string format;
          internal Conversion.DelayedReference baseTypeReference;
          internal Conversion.DelayedReference typeReference;
          internal Conversion.DelayedReference constraintReference;
          internal Conversion.DelayedReference semanticsReference;
          internal Conversion.DelayedReference recordLayoutReference;
          internal Conversion.DelayedReference initValueReference;
          internal double? invalidValue;
          /// <summary>
          /// blockSize is handed to ArrayWidth or TrySetArrayWidth by the copy methods; a null
          /// block size is passed on as null.
          /// </summary>
          internal int? blockSize;

          // objects from A2L extension
          internal string a2lUniqueName;
          /// <summary>
          /// Both A2L fields are filled by ConsumeCalMeasSDGs and are written to a target only when
          /// they are non-empty.
          /// </summary>
          internal string a2lGroups;

        #region Processing and property handling

        private torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageEntityNode node;
        internal torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.PackageEntityNode Node
        {
            get
            {
                return this.node;
            }
            // Setting the node also points each of the six delayed references that already exist
            // at it. initValueReference is not among them: it gets its node only when
            // ConsumeCalMeasSDGs creates it, so the node has to be set before that call for the
            // reference to receive it.
            set
            {
                this.node = value;
                if (this.swAddrMethod != null)
                {
                    this.swAddrMethod.Node = value;
                }
                if (this.baseTypeReference != null)
                {
                    this.baseTypeReference.Node = value;
                }
                if (this.semanticsReference != null)
                {
                    this.semanticsReference.Node = value;
                }
                if (this.typeReference != null)
                {
                    this.typeReference.Node = value;
                }
                if (this.constraintReference != null)
                {
                    this.constraintReference.Node = value;
                }
                if (this.recordLayoutReference != null)
                {
                    this.recordLayoutReference.Node = value;
                }
            }
        }

        internal string filePosition;

        internal string file;

        // These members are the means to communicate data over the gap between preparing of data model
        // buildup for import and the time that objects become visible, and thus assignable with their
        // respective values.

        internal NamedEntity entity;
        
        #endregion

        #region Utilities

        /// <summary>
        /// Copy values from instance of this class to a CalMeasElement instance
        /// when conversion makes this known.
        /// </summary>
        /// <param name="target"></param>
        internal void CopyDataToCalMeasElement(CalMeasElement target)
        {
            // Format and calibration access always overwrite the target, even with null or
            // NotSpecified. The display identifier only fills an empty one, and the unique name
            // replaces the target's only when the A2L value is set.
            if (target != null)
            {
                target.Format = this.format;
                target.CalibrationAccess = this.calibrationAccess;
                if (string.IsNullOrEmpty(target.DisplayIdentifier))
                {
                    target.DisplayIdentifier = this.displayIdentifier;
                }
                // use a2l extensions

                if (!string.IsNullOrEmpty(this.a2lUniqueName))
                {
                    target.UniqueName = this.a2lUniqueName;
                }
                if (!string.IsNullOrEmpty(this.a2lGroups))
                {
                    // only set the target on remaining null or empty or default
                    if (string.IsNullOrEmpty(target.VariableGroup) ||
                        target.VariableGroup == torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ArBasicsImport.Defaulta2lGroup)
                    {
                        target.VariableGroup = this.a2lGroups;
                    }
                }
            }
        }

        private void CopyUnsupportedData(BaseElement target)
        {
            // Nothing to append when no raw XML was kept.
            if (string.IsNullOrEmpty(this.plainData))
            {
                return;
            }

            // The first piece stored on an owner is kept whole. Each later call drops the first
            // five characters of its piece before appending it, so a string shorter than five
            // characters makes Substring throw.
            var owner = ArBasicsImport.GetStorageOwner(target);
            if (string.IsNullOrEmpty(owner.PlainImportData))
            {
                owner.PlainImportData = this.plainData;
            }
            else
            {
                owner.PlainImportData += this.plainData.Substring(5, this.plainData.Length - 5); // skip leading <x/> element
            }

        }

        internal void CopyDataToCalibrationArray(CalibrationArray target)
        {
            if (target != null)
            {
                // Common CalMeas values are copied first, then the array width, then the raw XML.
                this.CopyDataToCalMeasElement(target);
                target.TrySetArrayWidth(this.blockSize);
                this.CopyUnsupportedData(target);
            }
        }

        internal void CopyDataToIMeasurable(IMeasurable target)
        {
            if (target != null)
            {
                // A NotSpecified access skips both the access and the measurement data copy,
                // leaving the target as it is.
                if (this.calibrationAccess != CalibrationAccessKind.NotSpecified)
                {
                    target.CalibrationAccess = this.calibrationAccess;
                    this.CopyDataToCalMeasElement(target.MeasurementData);
                }
            }
        }

        internal void CopyDataToDataInterfaceElementType(DataInterfaceElement dataElement)
        {
            if (dataElement != null)
            {
                // Only measurable data elements get calibration data; ArrayWidth and raw XML are
                // copied for every element.
                if (dataElement is IMeasurable)
                {
                    this.CopyDataToIMeasurable(dataElement as IMeasurable);
                }
                dataElement.ArrayWidth = blockSize;
                this.CopyUnsupportedData(dataElement);
            }
        }

        internal void CopyToVariable(Variable variable)
        {
            if (variable != null)
            {
                // Takes the same steps as for data interface elements: calibration data only when
                // measurable, then the width and the raw XML.
                if (variable is IMeasurable)
                {
                    this.CopyDataToIMeasurable(variable as IMeasurable);
                }
                variable.ArrayWidth = blockSize;
                this.CopyUnsupportedData(variable);
            }
        }


        #endregion

        #region  Consuming SDGs
        /// <summary>
        /// Handle SDGs that are about well defined metadata.
        /// </summary>
        /// <param name="data"></param>
        /// <param name="defProps"></param>
        internal void ConsumeCalMeasSDGs(ArBasicsImport.IdentifiableData data,
                                   DataDefPropContainer defProps)
        {
            // The GIDs not processed will remain inside the SDGs in
            // PlainImportData and accordingly will be present in export if present in the file

            if (!string.IsNullOrEmpty(data.longName))
            {
                this.displayIdentifier = data.longName;
                // Clear, because it is represented now in the data model
                data.longName = null;
            }

            // Each XPath unites the torneTec-specific group with the matching entry under the edve
            // A2L extension group, so either form in the file fills the same field.
            if (data.adminData != null)
            {
                this.a2lUniqueName = ArBasicsImport.ExtractAndDropContent(data.adminData,
                    "AR:SDGS/AR:SDG[@GID='torneTec:uniqueName']/AR:SD" +
                    "|" +
                    "AR:SDGS/AR:SDG[@GID='edve:A2LExtensions']/AR:SD[@GID='edve:uniqueName']", false);
                this.a2lGroups = ArBasicsImport.ExtractAndDropContent(data.adminData,
                    "AR:SDGS/AR:SDG[@GID='torneTec:variableGroup']/AR:SD" +
                    "|" +
                    "AR:SDGS/AR:SDG[@GID='edve:A2LExtensions']/AR:SD[@GID='edve:variableGroup']", true);

                // After extraction, the whole A2L extension group and the unique name group are
                // removed from the admin data, so they do not stay there alongside the extracted
                // values.
                ArBasicsImport.Drop(data.adminData, "AR:SDGS/AR:SDG[@GID='edve:A2LExtensions']");

                ArBasicsImport.Drop(data.adminData, "AR:SDGS/AR:SDG[@GID='torneTec:uniqueName']");

                // get some reference extension
                var initValueRefs = ArBasicsImport.ExtractAndDropContent(data.adminData,
                    "AR:SDGS/AR:SDG[@GID='torneTec:InitValueRef' or @GID='edve:InitValueRef']/AR:SD", true);
                // The init value reference is written to defProps, not to this instance, and takes
                // defProps.Node as it stands at this moment.
                if (!string.IsNullOrEmpty(initValueRefs))
                {
                    defProps.initValueReference = new Conversion.DelayedReference();
                    defProps.initValueReference.referenceContent = initValueRefs;
                    defProps.initValueReference.Node = defProps.Node;
                }
            }
        }
        #endregion
        #region File access
        /// <summary>
        /// Holds the raw XML that CopyUnsupportedData appends to the storage owner of each target.
        /// </summary>
        public string PlainImportData
        {
            get
            {
                return this.plainData;
            }
            set
            {
                this.plainData = value;
            }
        }
        string plainData;
        #endregion
    }
}
