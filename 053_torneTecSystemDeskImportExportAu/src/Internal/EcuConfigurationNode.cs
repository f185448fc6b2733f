using ECUC = torneTec.SystemDesk.Entities.EcuConfigurations;
using EFC = torneTec.SystemDesk.Entities.EntityFoundation.Core;
using System.Collections.Generic;


namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal {
  /// <summary>
  /// EcuConfigurationNode --> Holds an EcuConfigurationValue
  /// </summary>
  internal class EcuConfigurationNode : ArResultNode {
    /***************************************************************************
      Constructor(s)
    ***************************************************************************/
    /// <summary>
    /// Initializes a new instance of the <see cref="EcuConfigurationNode"/> class.
    /// </summary>
    internal EcuConfigurationNode(
      ECUC.EcuConfiguration entity,
      string fileName)
      : base(entity, fileName) {
      Visible = true;
    } // CTOR

    /***************************************************************************
      Props
    ***************************************************************************/

    /// <summary>
    /// Convert Entity to an ECU configuration entity
    /// </summary>
    internal ECUC.EcuConfiguration ThisConfiguration {
      get {
        return (Entity as ECUC.EcuConfiguration);
      } // get
    } // PROP ThisConfiguration

    /***************************************************************************
      Methods
    ***************************************************************************/

    /// <summary>
    /// Distribute the entity hold by the node.
    /// </summary>
    /// <param name="arDistributor"></param>
    internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace) {
      // This node acts only in the ECU configuration pass, and it ignores a null distributor.
      if (arDistributor == null || t != typeof(ECUC.EcuConfiguration))
        return;
      if (SelectedForImport) {
        arDistributor.EcuDistributor.AddEcuConfiguration(this);
        return;
      }
      // An ECU configuration that is not selected but is still referenced is placed by package; if
      // it is neither selected nor referenced, it is left in place and not deleted.
      if (SelectedAsReferencedCount > 0) {
        arDistributor.HandlePackageAssignment(this);
        return;
      }
    } // Distribute

    /// <summary>
    /// Calls its dispatchers and are used to update object references, e.g.
    /// when replacing a node.
    /// </summary>
    internal override void AdjustObjectReferences(List<EFC.IUpdateProtocol> updateProtocols) {
      // Nodes that are neither selected nor referenced are skipped, so unused entities do not
      // rewrite references.
      if (!SelectedForImport && SelectedAsReferencedCount <= 0)
        return;
      // The existing partner is updated first, then the imported entity, so references move onto
      // the replacement.
      if (null != ReplacePartner)
        ArDistributor.UpdateObjectReference(ReplacePartner, updateProtocols);
      ArDistributor.UpdateObjectReference(Entity, updateProtocols);
    } // AdjustObjectReferences

    /// <summary>
    /// Searches an existing ECU configuration with the same name as replacement partner.
    /// </summary>
    internal override void UpdateReplacementStates(ArResultViewer viewer) {
      if (!traversing)
        return;
      traversing = false;
      // Replacement partners are searched only for selected configurations.
      if (!SelectedForImport)
        return;
        // The first existing configuration with the same name becomes the partner; the comparison
        // is by exact name, and if nothing matches the partner is not changed.
        foreach ( ECUC.EcuConfiguration existingConfiguration in viewer.Parent.ArSystem.EcuConfigurations) {
          if (existingConfiguration.Name != ThisConfiguration.Name)
            continue;
          ReplacePartner = existingConfiguration;
          break;
        }
    } // UpdateReplacementStates

    /// <summary>
    /// Whether the node is selected for import
    /// </summary>
    internal override bool HasElementsSelected {
      get {
        return SelectedForImport;
      } // get
    } // PROP HasElementsSelected
  } // CLSSTRC EcuConfigurationNode
} // NS torneTec.SystemDesk.ImportExport.AutosarImport.Internal
