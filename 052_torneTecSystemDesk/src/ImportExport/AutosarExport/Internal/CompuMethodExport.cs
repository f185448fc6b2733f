using System.Xml;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Defines a class for export at compu method.
    /// </summary>
    public class CompuMethodExport
    {
        private BasicsExport parent;
        private ConversionExport conversionExport;
        #region Constructor

        /// <summary>
        /// Defines the constructor.
        /// </summary>
        /// <param name="parent">The system export instance.</param>
        internal CompuMethodExport(BasicsExport parent)
        {
            this.parent = parent;
            this.conversionExport = new ConversionExport(parent); 
        }

        #endregion

        /// <summary>
        /// Exports a torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.CompuMethod.
        /// Checks whether the compu method has already exported. If this is not the case the compu method will be export.
        /// </summary>
        /// <param name="scalingType">The compu method to export.</param>
        /// <param name="typeOwner">The owner of compu method.</param>
        internal void ExportCompuMethod(ScalingType scalingType, DataType typeOwner)
        {
            // Shared compu methods are written once even when several data types refer to them.
            if (parent.CheckAlreadyExported(scalingType))
                return; // scalingType already exist.

            // create COMPU-METHOD-Nodes
            XmlElement thisParent = parent.CreateOrGetPackageStructure(scalingType);
            // Creates the element in schema order within the package rather than simply appending
            // it.
            XmlElement compuMethodNode = BasicsExport.CreateAndOrderXmlElement(thisParent, "COMPU-METHOD", scalingType.Name);

            // export NamedEntity
            parent.ExportNamedEntity(scalingType, compuMethodNode);

            #region create nodes - refer to EnumValue

            // export external unit node
            if (scalingType.Unit != null)
            {
                // The unit reference and the unit itself use the same package path, so the
                // reference resolves to the unit exported beside the compu method.
                string autosarPath = parent.CreateAutosarPath(scalingType);
                XmlElement unitRef = Common.CreateXmlElement(compuMethodNode, "UNIT-REF", autosarPath + scalingType.Unit.Name);
                Common.CreateAttribute(unitRef, "DEST", "UNIT");

                parent.SwSystemExport.UnitExport.ExportUnit(scalingType.Unit, thisParent, autosarPath);
            }
                
            // Internal-to-physical is written before physical-to-internal; a missing conversion is
            // simply left out.
            ExportCompu(scalingType.InternalToPhysConversion, compuMethodNode, "COMPU-INTERNAL-TO-PHYS", null);
            ExportCompu(scalingType.PhysToInternalConversion, compuMethodNode, "COMPU-PHYS-TO-INTERNAL", null);

            #endregion
        }

        /// <summary>
        /// Exports the torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion.
        /// The compu method can have two conversions, the internal to phys and the phys to internal conversion.
        /// </summary>
        /// <param name="conversion">The conversion to export.</param>
        /// <param name="parentNode">The parent xml node.</param>
        /// <param name="option">The child name of compu scales.</param>
        private void ExportCompu(Conversion conversion, XmlElement parentNode, string option, DataType ownerType)
        {
            // A null conversion or empty wrapper name writes nothing, not even the wrapper
            // element.
            if (conversion == null || string.IsNullOrEmpty(option))
                return;
            XmlElement option1 = Common.CreateXmlElement(parentNode, option, string.Empty);
            this.ExportCompu(conversion, option1, ownerType);
        }

        /// <summary>
        /// Writes the COMPU-SCALES container directly under parentNode with no direction wrapper.
        /// </summary>
        internal void ExportCompu(Conversion conversion, XmlElement parentNode, DataType ownerType)
        {
            XmlElement compuTabsNode = Common.CreateXmlElement(parentNode, "COMPU-SCALES", string.Empty);
            this.conversionExport.ExportConversion(conversion, compuTabsNode, ownerType);
        }
    }
}
