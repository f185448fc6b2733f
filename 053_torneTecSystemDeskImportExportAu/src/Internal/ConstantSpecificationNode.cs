using SWVariables = torneTec.SystemDesk.Entities.SoftwareSystems.Variables;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ConstantSpecificationNode --> Holds a constant specification
  /// </summary>
  internal class ConstantSpecificationNode : ArResultNode {
    /***************************************************************************
      Attributes
    ***************************************************************************/
    private ConstantValueContainer value;

    /***************************************************************************
      Props
    ***************************************************************************/
    #region PROPS
    internal ConstantValueContainer Value {
      get {
        return value;
      } // get
      set {
       this.value = value;
      } // set
    } // PROP Value
    #endregion

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    internal ConstantSpecificationNode(
      SWVariables.ConstantValueBase entity,
      string fileName)
      : base(entity, fileName) {
      // Constant specifications are never shown in the tree.
      Visible = false;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to a constant value
    /// </summary>
    internal SWVariables.ConstantValue ThisValue {
      get {
        return Entity as SWVariables.ConstantValue;
      } // get
    } // PROP ThisValue

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Constant specifications are not distributed.
    /// </summary>
    internal override void Distribute(
      ArDistributor arDistributor,
      System.Type t, bool replace) {
      // Distribution does nothing for this node in any case; the early return has no effect.
      if (!SelectedForImport)
        return;
    } // Distribute
  } // CLSSTRC ConstantSpecificationNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
