/*
 * Represents an atomic software component in the import result tree and routes it during
 * distribution. Components the user selected go to the software system distributor, components
 * only referenced by other selections go to the library and get a package assignment, and all
 * others have their entity deleted. Selecting or deselecting the node passes the same flag on to
 * its InternalBehaviourNode children. Replacement-state updates run only while the node is marked
 * for traversal, which MarkForTraversion sets on the node and all its children. Owner, comspec and
 * port-interface adjustments are forwarded to the distributor or to the children, and owner and
 * comspec work is done only for imported or referenced components.
 */
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using ComponentEntityType = torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
internal class AtomicSoftwareComponentNode : SoftwareComponentNode
{
	internal AtomicSoftwareComponentNode(AtomicSoftwareComponentType entity, string fileName)
	  : base(entity, fileName)
	{
		Visible = true;
	}

	internal override void Distribute(ArDistributor arDistributor, System.Type t, bool replace)
	{
		// Distribution is called once per entity type, and this node acts only in the software
		// component type pass.
		if (t != typeof(ComponentEntityType))
			return;
		if (SelectedForImport)
		{
			arDistributor.SwDistributor.HandleAswComponent(this);
			HandleIbPackages(arDistributor);
		}
		else if (SelectedAsReferencedCount > 0)
		{
			arDistributor.LibDistributor.AddAswComponentToLibary(this);
			HandleIbPackages(arDistributor);
			arDistributor.HandlePackageAssignment(this);
		}
		else
			Entity.Delete();
	}

	/// <summary>
	/// Packages are assigned only for children that are themselves selected, so deselected internal
	/// behaviours stay out of the package structure.
	/// </summary>
	private void HandleIbPackages(ArDistributor arDistributor)
	{
		foreach (ArResultNode node in this.Children)
		{
			if (node.SelectedForImport)
				node.HandlePackageAssignment(arDistributor);
		}
	}

	internal AtomicSoftwareComponentType ThisComponent
	{
		get { return Entity as AtomicSoftwareComponentType; }
	}
	
	internal override bool SelectedForImport
	{
		get
		{
			return base.SelectedForImport;
		}
		set
		{
			// The early return on an unchanged value keeps the cascade from resetting children
			// that were toggled one by one afterwards.
			if (selectedByUser == value)
				return;
			selectedByUser = value;
			foreach(ArResultNode child in this.Children)
			{
				if (child is InternalBehaviourNode)
					child.SelectedForImport = value;
			}
		}
	}

	internal override bool HasTarget
	{
		get
		{
			EntityBase target = Tree.Plugin.ImportTarget;
			// True only for a selected component that is imported into a library folder or is also
			// referenced by another selection.
			return (SelectedForImport && (target is LibraryFolder || SelectedAsReferencedCount > 0));
		}
	}

	internal override void UpdateReplacementStates(ArResultViewer viewer)
	{
		if (!traversing)
			return;
		// pre order queueing
		foreach (ArResultNode child in this.Children)
		{
			// Children with a null Tag follow the component, so they are selected when the
			// component is either imported or referenced.
			if (child is InternalBehaviourNode && child.Tag == null)
				child.SelectedForImport = (SelectedForImport || SelectedAsReferencedCount > 0);
		}
		if (viewer.Parent.ImportTarget is CompositionValue ||
		  viewer.Parent.ImportTarget is CompositionType)
		{
			// A component imported into a composition, and not merely referenced, looks for its
			// replacement partner under that composition and skips the base replacement logic.
			if (SelectedForImport && SelectedAsReferencedCount == 0)
			{
				// Hand over current result viewer search result to search operations
				ReplacePartner = viewer.SearchReplacementPartner(Entity as NamedEntity, new Pathname(),
				  viewer.Parent.ImportTarget as HierarchicallyEntity);
				traversing = false; // interrupt traversion to leaf nodes here
				foreach (ArResultNode child in this.Children)
					child.UpdateReplacementStates(viewer);
				return;
			}
		}
		if (viewer.Parent.ImportTarget is Folder)
		{
			if (SelectedForImport)
				base.UpdateReplacementStates(viewer);
			// Clearing the flag makes a repeated call on this node return at the guard at the top.
			traversing = false;
			foreach (ArResultNode child in this.Children)
				child.UpdateReplacementStates(viewer);
		}
		else
		{
			base.UpdateReplacementStates(viewer);
			foreach (ArResultNode child in this.Children)
				child.UpdateReplacementStates(viewer);
		}
		// no post traversing here!
	}

	internal override void AdjustOwners()
	{
		if (SelectedForImport || SelectedAsReferencedCount > 0)
			SoftwareSystemDistributor.AdjustIbAndImpl(this);
	}

	/// <summary>
	/// 
	/// </summary>
	/// <param name="results"></param>
	internal override void AdjustPortInterfaceElements(ArIntermediateResults results)
	{
		foreach (ArResultNode child in this.Children)
			child.AdjustPortInterfaceElements(results);
	}
	internal override void HandleComSpecs(SoftwareSystemDistributor distributor, CompositionValue target)
	{
		if (SelectedForImport || SelectedAsReferencedCount > 0)
			distributor.HandleComponentComspecs(this, target);
	}
	internal override void MarkForTraversion(bool toMark)
	{
		base.MarkForTraversion(toMark);
		foreach (ArResultNode child in this.Children)
			child.MarkForTraversion(toMark);
	}
}
}
