/*
 * Writes UNIT elements and a matching PHYSICAL-DIMENSION for each one, both placed under the same
 * parent node. A unit whose name already has a UNIT element there is dropped and reported with a
 * UnitDropMessage. Scale values and dimension exponents are only written when they are non-zero,
 * and the dimension is linked by a reference made from the caller's path plus a derived name.
 */
using System.Xml;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using System.Globalization;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.ImportExport.AutosarExport.Internal
{
    /// <summary>
    /// Helper class for exporting <see cref="Unit"/> entities.
    /// </summary>
    public class UnitExport
    {
        #region private members
        /// <summary>
        /// The shared BasicsExport, used for named-entity content and for the root message.
        /// </summary>
        private BasicsExport parent;
        #endregion

        #region ctor
        /// <summary>
        /// Constructor.
        /// </summary>
        internal UnitExport(BasicsExport parent)
        {
            this.parent = parent;
        }
        #endregion

        #region internal entry points
        /// <summary>
        /// Exports the given <see cref="Unit"/> entity.
        /// </summary>
        /// <param name="unit">The entity to export.</param>
        /// <param name="parentNode">The xml node where the element should be created below.</param>
        internal void ExportUnit(Unit unit, XmlElement parentNode, string path)
        {
            // Looks for a direct UNIT child whose SHORT-NAME equals the unit's name; units with
            // the same name end up exported only once.
            XmlElement unitElement = parentNode.SelectSingleNode("UNIT[SHORT-NAME=\"" + unit.Name + "\"]") as XmlElement;

            if (unitElement != null)
            {
                // The later duplicate is reported and nothing is written for it, not even its
                // physical dimension.
                MessageForwarder.Submit(new UnitDropMessage(unit.Name), parent.Parent.RootMessage);
                return;
            }

            // create the root element
            unitElement = BasicsExport.CreateAndOrderXmlElement(parentNode, "UNIT", unit.Name);
            // add description
            parent.ExportNamedEntity(unit, unitElement);
            // Zero values are left out. Invariant formatting always gives a dot as the decimal
            // separator, so 0.001 is written as "0.001" whatever the culture.
            if ( unit.Gradient != 0.0) Common.CreateXmlElement(unitElement, "FACTOR-SI-TO-UNIT", unit.Gradient.ToString(NumberFormatInfo.InvariantInfo));
            if ( unit.Offset != 0.0) Common.CreateXmlElement(unitElement, "OFFSET-SI-TO-UNIT", unit.Offset.ToString(NumberFormatInfo.InvariantInfo));
           
            string dimName = CreatePhysicalDimensionName(unit.Name);
            // path is prepended unchanged, so it must already end where the dimension's short name
            // starts; for example, a unit "km" with path "/Units/" gives "/Units/kmDim".
            var physicalDimensionRef = Common.CreateXmlElement(unitElement, "PHYSICAL-DIMENSION-REF", path + dimName);
            Common.CreateAttribute(physicalDimensionRef, "DEST", "PHYSICAL-DIMENSION");
            // The dimension is created next to the unit under parentNode, the same node the
            // reference above points into.
            ExportPhysicalDimension(unit, parentNode);
        }

        private string CreatePhysicalDimensionName(string unitName)
        {
            // Appends "Dim" to the unit name, so "km" becomes "kmDim"; both ExportUnit and
            // ExportPhysicalDimension use this, which keeps the reference and the element name in
            // step.
            return unitName + "Dim";
        }

        /// <summary>
        /// Creates the PHYSICAL-DIMENSION element for a unit and writes one exponent per SI base
        /// quantity.
        /// </summary>
        internal void ExportPhysicalDimension(Unit unit, XmlElement parentNode)
        {
            string physicalDimensionName = CreatePhysicalDimensionName(unit.Name);
            XmlElement dimElement = BasicsExport.CreateAndOrderXmlElement(parentNode, "PHYSICAL-DIMENSION", physicalDimensionName);

            Common.CreateXmlElement(dimElement, "SHORT-NAME", physicalDimensionName);

            // Only non-zero exponents are written: for metres per second squared, Meter 1 and
            // Second -2 give LENGTH-EXP 1 and TIME-EXP -2 and nothing else.
            if (unit.Meter != 0)  Common.CreateXmlElement(dimElement, "LENGTH-EXP", unit.Meter.ToString());
            if (unit.Kilogram != 0) Common.CreateXmlElement(dimElement, "MASS-EXP", unit.Kilogram.ToString());
            if (unit.Second != 0) Common.CreateXmlElement(dimElement, "TIME-EXP", unit.Second.ToString());
            if (unit.Ampere != 0) Common.CreateXmlElement(dimElement, "CURRENT-EXP", unit.Ampere.ToString());
            if (unit.Kelvin != 0) Common.CreateXmlElement(dimElement, "TEMPERATURE-EXP", unit.Kelvin.ToString());
            if (unit.Mole != 0) Common.CreateXmlElement(dimElement, "MOLAR-AMOUNT-EXP", unit.Mole.ToString());
            if (unit.Candela != 0) Common.CreateXmlElement(dimElement, "LUMINOUS-INTENSITY-EXP", unit.Candela.ToString());
        }
        #endregion
    }
}
