using System.Collections.Generic;
using SWDatatype = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

using Msg = torneTec.SystemDesk.ImportExport.AutosarImport.Messages;
using Helper = torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ArUnitConversionHelper --> Creates units and links their physical dimensions
  /// </summary>
  public class ArUnitConversionHelper  {

    /***************************************************************************
      Attributes
    ***************************************************************************/
    private ArConversionContext conversionContext;

    private ArBasicsImport parent;
    private List<Helper.DelayedReference> delayedPhysicalReference = new List<Helper.DelayedReference>();
    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ArUnitConversionHelper"/> class.
    /// </summary>
    public ArUnitConversionHelper(
    ArConversionContext conversionContext,
    ArBasicsImport parent) {
      this.conversionContext = conversionContext;
      this.parent = parent;
    } // CTOR

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Creates a hidden unit node for a physical dimension.
    /// </summary>
    internal UnitNode CreatePhysicalDimension(ArBasicsImport.IdentifiableData data, ArResultNode parentNode) {
      // The unit is created with the dummy owner and is placed later during distribution.
      SWDatatype.Unit unit = new SWDatatype.Unit(ArBasicsImport.OrDummy);
      parent.ExtractNamedEntity(unit, data);
      UnitNode node = new UnitNode(unit, conversionContext.CurrentFileName);
      // Units for physical dimensions stay hidden.
      node.Visible = false;
      return node;
    } // CreatePhysicalDimension

    /// <summary>
    /// Creates a unit node.
    /// </summary>
    internal UnitNode CreateUnit(ArBasicsImport.IdentifiableData data, ArResultNode resultNode) {
      SWDatatype.Unit unit = new SWDatatype.Unit(ArBasicsImport.OrDummy);
      parent.ExtractNamedEntity(unit, data);
      UnitNode node = new UnitNode(unit, conversionContext.CurrentFileName);
      return node;
    } // CreateUnit

    /// <summary>
    /// Remembers a physical dimension reference to be linked later.
    /// </summary>
    internal void AddPhysicalDimensionreference(Helper.DelayedReference reference) {
      // Empty references are dropped, so linking only sees references that have content.
      if (reference.IsEmpty())
        return;
      // The references are kept until the second pass, because the target unit may be read later,
      // in the same file or in another one.
      delayedPhysicalReference.Add(reference);
    } // AddPhysicalDimensionreference

    /// <summary>
    /// Links the remembered references.
    /// </summary>
    internal void ProcessSecondPass() {
      LinkPhisicalDimensionReferences();
    } // ProcessSecondPass

    /// <summary>
    /// Copies the dimensions of the referenced units or reports a missing reference.
    /// </summary>
    private void LinkPhisicalDimensionReferences() {
      ArResultNode refContext;
      SWDatatype.Unit refFromEntity;
      SWDatatype.Unit searchedUnit;
      foreach (Helper.DelayedReference drEntry in delayedPhysicalReference) {
        // The search starts at the package containing the referring node, and SearchElement may
        // change this context through the ref parameter.
        refContext = drEntry.Node.ParentPackageNode;
        refFromEntity = (drEntry.Node.Entity as SWDatatype.Unit);
        // When the result is not a unit, it is treated as not found.
        searchedUnit = conversionContext.SearchElement(drEntry.referenceContent, ref refContext) as SWDatatype.Unit;
        if (null != searchedUnit) {
          // All seven base-unit exponents are copied, so the referring unit takes on the full
          // dimension of the referenced unit.
          refFromEntity.Ampere = searchedUnit.Ampere;
          refFromEntity.Meter = searchedUnit.Meter;
          refFromEntity.Kilogram = searchedUnit.Kilogram;
          refFromEntity.Mole = searchedUnit.Mole;
          refFromEntity.Second = searchedUnit.Second;
          refFromEntity.Kelvin = searchedUnit.Kelvin;
          refFromEntity.Candela = searchedUnit.Candela;
        }
        else {
          // A reference that cannot be resolved is reported as a message and does not stop the
          // linking loop.
          parent.Parent.SubmitMessage(new Msg.MissingUnitRef(drEntry.referenceContent, refFromEntity.Name));
        }

      }
    } // LinkPhisicalDimensionReferences

    internal void Clear(){
      // This resets the pending references, so they are not linked again in the next import.
      delayedPhysicalReference.Clear();
    }
  } // CLSSTRC ArUnitConversionHelper
} // NS Internal
