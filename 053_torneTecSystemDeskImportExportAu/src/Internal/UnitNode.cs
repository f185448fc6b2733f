using SWDatatype = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// UnitNode --> Holds a Unit
  /// </summary>
  internal class UnitNode : ArResultNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="UnitNode"/> class.
    /// </summary>
    internal UnitNode(
      SWDatatype.Unit entity,
      string fileName)
      : base(entity, fileName) {
      // Units are never shown in the tree; their selection follows the parent scaling.
      Visible = false;
    } // CTOR

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Selected when the parent scaling node is selected.
    /// </summary>
    internal override bool SelectedForImport {
      get {
        // A unit is selected only when its parent is a scaling node that is selected.
        return (Parent is ScalingNode && Parent.SelectedForImport);
      } // get
      // The setter ignores assignments, so package-wide selection does not change units.
      set {
      } // set
    } // PROP SelectedForImport

    /// <summary>
    /// Clone the unit node.
    /// </summary>
    internal override ArResultNode Clone() {
      UnitNode newNode = new UnitNode((Entity as SWDatatype.Unit), FileName);
      newNode.Parent = Parent;
      // The clone shares the referencedBy collection with the original instead of getting its own.
      newNode.referencedBy = referencedBy;
      newNode.Tree = Tree;
      newNode.Visible = Visible;
      return newNode;
    } // Clone

    /// <summary>
    /// Convert Entity to a unit entity
    /// </summary>
    internal SWDatatype.Unit ThisType {
      get {
        return Entity as SWDatatype.Unit;
      } // get
    } // PROP ThisType
  } // CLSSTRC UnitNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
