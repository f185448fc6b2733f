using System;
using System.Collections.Generic;
using System.Text;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.ImportExport.AutosarImport.Internal
{
/// <summary>
/// A class encapsulating all search algorithms
/// </summary>
internal class SearchHelper
{
	private AutosarImportPlugin parent;
	private Project Project_
	{
		get { return parent.ProjectRoot; }
	}

	internal SearchHelper(AutosarImportPlugin parent)
	{
		this.parent = parent;
	}

	/// <summary>
	/// Resolves a path such as "/A/B/C" against the project: the longest matching package prefix is
	/// consumed first, and the remaining names are looked up inside that package; if no top-level
	/// package matches, the first name is treated as a software system. Returns null for null or
	/// empty input.
	/// </summary>
	internal HierarchicallyEntity SearchInProject(string reference, bool skipParts)
	{
		if (String.IsNullOrEmpty(reference))
			return null;
		// value node hierarchy starts with root folder -> so we must delegate reference 'by one'
		string[] qualifiers = ExtractDelimitedValues(reference);
		int startIndex = 0; // reference does not contain the project root folder
		Package package = SearchForPackage(Project_.RootPackage, qualifiers, ref startIndex);
		if (package == null)
			return SearchProjectDirectly(qualifiers, skipParts);
		else
		{
			// All qualifiers matched packages, so the reference names the package itself.
			if (startIndex == qualifiers.Length)
				return package;
			else
				return SearchInPackage(package, qualifiers, startIndex /* starting second valid qualifier*/, skipParts);
		}
	}

	/// <summary>
	/// Fallback when no package matched: qualifiers[0] must name a software system, and the rest is
	/// resolved below its top-level composition type. A system matched by name but lacking that
	/// type ends the search with null instead of trying later systems.
	/// </summary>
	private HierarchicallyEntity SearchProjectDirectly(string[] qualifiers, bool skipParts)
	{
		int startIndex = 0; // first qualifier has to be the top level composition type of a software system unless we are in the root package
		foreach (SoftwareSystem system in Project_.Root.SoftwareSystems)
		{
			if (system.CheckGetName() && system.Name == qualifiers[startIndex])
			{
				if (system.CheckGetTopLevelCompositionType())
				{
					if (qualifiers.Length == 1)
						return system.TopLevelCompositionType;
					else
						return SearchInHEntity(system.TopLevelCompositionType, qualifiers, 1, skipParts, true);
				}
				else
					return null;
			}
		}
		return null; // not found
	}

	/// <summary>
	/// Searches for an entity within a given package.
	/// </summary>
	/// <param name="package">Starting entryoint</param>
	/// <param name="qualifiers">List of entity names along the path to the entity to be found</param>
	/// <param name="start">Starting index</param>
	/// <returns></returns>
	private HierarchicallyEntity SearchInPackage(Package package, string[] qualifiers, int start, bool skipParts)
	{
		// The first pass matches only elements placed directly in the package's groups; a match
		// whose deeper path fails falls through to the next element and then to the implicit pass.
		string tref = qualifiers[start];
		// search explicitly assigned software system (entity type) of the given package
		foreach (PackageGroup group in package.Groups)
		{
			foreach (ObjectReference reference in group.PackageElements)
			{
				if (reference.CheckTarget())
				{
					if ((reference.Target as NamedEntity).CheckGetName())
					{
						if ((reference.Target as NamedEntity).Name == tref)
						{
							if (start == qualifiers.Length - 1) // just to be sure it's really the given target
								return (reference.Target as HierarchicallyEntity);
							else
							{ 
								HierarchicallyEntity element = SearchInHEntity(reference.Target as HierarchicallyEntity, qualifiers, start + 1, skipParts, true); // try to find the target explicitly by traversing through given hierarchy
								if (element != null)
									return element;
							}
						}
					}
				}
			}
		}
		// traverse now through implicitly contained elements of the given package...
		tref = qualifiers[start];
		// The second pass searches entities reachable below package elements; unlike the first
		// pass, the first implicit hit is final even if its deeper path fails.
		foreach (PackageGroup group in package.Groups)
		{
			foreach (ObjectReference reference in group.PackageElements)
			{
				if (reference.CheckTarget())
				{
					HierarchicallyEntity entity = SearchImplicitPackageElements(reference.Target as HierarchicallyEntity, tref);
					if (entity != null)
					{
						if (start == qualifiers.Length - 1)
							return entity as HierarchicallyEntity;
						else
							return SearchInHEntity(entity, qualifiers, start + 1, skipParts, true);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Depth-first search under entity for a package element named name. A type-based part is
	/// replaced by its type first, so the search continues inside the type.
	/// </summary>
	private HierarchicallyEntity SearchImplicitPackageElements(HierarchicallyEntity entity, string name)
	{
		if (String.IsNullOrEmpty(name))
			return null;
		// When dealing with composition type leave it for now; otherwise relative reference towards composition
		// leads into trouble
		if (entity is EntityPart && (entity as EntityPart).EntityTypeAccess == EntityTypeAccessKind.LibraryReference && (entity as EntityPart).CheckGetEntityType())
		{
			entity = (entity as EntityPart).EntityType;
			if ((entity as NamedEntity).Name == name)
				return entity;
		}
		
		// first step - breadth search
		foreach (HierarchicallyEntity child in entity.OwnedEntities)
		{
			IPackageElement element = child as IPackageElement;
			if(element != null)
			{
				// check for software system
				if(element.CheckGetName())
				{
					if (element.Name == name)
					{
						// check with package reference of software system in breadth first step to
						// avoid running into a conflict with repeated names within a package hierarchy
						if (child.Owner == entity && (!element.CheckGetPackageGroupReference() || element.PackageGroupReference.IsAlive == false))
							return element as HierarchicallyEntity;
					}
				}
			}
			// second step - depth search
			HierarchicallyEntity result = null;
			// Recursion happens for every child, matched or not, so the first hit in document
			// order wins, even one found deep below an earlier sibling.
			result = SearchImplicitPackageElements(child, name);
			if (result != null)
				return result;
		}

		return null;
	}

	/// <summary>
	/// Searches for an entity value of a given named start value.
	/// </summary>
	/// <param name="package">Start package.</param>
	/// <param name="qualifiers">List of entity values.</param>
	/// <param name="start">Starting index.</param>
	/// <returns>The appropriate entity value if found, otherwise <c>null</c>.</returns>
	private EntityValue SearchValueInPackage(Package package, string[] qualifiers, int start)
	{
		// Value counterpart of SearchInPackage: only explicitly assigned package elements are
		// checked, and the first name match decides the result, including a null result.
		string tref = qualifiers[start];
		foreach (PackageGroup group in package.Groups)
		{
			foreach (ObjectReference reference in group.PackageElements)
			{
				if (reference.CheckTarget())
				{
					if ((reference.Target as NamedEntity).CheckGetName())
					{
						if ((reference.Target as NamedEntity).Name == tref)
						{
							if (start == qualifiers.Length - 1) // just to be sure it's really the given target
								return reference.Target as SoftwareComponentValue;
							else
							{
								// Descent into values is only possible from a composition value or
								// from a software system's top-level composition value.
								if (reference.Target is CompositionValue)
									return SearchInValues(reference.Target as SoftwareComponentValue, qualifiers, ++start); // try to find the target explicitly by traversing through given hierarchy
								else if (reference.Target is SoftwareSystem && (reference.Target as SoftwareSystem).CheckGetTopLevelCompositionValue())
									return SearchInValues((reference.Target as SoftwareSystem).TopLevelCompositionValue, qualifiers, ++start);
								else
									return null;
							}
						}
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Matches qualifiers[start] against the direct children of entity, including delegation ports
	/// nested one level down in port collections. With recursive false only one level is resolved,
	/// which lets SearchElement walk the result tree alongside. start must be inside the array.
	/// </summary>
	internal static HierarchicallyEntity SearchInHEntity(HierarchicallyEntity entity, string[] qualifiers, int start, bool skipParts, bool recursive)
	{
		if (qualifiers == null || qualifiers.Length == 0)
			return null;
		string tref = qualifiers[start];
		// search first in explicitly owned entities
		foreach (HierarchicallyEntity child in entity.OwnedEntities)
		{
			if (child is NamedEntity)
			{
				if ((child as NamedEntity).CheckGetName())
				{
					if ((child as NamedEntity).Name == tref)
					{
						entity = child;
						// With skipParts a type-based part is replaced by its type so that later
						// qualifiers resolve inside the type; a part with any other access kind
						// ends the search with null. A part whose type cannot be read is kept as
						// the part itself.
						if (skipParts && entity is EntityPart)
						{
							if ((entity as EntityPart).CheckGetEntityType())
							{
								if ((entity as EntityPart).EntityTypeAccess == EntityTypeAccessKind.LibraryReference)
									entity = (entity as EntityPart).EntityType;
								else
									return null;
							}
						}
						if (qualifiers.Length - 1 == start || !recursive)
							return entity;
						else
							return SearchInHEntity(entity, qualifiers, ++start, skipParts, true);
					}
				}
			}
			
			// handle external delegation ports
			if (child is CombinedPortCollection)
			{
				foreach(HierarchicallyEntity port in child.OwnedEntities)
				{
					if (port is DelegationPortPart && (port as NamedEntity).CheckGetName() && (port as NamedEntity).Name == tref)
					{
						entity = port;
						if (skipParts && entity is EntityPart)
						{
							if ((entity as EntityPart).CheckGetEntityType())
							{
								// Unlike named children, delegation ports are swapped for their
								// type without checking the access kind.
								entity = (entity as EntityPart).EntityType;
							}
						}
						if (qualifiers.Length - 1 == start || !recursive)
							return entity;
						else
							return SearchInHEntity(entity, qualifiers, ++start, skipParts, true);
					}
				}
			}
		}
		return null;
	}

	/// <summary>
	/// Searches entity value contained within project.
	/// </summary>
	/// <param name="reference">Reference to entity value.</param>
	/// <returns>The reference entity value if found, <c>null</c> otherwise.</returns>
	internal EntityValue SearchValueInProject(string reference)
	{
		if (String.IsNullOrEmpty(reference))
			return null;
		// value node hierarchy starts with root folder -> so we must delegate reference 'by one'
		string[] qualifiers = ExtractDelimitedValues(reference);
		// startIndex is passed by ref and moves past each matched package; if none matched it
		// stays 0, so the direct search starts at the first qualifier.
		int startIndex = 0;
		Package package = SearchForPackage(Project_.RootPackage, qualifiers, ref startIndex);
		if (package != null)
			return SearchValueInPackage(package, qualifiers, Math.Min(startIndex, qualifiers.Length - 1) /* starting second valid qualifier*/);
		else
			return SearchValueInProjectDirectly(Project_.Root, qualifiers, startIndex);
	}

	/// <summary>
	/// Searches entity value of a given name within a given project folder.
	/// </summary>
	/// <param name="folder">The project folder to be searched within.</param>
	/// <param name="qualifiers">The list of entity value names.</param>
	/// <param name="start">The starting index.</param>
	/// <returns>The appropriate entity value if found, <c>null</c> otherwise.</returns>
	private EntityValue SearchValueInProjectDirectly(Folder folder, string[] qualifiers, int start)
	{
		foreach (SoftwareSystem system in folder.SoftwareSystems)
		{
			if (system.CheckGetName() && system.Name == qualifiers[start])
			{
				if (system.CheckGetTopLevelCompositionValue())
				{
					if (qualifiers.Length - 1 == start)
						return system.TopLevelCompositionValue;
					else
					{
						return SearchInValues(system.TopLevelCompositionValue, qualifiers, ++start);
					}
				}
			}
		}
		return null;
	}
	
	/// <summary>
	/// Searches an entity by its entity value name within a given software system value and its nested entity values 
	/// recursively.
	/// </summary>
	/// <param name="value">The start entity value.</param>
	/// <param name="qualifiers">The list of entity values.</param>
	/// <param name="start">The starting index of the given entity value within the list.</param>
	/// <returns></returns>
	internal EntityValue SearchInValues(EntityValue value, string[] qualifiers, int start)
	{
		if (value == null)
			return null;
		foreach(EntityValue val in value.Values)
		{
			// Only software system entity values supply a name; every other value keeps the empty
			// name and matches no non-empty qualifier, so the path can only pass through software
			// system values.
			string name = string.Empty;
			// software system values require special handling, because their entity value names are derived from the 
			// software system, they represent
			if (val is SoftwareSystemEntityValue)
			{
				SoftwareSystemEntityValue ssVal = val as SoftwareSystemEntityValue;
				if (ssVal.CheckGetName())
					name = ssVal.Name;
			}
			if (name == qualifiers[start])
			{
				if (start + 1 == qualifiers.Length)
					return val;
				else
				{
					return SearchInValues(val, qualifiers, ++start);
				}
			}
		}
		return null;
	}
	
	/// <summary>
	/// Walks sub-packages while names match, moving end forward. It stops at the last qualifier or
	/// at the first name with no matching sub-package, leaving end at that unmatched qualifier.
	/// Example: for "P1/P2/X", when only P1 and P2 are packages, P2 is returned with end = 2.
	/// Returns null when not even the first name matches.
	/// </summary>
	private Package SearchForPackage(Package currentPackage, string[] reference, ref int end)
	{
		if (reference == null || reference.Length == 0)
			return null;
		foreach (Package child in currentPackage.SubPackages)
		{
			if (child.CheckGetName() && child.Name == reference[end])
			{
				if (reference.Length - 1 == end) // we must be at the outermost package level of the reference...
				{
					++end;
					return child;
				}
				else // continue
				{
					++end;
					return SearchForPackage(child, reference, ref end);
				}
			}
		}
		// end search with last package found so far; the remaining unchecked package name(s) could refer to an entity
		// directly contained in the parent project folder
		if (end == 0)
			return null; // we have found no package at all!
		else
			return currentPackage; // return last found 
	}


	/// <summary>
	/// A relative reference is appended to the node's ArPath; an absolute one (leading "/") is
	/// returned unchanged.
	/// </summary>
	internal static string MakeAbsoluteReference(string reference, ArResultNode resultNode)
	{
		if (String.IsNullOrEmpty(reference))
			return null;
		if (IsAbsolute(reference))
			return reference;
		// if we have a relative reference we must resolve it...
		return (string)resultNode.ArPath + "/" + reference;
	}

	internal PortPart SearchDelegationPort(string reference, ref ArResultNode parentNode)
	{
		bool isRelative = !IsAbsolute(reference);
		// value node hierarchy starts with root folder -> so we must delegate reference 'by one'
		string[] qualifiers = ExtractDelimitedValues(reference);
		// At least the owner path plus the port name is needed; the owner is resolved as a
		// composition type, and the port is looked up among its delegation ports.
		if (qualifiers.Length < 2) // short reference consisting only of delegation port name?
			return null;	// no search approach given!
		StringBuilder sb = new StringBuilder();
		// The leading slash keeps an absolute reference absolute when the owner path is rebuilt.
		if (!isRelative)
			sb.Append("/");
		for (int i = 0; i < qualifiers.Length - 1; i++)
			sb.Append(qualifiers[i] + "/");
		CompositionType parent = SearchElement(sb.ToString(), ref parentNode, false) as CompositionType;
		if (parent == null)
			return null;
		string tref = qualifiers[qualifiers.Length - 1];
		foreach (DelegationPortPart port in parent.DelegationPorts)
		{
			if (port.CheckGetName() && port.Name == tref)
				return port;
		}
		return null;
	}

	/// <summary>
	/// Resolves the reference step by step in the import result tree, one level at a time, and
	/// moves node along to the matching child node. node is changed for the caller: it is reset to
	/// the result root for absolute references, and set to null when a step fails.
	/// </summary>
	internal HierarchicallyEntity SearchElement(string reference, ref ArResultNode node, bool skipParts)
	{
		if (String.IsNullOrEmpty(reference))
			return null;
		// make sure to pass the absolute reference to search that is made out of relative one
		string relativeToAbsoluteReference = MakeAbsoluteReference(reference, node);
		// isRelative is needed if absolute search failed to start a a search again
		bool isRelative = !IsAbsolute(reference);
		// in error case repeat search at:
		// a) the start node of the intermediate results of projection (if relative reference)
		// b) or from the very root of the loaded a-r xml file (if absolute reference)
		// first value node pointing to AUTOSAR root -> so we must delegate reference 'by one'
		string[] qualifiers = ExtractDelimitedValues(reference);
		if (!isRelative)
			node = parent.ArIntermediateResults.RootNode;

		HierarchicallyEntity entity = node.Entity;
		// Kept as the original start node so that a failed relative search can move up to the
		// enclosing package element.
		ArResultNode nextNode = node; // make a copy
		for (int i = 0; i < qualifiers.Length; i++)
		{
			entity = SearchInHEntity(entity, qualifiers, i, skipParts, false);
			//If search fails here we must have made a mistake in our intermediate representation model
			if (entity == null)
			{
				node = null;
				break; // search for best matching fuzzy references will be conducted on error
			}
			if (node != null)
			{
				foreach (ArResultNode child in node.Children)
				{
					if (child.Entity == entity)
					{
						node = child;
						break;
					}
				}
			}
		}
		if(entity == null)
		{
			// prepare for validity check
			if (isRelative && !(nextNode.Entity is IPackageElement))
			{
				// initial node may be an implicitly derived entity, which does not appear in a package
				// therefore search next package element within parent hierarchy
				while (nextNode.Parent != null && !(nextNode.Entity is IPackageElement))
					nextNode = nextNode.Parent;
				if (nextNode.Entity is IPackageElement)
				{
					node = nextNode;
					return SearchElement(reference, ref node, skipParts); // try again with the new start node!
				}
				else
					return null;
			}				
			else
			// search module-wide as a second change to resolve the reference to retrieve the 'best matching' leaf node
			{
				// first retry is always with a relative reference due to the fact that we ensure to pass an absolute
				// version of the reference manually (from step above). Furthermore relative search is more precise
				// because search is stopped at the first level from parents to root package that contains a hierarchical
				// entity. Absolute search would behave somewhat 'greedy' by traversing into other major module parts like
				// compound types packages usually contained in a data"ModuleName".arxml file - which leads to longsome and
				// verbose search output.
				return SearchInProject(relativeToAbsoluteReference, skipParts);
			}
		}
		else
			return entity;
	}

	private ArPackage SearchPackage(ArPackage currentPackage, string qualifier, ref ArResultNode node)
	{
		// The caller must pass the node that holds currentPackage, because node is moved to the
		// child node of the match.
		if (currentPackage != node.Entity)
			throw new ArgumentException();
		ArPackage searchResult = null;
		foreach (ArPackage package in currentPackage.SubPackages)
		{
			// Package names here are compared case-insensitively, unlike the other searches in
			// this class.
			if (package.Name.ToUpper() == qualifier.ToUpper())
			{
				searchResult = package;
				break;
			}
		}
		foreach (ArResultNode child in node.Children)
		{
			if (child.Entity == searchResult)
			{
				node = child;
				return searchResult;
			}
		}
		// node becomes null when no result node holds the package, even if a package was found and
		// is returned.
		node = null; // search failed
		return searchResult;
	}

	/// <summary>
	/// Searches a direct child node of the given parent node by its name.
	/// </summary>
	/// <param name="parent">The parent node.</param>
	/// <param name="name">The name of the child node.</param>
	/// <returns>The child node if found, <c>null</c> otherwise.</returns>
	internal static ArResultNode SearchNodeByName(ArResultNode parent, string name)
	{
		foreach (ArResultNode node in parent.Children)
		{
			if (node.Name == name)
				return node;
		}
		return null;
	}

	internal ArPackage SearchPackage(string[] qualifiers, int skipLastQualifiers, bool relative, ref ArResultNode node)
	{
		ArPackage searchResult = relative ? node.Entity as ArPackage : parent.ArIntermediateResults.RootPackage;
		if (!relative)
			node = parent.ArIntermediateResults.RootNode;

		// After this line the variable holds the number of leading qualifiers to walk. Example: 4
		// qualifiers with skip 1 walk the first 3 as packages.
		skipLastQualifiers = qualifiers.Length - skipLastQualifiers;
		for (int i = 0; i < skipLastQualifiers; i++)
		{
			searchResult = SearchPackage(searchResult, qualifiers[i], ref node);
			if (searchResult == null || (node == null && i + 1 < skipLastQualifiers))
				return null;
		}
		return searchResult;
	}

	internal static bool IsAbsolute(string tref)
	{
		if (tref == null || tref.Length <= 0 || !tref.StartsWith("/"))
			return false;
		return true;
	}

	/// <summary>
	/// Extracts the single entity names out of given a-r reference with trailing null references removed that
	/// result out of wrong parse methods upfront
	/// </summary>
	/// <param name="tref">ASR reference</param>
	/// <returns>Extracted entity names</returns>
	internal static string[] ExtractDelimitedValues(string tref)
	{
		// Empty segments are dropped, so "/A//B/" gives ["A","B"], and "/" or "" gives an empty
		// array.
		return tref.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
	}
}
}
