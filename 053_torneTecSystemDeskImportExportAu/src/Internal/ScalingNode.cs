using SWDatatype = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// ScalingNode --> Holds a Scaling
  /// </summary>
  internal class ScalingNode : LibraryNode {

    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="ScalingNode"/> class.
    /// </summary>
    internal ScalingNode(
      SWDatatype.ScalingType entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Methods
    ***************************************************************************/
    /// <summary>
    /// Distribute the entity hold by the node; deletes it when not needed.
    /// </summary>
    internal override void Distribute(
      ArDistributor arDistributor,
      System.Type t, bool replace) {
      // Only the scaling pass handles this node, and it ignores a null distributor.
      if (null == arDistributor || t != typeof(SWDatatype.ScalingType))
        return;
      // A selected scaling goes to the library, a referenced one is placed by package, and an
      // unused one is deleted.
      if (SelectedForImport) {
        arDistributor.LibDistributor.AddScaling(this);
        return;
      } // if
      if (SelectedAsReferencedCount > 0) {
        arDistributor.HandlePackageAssignment(this);
        return;
      } // if

      Entity.Delete();
    } // Distribute

    /// <summary>
    /// Convert Entity to a scaling entity
    /// </summary>
    internal SWDatatype.ScalingType ThisType {
      get {
        return (Entity as SWDatatype.ScalingType);
      } // get
    } // PROP ThisType
  } // CLSSTRC ScalingNode
} // NS
