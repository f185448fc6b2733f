/*
 * Represents an imported AUTOSAR package as a grouping node in the import result tree. It holds no
 * entity and performs no distribution or package assignment itself. Selection, invalid-partner
 * checks, selected-element checks, target preconfiguration, searches and affected-system gathering
 * are delegated to the child nodes and their answers combined. Its name is stored in the
 * IdentifiableData kept in Tag. Its path is built from the original parent's path plus that name.
 */
using System;
using System.Collections.Generic;

using SimplexEntities = torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;
using System.Drawing;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes
{
	public class PackageNode : BaseNode
	{
		/// <summary>
		/// Shared by all package nodes. It stays null until InitBitmaps runs.
		/// </summary>
		private static Bitmap entityIcon;

		// ------------------------------------------------------------
		internal PackageNode(string fileName, ArBasicsImport.IdentifiableData data)
			: base(fileName)
		{
			this.Visible = true;
			this.Tag = data;
		}
		// ------------------------------------------------------------
		internal override void Distribute(ArDistributor arDistributor)
		{ 
			// Children are not distributed from here either.
			return;
		}

		// ------------------------------------------------------------
		internal override bool SelectedForImport
		{
			get
			{
				// A package counts as selected when the user selected it or when any child is
				// selected.
				if (selectedByUser)
					return true;
				foreach (BaseNode node in Children)
				{
					if (node.SelectedForImport)
						return true;
				}

				return false;
			}
			set
			{
				selectedByUser = value;
				foreach (BaseNode node in Children)
				{
					// Selecting reaches only enabled children, while deselecting reaches every
					// child.
					if (node.Enabled || !value)
						node.SelectedForImport = value;
				}
			}
		}
		public override bool Enabled
		{
			get
			{
				return true;
			}
		}

		// ------------------------------------------------------------
		internal override bool HasInvalidReplacePartner()
		{
			// Returns true as soon as any child reports an invalid partner.
			foreach (BaseNode node in children)
			{
				if (node.HasInvalidReplacePartner())
					return true;
			}
			return false;
		}

		// ------------------------------------------------------------
		internal override void HandlePackageAssignment(ArDistributor arDistributor)
		{
			// Package nodes assign no package themselves, and children are not visited here.
			return;
		}

		// ------------------------------------------------------------
		internal override bool HasElementsSelected
		{
			get
			{
				foreach (BaseNode node in Children)
				{
					if (node.HasElementsSelected)
						return true;
				}
				return false;
			}
		}

		// ------------------------------------------------------------
		public override string Name
		{
			get
			{
				// Tag must hold IdentifiableData, as set by the constructor; otherwise the cast
				// throws.
				return ((ArBasicsImport.IdentifiableData)Tag).name;
			}
			set
			{
				((ArBasicsImport.IdentifiableData)Tag).name = value;
			}
		}
		// ------------------------------------------------------------
		public override Image EntityIcon
		{
			get
			{
				return entityIcon;
			}
		}

		// ------------------------------------------------------------
		internal override BaseNode Clone()
		{ return null; }

		// ------------------------------------------------------------
		internal static void InitBitmaps()
		{
			// The icon is the default image for Package elements.
			entityIcon = BaseElement.DefaultImageOfElement<Package>() as Bitmap;
		}

        // ------------------------------------------------------------
        public override string ArPath
        {
            get
            {
                // Example: name B under an original parent with path /A gives /A/B, without a
                // parent it gives /B, and an empty name gives an empty path.
                if (String.IsNullOrEmpty(Name))
                {
                    return string.Empty;
                }
                //This is not useful since we have to start somewhere, but if its given use it as a prefix
                else if (originalParent != null)
                {
                    return originalParent.ArPath + '/' + Name;
                }
                else
                {
                    return '/' + Name;
                }
            }
        }

        // ------------------------------------------------------------
        internal override NamedEntity SearchEntity(string[] qualifiers, int index, out PackageEntityNode outNode)
        {
			// Running past the last qualifier ends the search with no result.
			if (index >= qualifiers.Length)
			{
				outNode = null;
				return null;
			}
			foreach (BaseNode node in children)
			{
                // Walks one path segment per level. A path that ends on a package finds nothing,
                // as the index check above returns null at the next level.
                if (node.Name == qualifiers[index])
                {
                    return node.SearchEntity(qualifiers, ++index, out outNode);
                }
            }
            outNode = null;
            return null;
		}
		// ------------------------------------------------------------
		internal override bool PreconfigureTarget(ArDistributor distributor)
		{
			for (int i = 0; i < children.Count; )
			{
				// Index i advances only on false. On true the same slot is checked again, so the
				// loop relies on a child that returns true having left the list.
				if( !children[i].PreconfigureTarget(distributor))
					++i;
			}

			return false;
		}
        // ------------------------------------------------------------
        internal override void SetTarget(BaseElement target, PackageEntityNode node, bool buildPackages, ArDistributor distributor)
        { return; }
		// ------------------------------------------------------------
		internal override PackageEntityNode SearchNodeFor(BaseElement target)
		{
			// Depth-first search: the first child subtree that yields a node wins.
			foreach (BaseNode node in children)
			{
				PackageEntityNode result = node.SearchNodeFor(target);
				if (result != null)
					return result;
			}

			return null;
		}
		// ------------------------------------------------------------

        internal override BaseElement SearchFirstType(Type type, out PackageEntityNode node)
        {
			node = null;
			// The first match in child order is returned, together with the node that child
			// reports.
			foreach (BaseNode child in Children)
			{
				BaseElement match = child.SearchFirstType(type, out node);
				if (match != null)
					return match;
			}

			return null;
		}
        // ------------------------------------------------------------

        internal override void GatherAffectedSystems(HashSet<SimplexEntities.Systems.SystemValue> systemValues)
        {
            // Each child adds its own affected systems to the shared set.
            foreach (var item in this.Children)
            {
                item.GatherAffectedSystems(systemValues);
            }
        }
    }
}
