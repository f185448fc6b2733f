/*
 * Folder node in the ECU configuration tree that groups related domain elements: module
 * configuration values, a BSW module description, a software component type and SWC–BSW mappings.
 * The constructor and UpdateElements both go through UpdateElementsInternal, which moves the
 * PropertyChanged handlers to the new elements and derives the Id and display name. The Id and the
 * name use the same priority: module configuration values, then module description, then component
 * type. Every read of Elements returns a new list holding only the alive elements, so each member
 * works on its own filtered snapshot. GetChildren follows SWC–BSW mappings to collect children and
 * wraps each one through CreateChild.
 */
using System;
using System.Linq;
using System.Linq.Expressions;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;
using System.Windows.Media;

using torneTec.SystemDesk.BSWPluginBase;
using torneTec.SystemDesk.DomainModel;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SystemTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes
{
    /// <summary>
    /// Represents the configuration container for BSWModules within an ECU configuration.
    /// </summary>
    internal class BswModuleFolderTreeNode : BaseFolderTreeNode
    {
        #region members

        /// <summary>
        /// Backing value for Id, computed by DetermineSuitableId on each element update; it stays
        /// Guid.Empty when none of the three prioritised types is present.
        /// </summary>
        private Guid guid;
        /// <summary>
        /// Raw element list as passed in; readers go through Elements, which filters it.
        /// </summary>
        private IList<IIdentifiable> elementsList;
        #endregion

        #region properties

        /// <summary>
        /// Root software composition of the referenced ECU extract system; it stays null when no
        /// system is referenced and is reset in Dispose.
        /// </summary>
        private ICompositionSwComponentType Composition { get; set; }
        #endregion

        #region constructor
        /// <summary>
        /// Throws ArgumentException through UpdateElementsInternal when the elements list is empty.
        /// </summary>
        internal BswModuleFolderTreeNode(TreeNode owner, IEcuConfiguration ecuConfiguration, IList<IIdentifiable> elements)
            : base(owner, ecuConfiguration)
        {
            UpdateElementsInternal(elements);
  
            //Get CompositionSwComponentType via selected ECUExtract
            ISystem system = this.EcuConfiguration.EcuExtractSystemRef.Value;
            // An ECU configuration without an extract system reference leaves Composition null
            // instead of failing.
            if (system != null)
            {
                Composition = system.GetRootSoftwareCompositionTref();
            }

        }
        #endregion

        #region public methods

        /// <summary>
        /// The children are reloaded after the swap so that GetChildren runs against the new
        /// elements rather than the old ones.
        /// </summary>
        public void UpdateElements(IList<IIdentifiable> elements)
        {
            this.UpdateElementsInternal(elements);

            this.ReloadChildren();
        }

        /// <summary>
        /// Raises the notification for DisplayName explicitly so that bound views refresh the
        /// label.
        /// </summary>
        internal void UpdateDisplayName()
        {
            this.DisplayName = this.GenerateDisplayName();
            OnPropertyChanged(() => this.DisplayName);
        }
        #endregion

        #region private
        private void UpdateElementsInternal(IList<IIdentifiable> elements)
        {
            // The check runs on the raw list; alive-filtering only happens later when Elements is
            // read.
            if (elements.Any() == false)
            {
                throw new ArgumentException("insufficient elements provided", "elements");
            }

            // Handlers are detached while Elements still returns the old list, so the previous
            // elements stop notifying this node. On the first call the stored list is null and the
            // getter yields an empty list.
            this.DisconnectEvents();

            this.Elements = elements;

            this.ConnectEvents();

            // Runs after the assignment because it reads the new Elements.
            this.guid = this.DetermineSuitableId();

            this.UpdateDisplayName();
        }

        /// <summary>
        /// Example: elements holding a module description and a component type yield the
        /// description's SdId. Only when none of the three types is present is Guid.Empty returned.
        /// </summary>
        private Guid DetermineSuitableId()
        {
            IEcucModuleConfigurationValues ecucModuleConfigurationValues = this.Elements.OfType<IEcucModuleConfigurationValues>().FirstOrDefault();
            if (ecucModuleConfigurationValues != null)
            {
                return ecucModuleConfigurationValues.SdId;
            }

            IBswModuleDescription bswModuleDescription = this.Elements.OfType<IBswModuleDescription>().FirstOrDefault();
            if (bswModuleDescription != null)
            {
                return bswModuleDescription.SdId;
            }

            ISwComponentType swComponentType = this.Elements.OfType<ISwComponentType>().FirstOrDefault();
            if (swComponentType != null)
            {
                return swComponentType.SdId;
            }

            return Guid.Empty;
        }

        /// <summary>
        /// Uses the same priority as DetermineSuitableId. Example: a list holding only an SWC–BSW
        /// mapping falls through to the last line and returns that mapping's short name.
        /// </summary>
        private String GenerateDisplayName()
        {
            IEcucModuleConfigurationValues ecucModuleConfigurationValues = this.Elements.OfType<IEcucModuleConfigurationValues>().FirstOrDefault();
            if (ecucModuleConfigurationValues != null)
            {
                return ecucModuleConfigurationValues.ShortName.Value;
            }

            IBswModuleDescription bswModuleDescription = this.Elements.OfType<IBswModuleDescription>().FirstOrDefault();
            if (bswModuleDescription != null)
            {
                return bswModuleDescription.ShortName.Value;
            }

            ISwComponentType swComponentType = this.Elements.OfType<ISwComponentType>().FirstOrDefault();
            if (swComponentType != null)
            {
                return swComponentType.ShortName.Value;
            }

            return this.Elements.First().ShortName.Value;
        }
        #endregion
        #region overrides

        public override Guid Id { get { return this.guid; } }

        /// <summary>
        /// Exposes a filtered copy of the elements, not the stored list itself.
        /// </summary>
        public override object Tag { get { return this.Elements; } }

      
        /// <summary>
        /// The open-folder icon is shown only when the node is expanded and actually has children.
        /// </summary>
        public override ImageSource ImageSource
        {
            get
            {
                if (base.IsExpanded && this.Children != null && this.Children.Any() == true)
                {
                    return DomainModel.Properties.DomainImages.BswFolderOpen.Source;
                }
                return DomainModel.Properties.DomainImages.BswFolder.Source;
            }
        }

        #region Validation
        public override IEnumerable<IBaseElement> GetValidationElements()
        {
            return this.Elements;
        }
        #endregion

        public override IHelpContext GetHelpContext()
        {
            return EcuConfigurationManagerComponent.GetHelpContext(101);
        }

        /// <summary>
        /// Each read builds a new list, so changes made to the returned list do not reach the
        /// stored elements.
        /// </summary>
        public IList<IIdentifiable> Elements
        {
            get
            {
                return this.elementsList == null ? new List<IIdentifiable>() : 
                        this.elementsList.Where(e => e.CheckIsAlive()).ToList();           
            }
            private set
            {
                this.elementsList = value;
            }
        }

        #region DETACH/ATTACH
        protected override void Dispose(Boolean disposing)
        {
            base.Dispose(disposing);

            this.Elements.Clear();
            this.Composition = null;
        }

        /// <summary>
        /// Subscribes only the module configuration values, because their ShortName drives the
        /// display name.
        /// </summary>
        public override void ConnectEvents()
        {
            base.ConnectEvents();

            IList<IEcucModuleConfigurationValues> ecucModuleConfigurationValues = this.Elements.OfType<IEcucModuleConfigurationValues>().ToList();
            if (ecucModuleConfigurationValues.Any() == true)
            {
                foreach (IEcucModuleConfigurationValues moduleConfigurationValues in ecucModuleConfigurationValues)
                {
                    moduleConfigurationValues.PropertyChanged += new PropertyChangedEventHandler(this.ModuleOnPropertyChanged);
                }
            }
        }

        public override void DisconnectEvents()
        {
            base.DisconnectEvents();

            IList<IEcucModuleConfigurationValues> ecucModuleConfigurationValues = this.Elements.OfType<IEcucModuleConfigurationValues>().ToList();
            if (ecucModuleConfigurationValues.Any() == true)
            {
                foreach (IEcucModuleConfigurationValues moduleConfigurationValues in ecucModuleConfigurationValues)
                {
                    // Removal works with a new delegate because delegates compare equal by target
                    // and method.
                    moduleConfigurationValues.PropertyChanged -= new PropertyChangedEventHandler(this.ModuleOnPropertyChanged);
                }
            }
        }

        /// <summary>
        /// Only ShortName changes matter, since GenerateDisplayName reads nothing else from these
        /// elements.
        /// </summary>
        private void ModuleOnPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            if (e.PropertyName.Equals("ShortName") == true)
            {
                this.UpdateDisplayName();
            }
        }
        #endregion

        #region child handling
        /// <summary>
        /// Non-identifiable or deleted entities are ignored. A new child is sorted into place by
        /// display name through the TreeNodeCollectionSort extension before its events are
        /// connected.
        /// </summary>
        protected override void AddChildElement(object entity)
        {
            IIdentifiable identifiable = entity as IIdentifiable;
            if (identifiable != null && identifiable.IsDeleted == false)
            {
                ITreeNode child = this.CreateChild(identifiable);
                this.Children.Add(child);
                this.Children.Sort();
                child.ConnectEvents();

            }
        }

        /// <summary>
        /// Starts from the first module description, the first atomic component and the first
        /// mapping in Elements, and fills in the missing side by following mappings.
        /// </summary>
        protected override IEnumerable<ITreeNode> GetChildren()
        {
            List<IIdentifiable> children = new List<IIdentifiable>();
            IBswModuleDescription bswModuleDescription = this.Elements.OfType<IBswModuleDescription>().FirstOrDefault();
            IAtomicSwComponentType atomicSwComponentType = this.Elements.OfType<IAtomicSwComponentType>().FirstOrDefault();
            ISwcBswMapping swcBswMappingMapping = this.Elements.OfType<ISwcBswMapping>().FirstOrDefault();
            
            // With only a description present, all mappings of its first BSW internal behavior
            // become children. The owner of the SWC behavior in the last mapping whose reference
            // is set becomes the atomic component.
            if (atomicSwComponentType == null && bswModuleDescription != null)
            {
                //add all swc bsw mappings to children list
                IBswInternalBehavior bswInternalBehavior = bswModuleDescription.InternalBehaviors.FirstOrDefault<IBswInternalBehavior>() as IBswInternalBehavior;
                if (bswInternalBehavior != null)
                {
                    foreach (var swcBswMap in bswInternalBehavior.SwcBswMappings)
                    {
                        if (!children.Contains(swcBswMap))
                            children.Add(swcBswMap);
                        if (swcBswMap.SwcBehaviorRef.Value != null)
                        {
                            atomicSwComponentType = swcBswMap.SwcBehaviorRef.Value.Owner as IAtomicSwComponentType;
                        }
                    }
                }
            }
            // This is the mirror case, and it is skipped when the previous branch ran. The last
            // mapping with a BSW behavior reference supplies the module description.
            if (bswModuleDescription == null && atomicSwComponentType != null)
            {
                //add all swc bsw mappings to children list
                ISwcInternalBehavior swcInternalBehavior = atomicSwComponentType.InternalBehaviors.FirstOrDefault<ISwcInternalBehavior>() as ISwcInternalBehavior;
                if (swcInternalBehavior != null)
                {
                    foreach (var swcBswMap in swcInternalBehavior.SwcBswMappings)
                    {
                        if (!children.Contains(swcBswMap))
                            children.Add(swcBswMap);
                        if (swcBswMap.BswBehaviorRef.Value != null)
                        {
                            bswModuleDescription = swcBswMap.BswBehaviorRef.Value.Owner as IBswModuleDescription;
                        }
                    }
                }
            }
            // An explicitly listed mapping is added unless it was already collected through a
            // behavior.
            if (swcBswMappingMapping != null && !children.Contains(swcBswMappingMapping))
            {
                //add swcbswmapping to children list
                children.Add(swcBswMappingMapping);
            }
            // The component and description are of different types from the mappings, so appending
            // them without a Contains check adds no duplicates.
            if (atomicSwComponentType != null)
            {
                children.Add(atomicSwComponentType);
            }
            if (bswModuleDescription != null)
            {
                children.Add(bswModuleDescription);
            }
            //sort the children
            children.Sort((ident1, ident2) => String.Compare(ident1.ShortName.Value, ident2.ShortName.Value));

            // The list is ordered by a culture-sensitive, case-sensitive short name comparison,
            // unlike the case-insensitive DisplayName order used by AddChildElement.
            return children.Select(this.CreateChild);

           
        }

        /// <summary>
        /// The type checks run in a fixed order and the first match wins. Any other identifiable
        /// becomes a plain IdentifiableTreeNode.
        /// </summary>
        protected ITreeNode CreateChild(IIdentifiable identifiable)
        {
            IAtomicSwComponentType atomicSwComponentType = identifiable as IAtomicSwComponentType;
			if (atomicSwComponentType != null)
			{
				return new AtomicSwComponentTypeTreeNode(this, atomicSwComponentType);
			}

			IBswModuleDescription bswModuleDescription = identifiable as IBswModuleDescription;
			if (bswModuleDescription != null)
			{
				return new ModuleDescriptionTreeNode(this, bswModuleDescription);
			}

			ISwcBswMapping swcBswMapping = identifiable as ISwcBswMapping;
			if (swcBswMapping != null)
			{
				return new SwcBswMappingTreeNode(this, swcBswMapping);
			}

			return new IdentifiableTreeNode(this, identifiable);
		}
        #endregion

        #endregion
    }
}
