/*
 * Writes a model unit as a UNIT element and writes a matching PHYSICAL-DIMENSION element beside it
 * under the same parent node. ExportUnit first checks for an existing UNIT with the same short
 * name. If one exists, it submits a UnitDropMessage and writes nothing, so the first unit exported
 * under a name is the one kept. Otherwise it writes the unit, links it to a dimension named after
 * the unit, and then calls ExportPhysicalDimension to create that dimension.
 */
using System.Xml;
using torneTec.SystemDesk.AutosarExport.Messages;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;

namespace torneTec.SystemDesk.ImportExport.Autosar20Export.Internal
{
  public class UnitExport
  {
    private BasicsExport parent;

    internal UnitExport(BasicsExport parent)
    {
      this.parent = parent;
    }

    internal void ExportUnit(Unit unit, XmlElement parentNode)
    {
      // The XPath looks only at direct UNIT children of parentNode whose SHORT-NAME text equals
      // unit.Name.
      XmlElement unitElement = parentNode.SelectSingleNode("UNIT[SHORT-NAME=\"" + unit.Name + "\"]") as XmlElement;
      if (unitElement != null)
      {
        MessageForwarder.Submit(new UnitDropMessage(unit.Name), this.parent.Parent.RootMessage);
        return;
      }
      unitElement = Common.CreateXmlElement(parentNode, "UNIT", string.Empty);
      this.parent.ExportNamedEntity(unit, unitElement);
      // The reference written here and the SHORT-NAME written in ExportPhysicalDimension both come
      // from the same helper, so they match. For example, a unit named Volt refers to VoltDim.
      string physicalDimension = this.CreatePhysicalDimensionName(unit.Name);
      Common.CreateXmlElement(unitElement, "PHYSICAL-DIMENSION-REF", physicalDimension);
      // A zero factor or offset is left out entirely. Values use invariant formatting, so 0.5 is
      // written as "0.5" whatever the locale.
      if (unit.Gradient != 0.0)
        Common.CreateXmlElement(unitElement, "FACTOR-SI-TO-UNIT", unit.Gradient.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      if (unit.Offset != 0.0)
        Common.CreateXmlElement(unitElement, "OFFSET-SI-TO-UNIT", unit.Offset.ToString(System.Globalization.NumberFormatInfo.InvariantInfo));
      // The dimension becomes a sibling of the UNIT element rather than its child. It is only
      // reached after the duplicate-name check above has passed.
      this.ExportPhysicalDimension(unit, parentNode);
    }

    private string CreatePhysicalDimensionName (string unitName)
    {
      return unitName + "Dim";
    }

    /// <summary>
    /// This method does not check for an existing dimension itself, so calling it directly twice
    /// for one unit writes two PHYSICAL-DIMENSION elements.
    /// </summary>
    internal void ExportPhysicalDimension(Unit unit, XmlElement parentNode)
    {
      XmlElement physicalDimensionElement = Common.CreateXmlElement(parentNode, "PHYSICAL-DIMENSION", string.Empty);
      Common.CreateXmlElement(physicalDimensionElement, "SHORT-NAME", CreatePhysicalDimensionName(unit.Name));
      // Export non-zero dimension exponents only
      if (unit.Meter != 0)
        Common.CreateXmlElement(physicalDimensionElement, "LENGTH-EXP", unit.Meter.ToString());
      // For example, a speed unit with Meter 1 and Second -1 gets only LENGTH-EXP 1 and TIME-EXP
      // -1. A unit whose exponents are all zero gets a dimension that holds only its SHORT-NAME.
      if (unit.Kilogram != 0)
        Common.CreateXmlElement(physicalDimensionElement, "MASS-EXP", unit.Kilogram.ToString());
      if (unit.Second != 0)
        Common.CreateXmlElement(physicalDimensionElement, "TIME-EXP", unit.Second.ToString());
      if (unit.Ampere != 0)
        Common.CreateXmlElement(physicalDimensionElement, "CURRENT-EXP", unit.Ampere.ToString());
      if (unit.Kelvin != 0)
        Common.CreateXmlElement(physicalDimensionElement, "TEMPERATURE-EXP", unit.Kelvin.ToString());
      if (unit.Mole != 0)
        Common.CreateXmlElement(physicalDimensionElement, "MOLAR-AMOUNT-EXP", unit.Mole.ToString());
      if (unit.Candela != 0)
        Common.CreateXmlElement(physicalDimensionElement, "LUMINOUS-INTENSITY-EXP", unit.Candela.ToString());
    }
  }
}
