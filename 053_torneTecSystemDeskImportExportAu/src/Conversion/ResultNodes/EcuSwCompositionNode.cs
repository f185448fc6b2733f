/*
 * Turns an imported composition type into the software composition value of an ECU configuration.
 * PreconfigureTarget, Set or SetTarget choose the target configuration and point ReplacePartner at
 * its existing composition value. Distribute then links that value to the imported type, or
 * creates a new value, and swaps Entity from the type to the value. It then relinks references,
 * moves the AUTOSAR UID, deletes the imported type and links service connectors. The shared state
 * is targetEcuConfiguration, ReplacePartner and Entity, and the target must be set before
 * Distribute runs.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;
using CompositionType = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
    /// <summary>
    /// Conversion result for software compositions in EcuSwComposition
    /// </summary>
    internal class EcuSwCompositionNode : PackageEntityNode
    {
        /// <summary>
        /// Receives the composition. While it is null, Distribute only deletes the imported type
        /// and Enabled is false.
        /// </summary>
        private EcuConfiguration targetEcuConfiguration;
        /// <summary>
        /// Set only by Set. PreconfigureTarget follows this node's own replace partner when it has
        /// one.
        /// </summary>
        private EcuConfigurationNode targetNode;

        public List<ComponentContext.ServiceConnectorStruct> delayedServiceConnectors = new List<ComponentContext.ServiceConnectorStruct>();

        public EcuSwCompositionNode(NamedEntity entity, string fileName)
            : base(entity, fileName)
        {
            Visible = true;
        }

        /// <summary>
        /// Every path here returns false, so this node never asks for a dialog. The target comes
        /// from the first source that yields one: the target node's partner, the owner of an
        /// existing partner, the import target, and finally the first ECU configuration found in
        /// the conversion context.
        /// </summary>
        internal override bool PreconfigureTarget(ArDistributor distributor)
        {
            bool hasDialog = false;

            if (ReplacePartner != null)
            {
                if (targetNode != null)
                {
                    // The target node is preconfigured first so that its ReplacePartner is
                    // resolved before it is read on the next line.
                    targetNode.PreconfigureTarget(distributor);

                    if (targetNode.ReplacePartner != null)
                    {
                        targetEcuConfiguration = (EcuConfiguration)targetNode.ReplacePartner;
                        ReplacePartner = targetEcuConfiguration.EcuSWComposition;
                        return false;
                    }
                }


                // Without a resolved target node, the configuration that owns the existing
                // composition value becomes the target.
                targetEcuConfiguration = ((BaseElement) (ReplacePartner)).Owner as EcuConfiguration;
                return false;
            }

            targetEcuConfiguration = distributor.Parent.ImportTarget as EcuConfiguration;

            if (TargetEcuConfiguration == null)
            {
                PackageEntityNode parentNode;
                // This is the fallback when the import target is not an ECU configuration.
                // SetTarget also sets ReplacePartner when the configuration found already has a
                // composition.
                targetEcuConfiguration = distributor.Parent.ThisConverter.ConversionContext.SearchFirstEcuConfiguration(out parentNode);
                SetTarget(targetEcuConfiguration, parentNode, false, distributor);
                hasDialog = false;
            }

            if (targetEcuConfiguration != null && targetEcuConfiguration.EcuSWComposition != null)
            {
                // An existing composition value makes Distribute update that value instead of
                // creating one.
                ReplacePartner = targetEcuConfiguration.EcuSWComposition;
            }

            return hasDialog;
        }

        internal override bool HasInvalidReplacePartner()
        {
            // A partner counts as invalid only if the node is selected and the partner's type is
            // neither the imported type nor EcuSoftwareCompositionValue.
            return SelectedForImport
                    && ReplacePartner != null
                    && !ReplacePartner.GetType().Equals(Entity.GetType())
                    && !ReplacePartner.GetType().Equals(typeof (EcuSoftwareCompositionValue));
        }

        internal override void Distribute(ArDistributor arDistributor)
        {
            arDistributor.Parent.DoProgressImport();
            // The owning system value is required because it is synchronized after the references
            // are relinked.
            if (SelectedForImport && targetEcuConfiguration != null && targetEcuConfiguration.OwnerSystemValue != null)
            {
                EcuSoftwareCompositionValue replaceValue = ReplacePartner as EcuSoftwareCompositionValue;
                // The imported type is captured here because UpdateValueFromType and
                // AddEntityToProject replace Entity, which ThisEntity reads.
                CompositionType sourceComposition = ThisEntity;

                if (replaceValue != null)
                {
                    UpdateValueFromType(replaceValue, arDistributor);
                }
                else
                {
                    AddEntityToProject(arDistributor);

                    replaceValue = Entity as EcuSoftwareCompositionValue;
                }

                //Change all references pointing to sourceElement to newElement
                if (targetEcuConfiguration != null)
                {
                    // References are relinked while the imported type still exists, since that
                    // type is deleted further down.
                    CompositionNode.RelinkObjektReferences(arDistributor, sourceComposition);

                    targetEcuConfiguration.OwnerSystemValue.SynchronizeValueLayer();
                }

                // The library link is read before it is dropped; it was set to the imported type
                // by TrySetLibraryElementLink just above.
                NamedEntity sourceEntity = replaceValue.LibraryElementLink;
                replaceValue.DeleteLibraryLinkForSoftwareSystemOnly();              // Otherwise an illegal empty file 'ComponentTypes.arxml' will be created
                CompositionNode.CopyAutosarUidFormType(sourceEntity as CompositionType, replaceValue);

                // The linked type is deleted only after its UID has been copied onto the
                // composition value.
                sourceEntity.Delete();
                arDistributor.HandlePackageAssignment(this);

                arDistributor.LinkServiceConnectors(this, targetEcuConfiguration);
            }
            else
            {
                // An unselected node, or one without a usable target, leaves nothing behind.
                ThisEntity.Delete();
            }
        }

        /// <summary>
        /// Overwrite EcuSwComposition with SwComposition.
        /// </summary>
        /// <param name="value">EcuSwComposition that should be connected.</param>
        /// <param name="arDistributor">Current distributor.</param>
        private void UpdateValueFromType(EcuSoftwareCompositionValue value, ArDistributor arDistributor)
        {
            value.TrySetLibraryElementLink(ThisEntity);

            Entity = value;
        }

        protected override void AddEntityToProject(ArDistributor distributor)
        {
            // A composition value is created when the configuration has none yet. Entity and
            // ReplacePartner then both point at it, so later steps treat it as the existing value.
            if (targetEcuConfiguration.EcuSWComposition == null)
            {
                targetEcuConfiguration.SetEcuSWComposition(new EcuSoftwareCompositionValue(targetEcuConfiguration));
            }

            targetEcuConfiguration.EcuSWComposition.TrySetLibraryElementLink(ThisEntity);
            Entity = targetEcuConfiguration.EcuSWComposition;
            ReplacePartner = targetEcuConfiguration.EcuSWComposition;
        }

        internal CompositionType ThisEntity
        {
            get
            {
                return Entity as CompositionType;
            }
        }

        internal override BaseNode Clone()
        {
            return null;
        }

        public EcuConfiguration TargetEcuConfiguration
        {
            get { return targetEcuConfiguration; }
        }

        public void Set(EcuConfigurationNode node, EcuConfiguration ecuConfiguration)
        {
            targetNode = node;
            targetEcuConfiguration = ecuConfiguration;
            // Dereferences ecuConfiguration, so callers must pass a non-null configuration.
            ReplacePartner = targetEcuConfiguration.EcuSWComposition;
        }

        public override bool Enabled
        {
            get { return TargetEcuConfiguration != null; }
        }

        internal override string ReadableTarget
        {
            get
            {
                return TargetEcuConfiguration != null ? TargetEcuConfiguration.QualifiedName : string.Empty;
            }
        }

        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages,
            ArDistributor distributor)
        {
            // A target that is not an ECU configuration clears the target, and ReplacePartner is
            // left unchanged.
            targetEcuConfiguration = target as EcuConfiguration;

            if (targetEcuConfiguration != null && targetEcuConfiguration.EcuSWComposition != null)
            {
                ReplacePartner = targetEcuConfiguration.EcuSWComposition;
            }
        }

        internal override void GatherAffectedSystems(HashSet<SystemValue> systemValues)
        {
            // no action
        }
    }
}
