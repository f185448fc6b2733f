namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion {
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Text;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using ResultNodes;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Helpers;

    /// <summary>
    /// How far below a namespace a search reaches: its direct members only, or every sub
    /// namespace too.
    /// </summary>
    internal enum SearchDirection {
        OneSub,
        AllSubSameSys
    }

    internal class SearchHelper {
        /// <summary>
        /// Searches the qualified name below <paramref name="entity"/>: as a path from its members,
        /// and with <see cref="SearchDirection.AllSubSameSys"/> from the members of every sub
        /// namespace too (the first match wins).
        /// </summary>
        internal static NamedEntity SearchInHEntity(Namespace entity, string[] qualifiers, SearchDirection direction, bool recursive) {
            if (entity == null) return null;
            NamedEntity found = SearchInHEntity(entity, qualifiers, 0, recursive);
            if (found != null || direction == SearchDirection.OneSub) return found;
            foreach (NamedEntity child in entity.OwnedMembers) {
                Namespace sub = child as Namespace;
                if (sub != null && !(child is InterfaceValue)) {
                    found = SearchInHEntity(sub, qualifiers, direction, recursive);
                    if (found != null) return found;
                }
            }
            return null;
        }

        /// <summary>
        /// Cache for <see cref="NamedEntity"/> instances by the AUTOSAR package path.<br/>
        /// Does not contain implicit package elements that have no package group.
        /// </summary>
        private Dictionary<string, NamedEntity> packageCache = new Dictionary<string, NamedEntity>();

        /// <summary>
        /// Specifies whether the common package cache has been initialized.
        /// </summary>
        private bool packageCacheInitialized;

        /// <summary>
        /// Parent instance.
        /// </summary>
        private AutosarImportPlugin parent;

        #region constructors

        /// <summary>
        /// Constructs the search tool.
        /// </summary>
        /// <param name="parent">The parent instance.</param>
        internal SearchHelper(AutosarImportPlugin parent) {
            this.parent = parent;
        }

        #endregion

        #region public and internal API

        /// <summary>
        /// Solves the context reference of the given item reference that points to a port.
        /// </summary>
        /// <param name="reference">The referencing item.</param>
        /// <param name="projectOnly">Only search project</param>
        /// <returns>The referenced entity and the parent node (null if not a converted entity).</returns>
        internal List<KeyValuePair<NamedEntity, PackageEntityNode>> SolveContextReference(DelayedContextReference reference, bool projectOnly) {
            List<KeyValuePair<NamedEntity, PackageEntityNode>> list = new List<KeyValuePair<NamedEntity, PackageEntityNode>>();
            PackageEntityNode node;
            NamedEntity entity;

            foreach (DelayedReference rest in reference.contextRefs) {
                entity = SearchElement(rest.referenceContent, out node, projectOnly);
                list.Add(new KeyValuePair<NamedEntity, PackageEntityNode>(entity, node));
            }

            entity = SearchElement(reference.typeRef.referenceContent, out node, projectOnly);
            list.Add(new KeyValuePair<NamedEntity, PackageEntityNode>(entity, node));

            return list;
        }

        /// <summary>
        /// Searches the entity with the given qualified AUTOSAR path in the AR root package.
        /// </summary>
        /// <param name="reference">The entity's qualified AUTOSAR path.</param>
        /// <returns>The entity with the given AUTOSAR path in the root package or null if no such entity exists.</returns>
        internal NamedEntity SearchInProject(string reference) {
            if (string.IsNullOrEmpty(reference)) return null;

            // The cache is filled lazily on the first lookup. After that it is refilled only
            // through RefillPackageCache, or again after Clear, so entities added to the project
            // later are not seen until then.
            if (!packageCacheInitialized) InitPackageCache();

            // Try to find the element in the cache, with varying granularity
            string searchString = reference;
            // Tries the full path first, then up to three shorter prefixes, each from
            // ArConversionContext.StripInitRef. A hit on the full path (i == 0) is returned as is.
            // A hit on a prefix is the anchor for a descent by name through the remaining parts.
            for (int i = 0; i < 4; ++i) {
                NamedEntity entity;
                if (packageCache.TryGetValue(searchString, out entity)) {
                    if (i == 0) return entity;
                    var references = ExtractDelimitedValues(reference);
                    // The cached prefix matched after i strips, so the descent starts at part
                    // index Length - i. For example, with the parts A, B, C, D and a hit on a path
                    // ending at C with i == 1, the search starts at "D" inside C. The cast assumes
                    // every cached entity that serves as a prefix hit is a Namespace.
                    return SearchInHEntity((Namespace)entity, references, references.Length - i, true);
                }
                searchString = ArConversionContext.StripInitRef(searchString);
            }

            return null;
        }

        /// <summary>
        /// Initializes the package cache and caches the project's root package.
        /// </summary>
        private void InitPackageCache() {
            // The flag is set before filling, so a failure while filling does not cause a retry on
            // the next lookup.
            packageCacheInitialized = true;
            // Refill the cache
            this.FillCacheForPackage(this.parent.ProjectRoot.RootPackage);
        }

        /// <summary>
        /// Completely refills the package cache.<br/>
        /// Usually only used by unit tests.
        /// </summary>
        internal void RefillPackageCache() {
            // Refill the cache
            this.FillCacheForPackage(this.parent.ProjectRoot.RootPackage);
        }

        /// <summary>
        /// Fills the <see cref="packageCache"/> with entries for the given package and all subpackages.
        /// </summary>
        /// <param name="package">The package to cache.</param>
        private void FillCacheForPackage(Package package) {
            // Package elements
            foreach (PackageGroup group in package.Groups) {
                foreach (NamedEntity entity in group.PackageElements.GetAliveTargetsWrapperEnumerable()) {
                    // The key has the form "/" + package path + "/" + name, the same leading-slash
                    // form as the references looked up in SearchInProject. A later entity with the
                    // same path overwrites an earlier one.
                    this.packageCache[this.GetAutosarPackagePath(entity)] = entity;
                    // Also cache implicit package elements
                    this.CacheImplicitPackageElements(entity);
                }
            }
            // Child packages
            foreach (Package subPackage in package.SubPackages) {
                this.FillCacheForPackage(subPackage);
            }
        }

        private string GetAutosarPackagePath(NamedEntity entity) {
            return "/" + entity.AutosarPackagePath.FullPath + "/" + entity.Name;
        }

        /// <summary>
        /// Recursively caches implicit package elements that exist only as owned entity of some other 
        /// package elements (and therefore are not part of the package's package group).
        /// </summary>
        /// <param name="entity">The entity to search and cache implicit package entities in.</param>
        private void CacheImplicitPackageElements(NamedEntity entity) {
            if (entity == null) return;
            foreach (BaseElement owned in entity.OwnedEntities) {
                IPackageElement packageElement = owned as IPackageElement;
                // Only elements directly owned by this entity and without a package group are
                // cached here. Elements that have a group are already cached through their
                // package.
                if (packageElement != null && owned.Owner == entity && packageElement.PackageGroupReferenceTarget == null) {
                    this.packageCache[this.GetAutosarPackagePath((NamedEntity)owned)] = (NamedEntity)owned;
                }
                // Recurses into every owned entity, whether it was cached or not, so implicit
                // elements nested at any depth are found. The "as" cast ends the recursion through
                // the null check for owned items that are not NamedEntity.
                this.CacheImplicitPackageElements(owned as NamedEntity);
            }
        }

        /// <summary>
        /// searches for an torneTec entity in a parent torneTec entity
        /// </summary>
        /// <param name="entity"> the torneTec parent entity</param>
        /// <param name="qualifiers"> the searched entity in qualifier format</param>
        /// <param name="start"> index in qualifiers where to start</param>
        /// <param name="recursive"> search recursively or not</param>
        /// <returns> the searched entity or null</returns>
        internal static NamedEntity SearchInHEntity(Namespace entity, string[] qualifiers, int start, bool recursive) {
            // Start must be a valid index into qualifiers; a null entity and null or empty arrays are guarded.
            if (entity == null || qualifiers == null || qualifiers.Length == 0) return null;
            string name = qualifiers[start];
            foreach (NamedEntity childEntity in entity.OwnedMembers) {
                if (childEntity.CheckGetName() && childEntity.Name == name) {
                    // When recursive is false, the first child with a matching name is returned
                    // even if more qualifiers follow.
                    if (qualifiers.Length - 1 == start || !recursive) return childEntity;
                    // If the matching child is not a Namespace, the recursive call receives null.
                    return SearchInHEntity(childEntity as Namespace, qualifiers, ++start, true);
                } else if (childEntity is InterfaceValue) {
                    return SearchInHEntity(childEntity as Namespace, qualifiers, start, true);
                }
            }
            return null;
        }

        /// <summary>
        /// Searches for a special package in a parent package.
        /// </summary>
        /// <param name="currentPackage">the parent package</param>
        /// <param name="reference"> the searched package as qualifiers </param>
        /// <param name="end">how many qualifiers of the array are sufficient until the search is successful
        /// </param>
        /// <returns> the searched package or null</returns>
        internal Package SearchForPackage(Package currentPackage, string[] reference, ref int end) {
            if (reference == null || reference.Length == 0) return null;
            foreach (Package pack in currentPackage.SubPackages) {
                // The end argument is passed by reference and advanced on each matched level, so
                // on return it tells the caller how many qualifiers were matched.
                if (pack.CheckGetName() && pack.Name == reference[end]) {
                    if (reference.Length - 1 == end) {
                        return pack;
                    } else {
                        ++end;
                        return SearchForPackage(pack, reference, ref end);
                    }
                }
            }
            // If nothing below the root matched, null is returned. Otherwise the deepest matched
            // package is returned as a partial match, and the caller reads the depth from end.
            if (end == 0) return null;
            return currentPackage;
        }

        /// <summary>
        /// Solves a delegation reference. This requires special handling because
        /// the referenced sender port and receiver port may belong to an AUTOSAR port prototype
        /// that has been converted to the same torneTec port. The first match is imported once
        /// and references fixed in all nodes using the same torneTec entity.
        /// See also item 6.4.10 "Inner port creation" in the AURXS Importer specification.
        /// </summary>
        /// <param name="reference">The AUTOSAR path to the port named <c>ReceiverServiceComponent/Port</c> that was in CCoAS described as <c>MyInstance</c>.</param>
        /// <param name="parentNode">The parent node that contains the referenced port.</param>
        /// <returns>The referenced <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement"/> or null.</returns>
        internal torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortElement SearchDelegationPort(string reference, out PackageEntityNode parentNode) {
            string[] nameParts = ExtractDelimitedValues(reference);
            parentNode = null;

            // At least a component path and a port name are needed.
            if (nameParts.Length < 2) return null;

            StringBuilder builder = new StringBuilder();
            // Rebuilds the path of the composition without the last part, which is the port name.
            // For example, "/Pkg/Comp/Port" becomes "/Pkg/Comp". This is searched in both the
            // intermediate results and the project.
            for (int i = 0; i < nameParts.Length - 1; i++) {
                builder.Append("/" + nameParts[i]);
            }
            NamedEntity entity = SearchElement(builder.ToString(), out parentNode, false);
            CompositionType type = entity as CompositionType;
            if (type == null) return null;
            var lastPart = nameParts[nameParts.Length - 1];
            foreach (var port in type.Ports) {
                if (port.CheckGetName() && port.Name == lastPart) {
                    return port;
                }
            }
            return null;
        }

        /// <summary>
        /// Search an element in the project.
        /// Instead of searching for entities with a given type, we refer to the actual entities
        /// via <see cref="BaseNode"/> objects. The AUTOSAR PPL reference is still needed in order to identifiy
        /// how we missed this entity initially and if we can fix this now.
        /// </summary>
        /// <param name="reference">The AUTOSAR PPL reference of the entity we are looking for.</param>
        /// <param name="outNode">Null if the element was not found or if the element is part of the project and not yet converted or
        /// if the entity existed prior to the conversion process (e.g. as part of an addin).</param>
        /// <param name="projectOnly">If set, only the project, is searched.</param>
        /// <returns>null if no element was found.</returns>
        internal NamedEntity SearchElement(string reference, out PackageEntityNode outNode, bool projectOnly) {
            outNode = null;
            if (string.IsNullOrEmpty(reference)) return null;

            // qualifiers in file style
            string[] qualifiers = ExtractDelimitedValues(reference);
            PackageNode rootNode = this.parent.ThisIntermediateResults.RootNode;
            NamedEntity entity = null;
            // search in the internal representation
            if (!projectOnly) { entity = rootNode.SearchEntity(qualifiers, 0, out outNode); }
            // Second try: Search node in the project
            if (entity == null) return this.SearchInProject(reference);
            // For AUTOSAR 4 imports where an existing torneTec entity is used we need to replace the entity.
            if (outNode != null && outNode.ReplacePartner != null) {
                return outNode.ReplacePartner;
            }
            return entity;
        }

        /// <summary>
        /// Searches the node which contains the reference to the name of the given entity node.
        /// </summary>
        /// <param name="parent">The parent node to search.</param>
        /// <param name="name">The name of the entity node to search.</param>
        /// <returns>The node found or null.</returns>
        internal static BaseNode SearchNodeByName(BaseNode parent, string name) {
            foreach (BaseNode child in parent.Children) {
                if (child.Name == name) {
                    return child;
                }
            }
            return null;
        }

        /// <summary>
        /// Searches the node that contains a package with the given name.
        /// </summary>
        /// <remarks>
        /// Currently only absolute AUTOSAR paths are supported!
        /// </remarks>
        /// <param name="qualifiers">Qualifiers that identify the package.</param>
        /// <param name="skipLastQualifiers">Skip the last <paramref name="skipLastQualifiers"/> qualifiers.</param>
        /// <param name="relative">Start search at <paramref name="node"/>.<br/>
        /// If false, the search starts at the root node and descends.</param>
        /// <param name="node">Node or null if not found.</param>
        /// <returns>The searched package or null.</returns>
        internal Package SearchPackage(string[] qualifiers, int skipLastQualifiers, bool relative, ref BaseNode node) {
            if (!relative) {
                node = this.parent.ThisIntermediateResults.RootNode;
            }
            // The parameter is reused to hold the number of qualifiers to walk, which is Length
            // minus the number skipped.
            skipLastQualifiers = qualifiers.Length - skipLastQualifiers;
            for (int i = 0; i < skipLastQualifiers; i++) {
                node = SearchNodeByName(node, qualifiers[i]);
                if (node == null) {
                    return null;
                }
            }
            return null;
        }

        /// <summary>
        /// Splits an AUTOSAR path into its parts using the forward slash as a delimiter.
        /// </summary>
        /// <param name="tref">The AUTOSAR path to split</param>
        /// <returns>Array of parts in the same order as in the path.</returns>
        internal static string[] ExtractDelimitedValues(string tref) {
            // Leading, trailing and doubled slashes produce no empty parts, so "/A//B/" gives A
            // and B. A null path throws.
            string[] strArr = tref.Split(new string[] { "/" }, StringSplitOptions.RemoveEmptyEntries);
            return strArr;
        }

        /// <summary>
        /// Solves a context reference to a value.
        /// </summary>
        /// <param name="reference">The reference to solve.</param>
        /// <returns>The entity referenced or null if this fails.</returns>
        internal torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement SolveValueContextReference(DelayedContextReference reference) {
            if (reference.contextRefs.Count == 0) return null;
            // The first context reference names the software system. The remaining references and
            // the type reference are resolved as a name path inside it.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem soft = SearchInProject(reference.contextRefs[0].referenceContent) as torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem;

            if (soft == null) return null;
            string[] test2 = convertContextReference(reference);
            return SearchInHEntity(soft, test2, 0, true) as torneTec.SystemDesk.Entities.EntityFoundation.TypedElements.ValueElement;
        }

        /// <summary>
        /// reorder entities so valid torneTec seachqueary can realzed
        /// </summary>
        /// <param name="reference"> contextreference which should be convertet </param>
        /// <returns>An array of strings that represent a context reference.</returns>
        private string[] convertContextReference(DelayedContextReference reference) {
            // The array has the same size as contextRefs. Index 0 of contextRefs is the system and
            // is skipped, which leaves exactly one slot for the type reference at the end.
            string[] test2 = new string[reference.contextRefs.Count];

            int hInsert = 0;
            for (int i = 1; i < reference.contextRefs.Count; i++) {
                // Only the last qualifier of each reference is kept, giving a name path relative
                // to the system.
                test2[hInsert++] = ArConversionContext.GetLastQualifiers(reference.contextRefs[i].referenceContent, 1);
            }

            test2[hInsert] = ArConversionContext.GetLastQualifiers(reference.typeRef.referenceContent, 1);

            return test2;
        }

        #endregion

        #region utility

        /// <summary>
        /// Resets the cache so that the next SearchInProject rebuilds it from the project.
        /// </summary>
        internal void Clear() {
            this.packageCache.Clear();
            this.packageCacheInitialized = false;
        }

        #endregion
    }
}
