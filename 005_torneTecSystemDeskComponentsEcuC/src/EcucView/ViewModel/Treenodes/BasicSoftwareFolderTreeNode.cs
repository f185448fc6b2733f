/*
 * Builds the Basic Software folder of the ECU configuration tree, whose children are one
 * BswModuleFolderTreeNode per group of related software component types, SWC-BSW mappings, BSW
 * module descriptions, behaviors and module configuration values. GetChildren gathers these groups
 * in several passes that share a collected list, so an element placed in one group is not grouped
 * again by a later pass. UpdateChildren compares that fresh result with the current children by Id
 * and keeps, updates, adds or disposes nodes. It runs on refresh, after a new module description
 * is added, and whenever a model change event from this configuration arrives. Those events are
 * wired by ConnectEvents, which must be paired with DisconnectEvents.
 */
using torneTec.SystemDesk.Components.EcuConfigurationManager.Messages;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.Properties;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.BswModuleTemplate.BswOverview;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.Implementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.InternalBehavior;
using torneTec.SystemDesk.DomainModel.AUTOSAR.CommonStructure.SwcBswMapping;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcImplementation;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.SwcInternalBehavior;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Windows.Controls;
using Image = System.Windows.Controls.Image;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel.Treenodes
{
    internal class BasicSoftwareFolderTreeNode : BaseFolderTreeNode
    {
        /// <summary>
        /// Initialized from a constant, so every instance of this folder node has the same Id.
        /// </summary>
        public override Guid Id { get; } = new Guid("0A211E6C-7CC4-4D0F-AFA4-9C64780B916A");

        internal BasicSoftwareFolderTreeNode(ITreeNode owner, IEcuConfiguration ecuConfiguration)
            : base(owner, ecuConfiguration)
        {
            DisplayName = Resources.BasicSoftwareFolder_DisplayName;
        }


        #region implemented abstract members of BaseTreeNode

        public override object Tag => this;

        /// <summary>
        /// Flattens the element lists of all module folder children into one sequence; children of
        /// other node types add nothing.
        /// </summary>
        public override IEnumerable<IBaseElement> GetValidationElements()
        {
            // from each BswModuleFolderTreeNode we want to get all elements
            return Children.OfType<BswModuleFolderTreeNode>().SelectMany(ft => ft.Elements);
        }

        public override IHelpContext GetHelpContext()
        {
            return EcuConfigurationManagerComponent.GetHelpContext(100);
        }

        #region Event Handling

        /// <summary>
        /// The handlers are attached to shared static descriptors, so each one fires for changes
        /// anywhere in the model, not just in this configuration. While attached, those static
        /// events keep a reference to this node, so DisconnectEvents has to undo every line here.
        /// </summary>
        public override void ConnectEvents()
        {
            base.ConnectEvents();

            SwComponentPrototypeStatic.TypeTref.PropertyChanged += SwComponentTypeTrefChanged;
            BswModuleDescriptionStatic.InternalBehaviors.CollectionChanged += ModuleDescriptionInternalBehaviorsChanged;
            BswImplementationStatic.BehaviorRef.PropertyChanged += BswImplementationBehaviorRefChanged;
            ImplementationStatic.SwcBswMappingRef.PropertyChanged += ImplementationSwcBswMappingRefChanged;
            SwcBswMappingStatic.SwcBehaviorRef.PropertyChanged += SwcBswMappingBehaviorRefPropertyChanged;
            SwcBswMappingStatic.BswBehaviorRef.PropertyChanged += SwcBswMappingBehaviorRefPropertyChanged;
            EcucModuleConfigurationValuesStatic.ModuleDescriptionRef.PropertyChanged += ModuleDescriptionRefPropertyChanged;
        }

        /// <summary>
        /// Must detach exactly the handlers ConnectEvents attached, including the one handler that
        /// serves both mapping behavior references.
        /// </summary>
        public override void DisconnectEvents()
        {
            base.DisconnectEvents();

            SwComponentPrototypeStatic.TypeTref.PropertyChanged -= SwComponentTypeTrefChanged;
            BswModuleDescriptionStatic.InternalBehaviors.CollectionChanged -= ModuleDescriptionInternalBehaviorsChanged;
            BswImplementationStatic.BehaviorRef.PropertyChanged -= BswImplementationBehaviorRefChanged;
            ImplementationStatic.SwcBswMappingRef.PropertyChanged -= ImplementationSwcBswMappingRefChanged;
            SwcBswMappingStatic.SwcBehaviorRef.PropertyChanged -= SwcBswMappingBehaviorRefPropertyChanged;
            SwcBswMappingStatic.BswBehaviorRef.PropertyChanged -= SwcBswMappingBehaviorRefPropertyChanged;
            EcucModuleConfigurationValuesStatic.ModuleDescriptionRef.PropertyChanged -= ModuleDescriptionRefPropertyChanged;
        }

        /// <summary>
        /// Each handler ignores senders of the wrong type or whose RootAutosar is another
        /// configuration, because the static events report changes from every configuration.
        /// </summary>
        private void ModuleDescriptionRefPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!(sender is IEcucModuleConfigurationValues ecucMCV) || !ReferenceEquals(ecucMCV.RootAutosar, EcuConfiguration))
                return;

            UpdateChildren();
        }

        private void SwComponentTypeTrefChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!(sender is ISwComponentPrototype swcType) || !ReferenceEquals(swcType.RootAutosar, EcuConfiguration))
                return;

            UpdateChildren();
        }

        private void SwcBswMappingBehaviorRefPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!(sender is ISwcBswMapping mapping) || !ReferenceEquals(mapping.RootAutosar, EcuConfiguration))
                return;

            UpdateChildren();
        }

        /// <summary>
        /// Accepts a sender that is either a BSW implementation or an SWC implementation of this
        /// configuration; the inner test runs only when the BSW test fails.
        /// </summary>
        private void ImplementationSwcBswMappingRefChanged(object sender, PropertyChangedEventArgs e)
        {
            if (!(sender is IBswImplementation bswImpl) || !ReferenceEquals(bswImpl.RootAutosar, EcuConfiguration))
            {
                if (!(sender is ISwcImplementation swcImpl) || !ReferenceEquals(swcImpl.RootAutosar, EcuConfiguration))
                    return;
            }

            UpdateChildren();
        }

        private void BswImplementationBehaviorRefChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if (!(sender is IBswImplementation bswImpl) || !ReferenceEquals(bswImpl.RootAutosar, EcuConfiguration))
                return;

            UpdateChildren();
        }

        private void ModuleDescriptionInternalBehaviorsChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (!(sender is IBswModuleDescription bswMD) || !ReferenceEquals(bswMD.RootAutosar, EcuConfiguration))
                return;

            UpdateChildren();
        }

        #endregion

        /// <summary>
        /// Rebuilds through the same Id-based comparison, so unchanged folder nodes and their state
        /// stay in place.
        /// </summary>
        public override void RefreshData() => UpdateChildren();

        /// <summary>
        /// Data that is not an IList&lt;IIdentifiable&gt; is ignored; the list becomes the new
        /// node's elements, and Children is sorted again after each add.
        /// </summary>
        protected override void AddChildElement(object data)
        {
            if (data is IList<IIdentifiable> list)
            {
                Children.Add(new BswModuleFolderTreeNode(this, EcuConfiguration, list));
                TreeNodeCollectionSort.Sort(Children);
            }
        }

        /// <summary>
        /// Example: current children A and B, fresh children B and C. B's existing node takes the
        /// fresh elements and the fresh B is disposed, C is added, and A is removed and disposed.
        /// </summary>
        private void UpdateChildren()
        {
            List<BswModuleFolderTreeNode> existingChildren = Children.OfType<BswModuleFolderTreeNode>().ToList();

            // ToList forces GetChildren to build every candidate node now, before Children is
            // changed.
            List<BswModuleFolderTreeNode> children = GetChildren().OfType<BswModuleFolderTreeNode>().ToList();
            foreach (BswModuleFolderTreeNode child in children)
            {
                BswModuleFolderTreeNode existing = existingChildren.FirstOrDefault(node => node.Id.Equals(child.Id));
                if (existing == null)
                {
                    Children.Add(child);
                    TreeNodeCollectionSort.Sort(Children);
                }
                else
                {
                    existing.UpdateElements(child.Elements);
                    // Taking the match out of existingChildren stops the cleanup loop below from
                    // removing it; a second fresh node with the same Id then finds no match and is
                    // added.
                    existingChildren.Remove(existing);
                    child.Dispose();
                }
            }

            // Whatever is left had no match in the fresh result. When GetChildren fails and
            // returns an empty list, this removes every folder child.
            foreach (BswModuleFolderTreeNode existingChild in existingChildren)
            {
                Children.Remove(existingChild);
                existingChild.Dispose();
            }

            children.Clear();
            existingChildren.Clear();
        }

        protected override IEnumerable<ITreeNode> GetChildren()
        {
            // A missing or deleted configuration yields no children, so UpdateChildren then clears
            // the folder.
            if (EcuConfiguration == null || EcuConfiguration.IsDeleted)
            {
                return new List<ITreeNode>(new ITreeNode[] { });
            }

            // collected holds every element already placed in a group and is checked by later
            // passes to avoid duplicates; groups holds one list per future folder node.
            List<IIdentifiable> collected = new List<IIdentifiable>();
            List<List<IIdentifiable>> groups = new List<List<IIdentifiable>>();

            try
            {
                ICompositionSwComponentType rootComposition = EcuConfiguration.GetEcuFlatViewType();
                if (rootComposition != null && rootComposition.CheckIsAlive())
                {
                    // First pass: one group per distinct atomic component type used in the ECU
                    // flat view composition and rooted in this configuration. Two prototypes of
                    // the same type give only one group.
                    foreach (ISwComponentPrototype swComponent in rootComposition.Components)
                    {
                        List<IIdentifiable> group = new List<IIdentifiable>();

                        IAtomicSwComponentType swcType = swComponent.TypeTref.Value as IAtomicSwComponentType;
                        if (swcType != null && !collected.Contains(swcType) && ReferenceEquals(swcType.RootAutosar, EcuConfiguration))
                        {
                            collected.Add(swcType);
                            group.Add(swcType);

                            // Only the first SWC internal behavior is read; each of its mappings
                            // joins the group, and so does the module description owning the
                            // mapped BSW behavior when there is one.
                            ISwcInternalBehavior behavior = swcType.InternalBehaviors.FirstOrDefault();
                            if (behavior != null)
                            {
                                foreach (ISwcBswMapping mapping in behavior.SwcBswMappings)
                                {
                                    group.Add(mapping);
                                    collected.Add(mapping);

                                    if (mapping.BswBehaviorRef.Value != null)
                                    {
                                        IBswModuleDescription moduleDescription = mapping.BswBehaviorRef.Value.Owner as IBswModuleDescription;
                                        if (moduleDescription != null)
                                        {
                                            collected.Add(moduleDescription);
                                            group.Add(moduleDescription);
                                        }
                                    }
                                }
                            }

                            if (group.Any())
                            {
                                groups.Add(group);
                            }
                        }
                    }
                }

                // Second pass: each module description of this configuration in the active project
                // that the first pass did not place gets its own group, with the non-null mappings
                // of its first internal behavior.
                foreach (IBswModuleDescription bswmd in ProjectManagerComponentAccess.ProjectManager.ActiveProject.QueryElements<IBswModuleDescription>().Where(bswmd => bswmd.RootAutosar.Equals(EcuConfiguration) && !collected.Contains(bswmd)))
                {
                    List<IIdentifiable> group = new List<IIdentifiable>();
                    group.Add(bswmd);

                    IBswInternalBehavior ib = bswmd.InternalBehaviors.FirstOrDefault();
                    if (ib != null)
                    {
                        List<ISwcBswMapping> mappings = ib.SwcBswMappings.Where(m => m != null).ToList();
                        group.AddRange(mappings);
                        // Recording these mappings keeps the third pass from giving them a group
                        // of their own.
                        collected.AddRange(mappings);
                    }

                    groups.Add(group);
                }

                // Third pass: every mapping of this configuration that is still unplaced forms a
                // group with whichever of its BSW and SWC behaviors are set.
                foreach (ISwcBswMapping sbm in ProjectManagerComponentAccess.ProjectManager.ActiveProject.QueryElements<ISwcBswMapping>().Where(sbm => sbm.RootAutosar.Equals(EcuConfiguration) && !collected.Contains(sbm)))
                {
                    List<IIdentifiable> group = new List<IIdentifiable>();
                    group.Add(sbm);

                    IInternalBehavior b = sbm.BswBehaviorRef.Value;
                    if (b != null)
                    {
                        group.Add(b);
                    }

                    b = sbm.SwcBehaviorRef.Value;
                    if (b != null)
                    {
                        group.Add(b);
                    }

                    groups.Add(group);
                }

                // Final pass, only when the configuration has a value collection: each group that
                // holds a module description receives the first module configuration values whose
                // ModuleDescriptionRef value appears in that description's first internal
                // behavior's implementations. Groups with no module description get nothing.
                IEcucValueCollection valueCollection = EcuConfiguration.EcucValueCollectionRef.Value;
                if (valueCollection != null)
                {
                    IList<IEcucModuleConfigurationValues> ecucMCValues = valueCollection.EcucValues.Where(e => e.EcucModuleConfigurationValuesRef.Value != null).Select(e => e.EcucModuleConfigurationValuesRef.Value).ToList();
                    foreach (List<IIdentifiable> group in groups)
                    {
                        IBswModuleDescription bswMd = group.OfType<IBswModuleDescription>().FirstOrDefault();
                        IBswInternalBehavior bswIB = bswMd?.InternalBehaviors.FirstOrDefault();
                        IEcucModuleConfigurationValues ecucMcv = ecucMCValues.FirstOrDefault(m => bswIB != null && bswIB.Implementations.Contains(m.ModuleDescriptionRef.Value));
                        if (ecucMcv != null)
                        {
                            group.Add(ecucMcv);
                        }
                    }
                }

                // Each group becomes a folder node, ordered by display name; the nodes are built
                // lazily, when the caller enumerates the result.
                return groups.Select(group => new BswModuleFolderTreeNode(this, EcuConfiguration, group)).OrderBy(m => m.DisplayName);
            }
            catch (Exception e)
            {
                EcuConfigurationManagerMessages.ExceptionErrorMessageToLogFile(e.Message + e.StackTrace).Submit();
                EcuConfigurationManagerMessages.ExceptionErrorMessage(e.Message).Submit();
            }

            return new List<ITreeNode>();
        }

        /// <summary>
        /// Adds a New submenu with one entry for creating a BSW module description, followed by a
        /// separator.
        /// </summary>
        public override void ModifyContextMenu(ItemCollection contextMenuItems)
        {
            base.ModifyContextMenu(contextMenuItems);

            MenuItem newItem = MenuHelper.AddMenuItem(contextMenuItems, Resources.New);
            AddMenuItem(newItem.Items, Resources.BswModuleDescription, DomainImages.BswModuleDescription, AddNewBswModuleDescription, CheckAddNewBswModuleDescription);

            MenuHelper.AddSeparator(contextMenuItems);
        }

        /// <summary>Runs the add method the clicked menu entry carries in its Tag, in a transaction named after the entry.</summary>
        private void newElement_Click(object sender, System.Windows.RoutedEventArgs e)
        {
            // The add delegate is placed in the Tag by AddMenuItem; the transaction gets the
            // entry's header as its name, or null when the header is not a string.
            if (sender is MenuItem menuItem && menuItem.Tag is Func<object> addMethod)
            {
                using (UserTransactionManager.CreateTransaction("AddNewElement(EcuConfigurationManager)", menuItem.Header as string, UserTransactionType.AlterModel))
                {
                    addMethod();
                }
            }
        }

        private MenuItem AddMenuItem(ItemCollection contextMenuItems, string header, Image icon, Func<object> addMethod, Func<ElementCheckResult> checkAddMethod)
        {
            // The add delegate is mandatory because the click handler calls it; the check delegate
            // may be null, in which case the entry stays enabled.
            DoAssert.IfArgumentNull(addMethod, nameof(addMethod));

            MenuItem result = MenuHelper.AddMenuItem(contextMenuItems, header, newElement_Click, icon);
            // Storing the delegate in Tag lets the shared newElement_Click handler serve every
            // entry built here.
            result.Tag = addMethod;

            if (checkAddMethod != null)
            {
                if (!checkAddMethod())
                {
                    result.IsEnabled = false;
                }
            }

            return result;
        }

        private ElementCheckResult CheckAddNewBswModuleDescription()
        {
            // With no ECU extract system there is no package to check, so the default result is
            // returned.
            if (EcuConfiguration?.EcuExtractSystemRef?.Value == null)
                return default(ElementCheckResult);

            return EcuConfiguration.EcuExtractSystemRef.Value.OwningPackage.Elements.CheckAddNewBswModuleDescription();
        }

        /// <summary>
        /// Creates the module description in the package that owns the ECU extract system and
        /// returns it, or null when there is no extract system.
        /// </summary>
        private object AddNewBswModuleDescription()
        {
            if (EcuConfiguration?.EcuExtractSystemRef?.Value == null)
                return null;

            IBswModuleDescription bswMD = EcuConfiguration.EcuExtractSystemRef.Value.OwningPackage.Elements.AddNewBswModuleDescription(false);

            // The tree is updated before Locate so that the folder node for the new description
            // already exists when the view looks for it.
            UpdateChildren();
            Locate(bswMD);

            return bswMD;
        }

        /// <summary>
        /// Runs the view's Locate for the given description in its own small transaction, separate
        /// from the one that created the element.
        /// </summary>
        private void Locate(IBswModuleDescription moduleDescription)
        {
            using (UserTransactionManager.CreateTransaction("LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction, UserTransactionType.Small, true, false))
            {
                EcuConfigurationManagerComponent.EcuCViewPart.Locate(moduleDescription, true);
            }
        }

        #endregion
    }
}
