/*
 * Shows a composition software component type as a tree node whose children are its service
 * connection diagrams, then its component prototypes, then its ports. GetChildren sorts each group
 * and builds the nodes lazily through CreateChild. SortChildren reorders children that are already
 * loaded into the same three groups and saves the order. Dragging software component types onto
 * the node adds one prototype per type inside a modifying transaction. The node cannot be deleted
 * or moved.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows;
using torneTec.SystemDesk.Components.ModuleConfigurationEditor;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Enumerations;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Composition;
using torneTec.SystemDesk.DomainModel.AUTOSAR.SWComponentTemplate.Components;
using torneTec.SystemDesk.DomainModel.EntityFoundation.Core;
using torneTec.SystemDesk.GuiFoundation.Controls.TreeListControl;
using torneTec.SystemDesk.GuiFoundation.Helper;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Commands;
using torneTec.SystemDesk.DomainModel.Diagram;
using torneTec.SystemDesk.Components.EcuConfigurationManager.Properties;

namespace torneTec.SystemDesk.Components.EcuConfigurationManager.EcucView.ViewModel
{
    internal class CompositionSwComponentTypeTreeNode : ReferrableTreeNode<ICompositionSwComponentType>
    {
        internal CompositionSwComponentTypeTreeNode(TreeNode owner, ICompositionSwComponentType entity)
            : base(owner, entity)
        {
        }

        /// <summary>
        /// Picks the node class by the element's runtime type; an element that is not a diagram,
        /// prototype or port gives null.
        /// </summary>
        protected override ITreeNode CreateChild(IBaseElement baseElement)
        {
            if (baseElement is IGraphicalServiceConnectionDiagram diagram)
            {
                return new GraphicalCompositionDiagramTreeNode(this, diagram);
            }
            if (baseElement is ISwComponentPrototype componentPrototype)
            {
                return new SwComponentPrototypeTreeNode(this, componentPrototype);
            }
            if (baseElement is IPortPrototype port)
            {
                return new PortPrototypeTreeNode(this, port);
            }
            return null;
        }

        /// <summary>
        /// The three groups are always yielded in this order, and sorting happens only when the
        /// iterator is enumerated.
        /// </summary>
        protected override System.Collections.Generic.IEnumerable<ITreeNode> GetChildren()
        {
            // Sort diagrams
            List<IGraphicalServiceConnectionDiagram> diagrams = Entity.ServiceConnectionDiagrams.ToList();
            // Ordinal comparison is case-sensitive and culture-independent, unlike the
            // culture-aware string.Compare used for prototypes and ports.
            diagrams.Sort((diagram1, diagram2) => string.CompareOrdinal(diagram1.Name.Value, diagram2.Name.Value));
            foreach (IGraphicalServiceConnectionDiagram diagram in diagrams)
            {
                yield return CreateChild(diagram);
            }

            // Sort SwComponentPrototypes
            var orderedComponentPrototypes = Entity.Components.ToList();
            orderedComponentPrototypes.Sort(ComponentComparison);
            foreach (ISwComponentPrototype componentPrototype in orderedComponentPrototypes)
            {
                yield return CreateChild(componentPrototype);
            }

            // Sort ports
            List<IPortPrototype> ports = Entity.Ports.ToList();
            ports.Sort((port1, port2) => string.Compare(port1.ShortName.Value, port2.ShortName.Value));
            foreach (IPortPrototype port in ports)
            {
                yield return CreateChild(port);
            }
        }

        /// <summary>
        /// Orders service component prototypes first, then sorts by short name within each kind.
        /// </summary>
        private int ComponentComparison(ISwComponentPrototype proto1, ISwComponentPrototype proto2)
        {
            // Convert.ToInt32 turns the type test into 1 for a service type and 0 otherwise.
            var isService1 = Convert.ToInt32(proto1.TypeTref.AUTOSARReference.Target is IServiceSwComponentType);
            var isService2 = Convert.ToInt32(proto2.TypeTref.AUTOSARReference.Target is IServiceSwComponentType);

            if (isService1 != isService2)
            {
                // If proto1 is a service (1) and proto2 is not (0), this gives 0 - 1 = -1, so
                // proto1 sorts first.
                return isService2 - isService1;
            }

            return string.Compare(proto1.ShortName.Value, proto2.ShortName.Value);
        }

        public override void SortChildren()
        {
            // Nothing is reordered until the children are loaded, or when there are fewer than
            // two.
            if (IsLoaded && Children != null && Children.Count > 1)
            {
                // Each group is ordered only by DisplayName, so the service-first rule from
                // ComponentComparison does not apply here. Children of any other node type are
                // left out of this list.
                var sort = Children.Where(child => child is GraphicalCompositionDiagramTreeNode).OrderBy(child => child.DisplayName)
                    .Concat(Children.Where(child => child is SwComponentPrototypeTreeNode).OrderBy(child => child.DisplayName))
                    .Concat(Children.Where(child => child is PortPrototypeTreeNode).OrderBy(child => child.DisplayName))
                    .ToList();
                foreach (var child in sort)
                {
                    // Moving the items one at a time to index 0, 1, 2 and so on keeps every
                    // earlier placement in place. Children that are not in the sort list end up
                    // after the moved ones.
                    Children.Move(Children.IndexOf(child), sort.IndexOf(child));
                }

                // The change is announced before SaveSorting persists the new order.
                OnPropertyChanged(() => Children);
                SaveSorting();
            }
        }

        /// <summary>
        /// The node offers no delete entry, and CanDelete blocks deletion by other routes.
        /// </summary>
        public override bool ShowDeleteContextMenuEntry => false;

        public override bool CanDelete => false;

        private void LocateInArView(object sender, RoutedEventArgs e)
        {
            // The locate call runs inside a named user transaction, and the event is marked
            // handled before the transaction is disposed.
            using (UserTransactionManager.CreateTransaction("LocateElement(EcuConfigurationManager)", Resources.LocateElementTransaction))
            {
                ARViewComponentAccess.ARView.Locate(Entity, true);
                e.Handled = true;
            }
        }

        private void OpenServiceConnectionDiagramCommand(object s, RoutedEventArgs a) => RibbonCommandController.OpenServiceConnectionDiagramCommand.Execute();

        /// <summary>
        /// Returns null when the view part or its view model is not available.
        /// </summary>
        private object AddEmptyServiceConnectionDiagram() => EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.AddEmptyServiceConnectionDiagram(Entity);

        private object AddServiceConnectionDiagram() => EcuConfigurationManagerComponent.EcuCViewPart?.EcuCViewViewModel?.AddServiceConnectionDiagram(Entity);

        private void OpenPortConnectorWizard(object sender, RoutedEventArgs e)
        {
            SystemConfiguratorComponentAccess.SystemConfigurator.OpenPortConnectorWizard(Entity);
            // Guards against a null event argument when the method is not called from a routed
            // event.
            if (e != null)
            {
                e.Handled = true;
            }
        }

        public override void DragOver(DragEventArgs e)
        {
            base.DragOver(e);

            // Returns early when the payload is not all component types, leaving the effects that
            // base.DragOver set.
            if (!IsDropAllowed(e, out var types))
            {
                return;
            }

            using (UserTransactionManager.CreateTransaction("DragOver(EcuConfigurationManager)", Resources.DragOverTransaction))
            {
                // Link is offered only if the root is an ECU configuration and every dragged type
                // can be added to its flat view.
                if (Entity.RootAutosar is IEcuConfiguration configuration && types.All(configuration.CanBeAddedToEcuFlatView))
                {
                    e.Effects = DragDropEffects.Link;
                    e.Handled = true;
                }
            }
        }

        public override void Drop(DragEventArgs e)
        {
            if (!IsDropAllowed(e, out var types))
            {
                return;
            }

            using (UserTransactionManager.CreateTransaction("Drop(EcuConfigurationManager)", Resources.DropToEcuFlatViewTransaction, UserTransactionType.Modifying))
            {
                foreach (var type in types)
                {
                    // Each type is tried separately, and the result of each attempt is ignored.
                    Entity.TryAddNewComponentPrototype(type);
                }
            }

            e.Handled = true;
        }

        /// <summary>
        /// Allows a drop only when the payload is non-empty and every element is a software
        /// component type. For example, three elements with two component types give 2 != 3, so the
        /// drop is refused; types is null when there are no elements.
        /// </summary>
        private static bool IsDropAllowed(DragEventArgs e, out ISwComponentType[] types)
        {
            var entities = e.Data?.GetDomainElements();
            types = entities != null ? entities.OfType<ISwComponentType>().ToArray() : null;

            return entities != null && entities.Length > 0 && types.Length == entities.Length;
        }

        public override bool CanMove => false;
    }
}
