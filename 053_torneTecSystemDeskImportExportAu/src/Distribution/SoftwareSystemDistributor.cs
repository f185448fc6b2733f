/*
 * Finishes the import of ECU software compositions during distribution. HandleEcuComposition acts
 * only on nodes that have a replace partner. For those, it deep-updates the partner from the
 * node's entity, lets the parent distributor assign packages, and then processes the node's
 * delayed service connectors against the import target.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Distribution
{
    internal class SoftwareSystemDistributor
    {
       #region ctor
        internal SoftwareSystemDistributor(ArDistributor parent)
        {
            // With a null parent the field stays null, and the methods that reach the parent need
            // it set.
            if (parent == null)
            {
                return;
            }
            this.parent = parent;
        }
        private ArDistributor parent;
        #endregion

        /// <summary>
        /// Walks the node and all its descendants depth first, parent before children, and adds
        /// each tag that is a ValueElement to the result list.
        /// </summary>
        private void ExtractTagValues(List<torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement> result, ImportExport.AutosarImport.Conversion.ResultNodes.EntityNode node)
        {
            if (node.Tag!=null && node.Tag is torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement)
            {
                result.Add(node.Tag as torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement);
            }
            foreach (ImportExport.AutosarImport.Conversion.ResultNodes.EntityNode child in node.Children)
            {
                ExtractTagValues(result, child);
            }
        }

        internal void HandleEcuComposition(ImportExport.AutosarImport.Conversion.ResultNodes.EcuSwCompositionNode ecuSwCompositionNode, string FileName)
        {            
            if (ecuSwCompositionNode.ReplacePartner != null)
            {
                ecuSwCompositionNode.ReplacePartner.DeepUpdate(ecuSwCompositionNode.ThisEntity, null);
                parent.HandlePackageAssignment(ecuSwCompositionNode);
                // The import target is passed as null when it is not an EcuConfiguration.
                LinkServiceConnectors(ecuSwCompositionNode, parent.Parent.ImportTarget as EcuConfiguration);                
            }
            
        }

        private void LinkServiceConnectors(torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes.EcuSwCompositionNode ecuSwCompositionNode, EcuConfiguration ecu)
        {
            // Connectors are processed in the order they are stored on the node.
            foreach (var serviceConnector in ecuSwCompositionNode.delayedServiceConnectors)
            {
                parent.Parent.ThisConverter.ConversionContext.ComponentContext.ProcessServiceConnector(serviceConnector, ecu);
            }            
        }
    }
}
