/*
 * Writes a scaling type as a COMPU-METHOD element inside its package. The element holds the
 * display format, an optional unit reference (the unit is exported as well) and an optional
 * identity. It then holds up to two conversion blocks, each with a COMPU-SCALES node whose content
 * is produced by ConversionExport. The parent BasicsExport supplies the package lookup, the
 * duplicate check and the named-entity fields shared with the other exporters.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
    public class CompuMethodExport
    {
        private BasicsExport parent;
        private ConversionExport conversionExport;

        internal CompuMethodExport(BasicsExport parent)
        {
            this.parent = parent;
            // Built with the same parent, so conversions are written with the same package and
            // reference helpers as the method itself.
            conversionExport = new ConversionExport(parent);
        }

        internal void ExportCompuMethod(ScalingType scalingType, DataType typeOwner)
        {
            // A scaling type met a second time, for example when two data types share it, returns
            // here and so is written only once.
            if (parent.CheckAlreadyExported(scalingType))
            {
                return;
            }

            XmlElement appPackage = parent.CreateOrGetPackageStructure(scalingType);
            XmlElement resultNode = Common.CreateXmlElement(appPackage, "COMPU-METHOD", string.Empty);
            parent.ExportNamedEntity(scalingType, resultNode);
            Common.CreateXmlElement(resultNode, "DISPLAY-FORMAT", scalingType.DisplayFormat);
            if (scalingType.Unit != null)
            {
                Common.CreateXmlElement(resultNode, "UNIT-REF", scalingType.Unit.Name);
                // The unit goes into the same package as the compu method, next to the UNIT-REF
                // that names it.
                parent.SwSystemExport.UnitExport.ExportUnit(scalingType.Unit, appPackage);
            }
            if (!string.IsNullOrEmpty(scalingType.ScalingIdentity))
            {
                Common.CreateXmlElement(resultNode, "COMPU-IDENTITY", scalingType.ScalingIdentity);
            }
            // Only the internal-to-physical direction gets the owning data type; the reverse
            // direction passes null to the converter.
            ExportCompu(scalingType.InternalToPhysConversion, resultNode, "COMPU-INTERNAL-TO-PHYS", typeOwner);
            ExportCompu(scalingType.PhysToInternalConversion, resultNode, "COMPU-PHYS-TO-INTERNAL", null);
        }

        private void ExportCompu(Conversion conversion, XmlElement parentNode, string option, DataType ownerType)
        {
            // A missing conversion writes nothing, so a scaling with only one direction yields
            // only one wrapper element.
            if (conversion == null || string.IsNullOrEmpty(option))
            {
                return;
            }

            XmlElement resultNode = Common.CreateXmlElement(parentNode, option, string.Empty);
            ExportCompu(conversion, resultNode, ownerType);
        }

        /// <summary>
        /// Always adds a COMPU-SCALES node, even when conversion is null, and leaves its content to
        /// ConversionExport.
        /// </summary>
        internal void ExportCompu(Conversion conversion, XmlElement parentNode, DataType ownerType)
        {
            XmlElement compuNode = Common.CreateXmlElement(parentNode, "COMPU-SCALES", string.Empty);
            conversionExport.ExportConversion(conversion, compuNode, ownerType);
        }
    }
}
