/*
 * Static helpers for the import workflow. They build the texts shown in the confirmation dialogs,
 * compare and classify entities, decide where an entity may be placed, find the collection it
 * would sit among, and query the shared EntityBase.Pool by Guid. Text output flows from
 * ResultPairsToString or EntityListToString through GetNamedEntity into NamedEntityListToString.
 * That in turn uses EntityToString or GetEntityName per line, and GetAllChilds when child listings
 * are wanted. When an entity's name getter check fails, the name is read from NamedEntity's
 * private "name" field by reflection, and LookupOwner reads "ownerId" the same way.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.ComConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat {
    /// <summary> Helperfunctions for Distribution </summary>
    internal class DistributionHelper {
        /// <summary>
        ///     Messagequestion if entites in conflict should be replaced
        /// </summary>
        /// <returns>The answer of the user</returns>
        internal static DialogResultCode ReplaceEntitiesMessage(string replaceEntities) {
            // The question is submitted first and its default button is then set to No, so
            // accepting the default declines the replacement; the user's choice is returned as a
            // DialogResultCode.
            IMessage ds = MessageForwarder.Submit(new ReplaceEntiesQuestion(replaceEntities));
            ds.DefaultButton = DialogResultCode.No;

            return MessageForwarder.DisplayMessage(ds);
        }

        /// <summary>
        /// Same pattern as ReplaceEntitiesMessage: submit the question, make No the default,
        /// display it and return the answer.
        /// </summary>
        internal static DialogResultCode WrongSideImportMessage() {
            IMessage ds = MessageForwarder.Submit(new WrongSideImportQuestion());
            ds.DefaultButton = DialogResultCode.No;

            return MessageForwarder.DisplayMessage(ds);
        }

        internal static DialogResultCode ReplaceEntitiesWithDifferentGroupsMessage(string entities) {
            IMessage ds = MessageForwarder.Submit(new ReplaceEntitesWithDifferntGroupQuestion(entities));
            ds.DefaultButton = DialogResultCode.No;

            return MessageForwarder.DisplayMessage(ds);
        }

        /// <summary>
        /// Returns null for a null entity. It uses the Name property only when CheckGetName allows
        /// it; otherwise it reads the private "name" field declared on NamedEntity through
        /// reflection, and the "as string" cast yields null if that value is not a string.
        /// </summary>
        internal static string GetEntityName(NamedEntity entity) {
            if (entity == null)
                return null;

            if (entity.CheckGetName()) {
                return entity.Name;
            }
            else {
                return (typeof(NamedEntity).InvokeMember("name",
                BindingFlags.NonPublic |
                BindingFlags.Instance |
                BindingFlags.GetField,
                null, entity, null)) as string;
            }
        }

        /// <summary>
        /// Builds a slash-separated path by recursing up the owner chain, so an entity "Port1"
        /// owned by "CompA" whose owner is not a NamedEntity yields "CompA/Port1". A null entity
        /// yields "", which lets the recursion end cleanly at a missing owner.
        /// </summary>
        internal static string EntityToString(HierarchicallyEntity entity) {
            if (entity == null)
                return "";

            try {
                // Because && binds tighter than ||, this reads: not named, or an EntityPart, or a
                // CompositionType owned by a SoftwareSystem directly or three levels up. Such
                // entities add no segment of their own and are shown as their owner's path. A null
                // anywhere in Owner.Owner.Owner throws and ends in the catch below.
                if (!(entity is NamedEntity) ||
                    entity is EntityPart || entity is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType && (entity.Owner.Owner.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem || entity.Owner is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)) {
                    return EntityToString(entity.Owner);
                }

                // A named owner gets its own path prefixed; the cast to Identifiable throws if the
                // owner is not one, which is also caught below.
                if (entity.Owner != null && entity.Owner is NamedEntity) {
                    string name;
                    if (((NamedEntity)entity).CheckGetName())
                        name = ((NamedEntity)entity).Name;
                    else
                        name = typeof(NamedEntity).InvokeMember("name",
                                                            BindingFlags.NonPublic |
                                                                BindingFlags.Instance |
                                                                BindingFlags.GetField,
                                                            null, entity, null) as string;

                    return EntityToString((Identifiable)entity.Owner) + '/' + name;
                }

                // An entity with no named owner is the top of the path and contributes only its
                // raw private name field.
                return typeof(NamedEntity).InvokeMember("name",
                                                            BindingFlags.NonPublic |
                                                                BindingFlags.Instance |
                                                                BindingFlags.GetField,
                                                            null, entity, null) as string;
            }
            catch (Exception) {
                // Any failure while walking the owners replaces the whole path with this marker
                // instead of propagating.
                return "/unknown/";
            }
        }

        /// <summary>
        /// Default listing: no indent, no group suffix, no children, full owner path for each
        /// entry.
        /// </summary>
        internal static string NamedEntityListToString(List<NamedEntity> list) {
            return NamedEntityListToString(list, 0, false, false, true);
        }

        /// <summary>
        /// Produces one bulleted line per entity. Optional parts are the indent, the package group
        /// in brackets, and an indented block of locked child package elements. Any exception
        /// replaces the whole text with an error line.
        /// </summary>
        internal static string NamedEntityListToString(List<NamedEntity> list, int indentLevel, bool showGroup, bool showAllChilds, bool showPath) {
            if (list == null)
                return string.Empty;

            string str = string.Empty;
            int i = 1;
            try {
                foreach (NamedEntity entity in list) {
                    // With showPath the entry is the slash path from EntityToString, otherwise
                    // only the entity's name; either way it carries the "· " bullet.
                    string strPath = "· " + (showPath ? EntityToString(entity) : GetEntityName(entity));
                    if (strPath == null)
                        continue;

                    str += IndentLevelToString(indentLevel);
                    str += strPath;

                    // The group suffix needs all three: a package element, a set group reference,
                    // and a resolvable target behind it.
                    if (showGroup && entity is IPackageElement && ((IPackageElement)entity).CheckGetPackageGroupReference() && ((IPackageElement)entity).PackageGroupReference.CheckGetTarget()) {
                        str += GroupToString(((IPackageElement)entity).PackageGroupReferenceTarget);
                    }

                    if (showAllChilds) {
                        str = HandleShowAllChildsInStringList(entity, indentLevel, str);
                    }
                    // Separators go between entries only: a list of 3 gets two '\n', none after
                    // the last.
                    if (i != list.Count)
                        str += '\n';
                    i++;
                }
            }
            catch (Exception) {
                return "***An error occured while building the elemnts list";
            }
            return str;
        }

        /// <summary>
        /// GetAllChilds already walks the whole subtree and keeps only locked package elements with
        /// a resolved group. The result is printed one level deeper, with groups and names but no
        /// paths. showAllChilds is passed as false so the children are not expanded a second time.
        /// The block is framed by newlines so it sits on its own lines.
        /// </summary>
        private static string HandleShowAllChildsInStringList(NamedEntity entity, int indentLevel, string str) {
            List<EntityBase> childs = new List<EntityBase>();
            GetAllChilds(entity, ref childs, true, true);
            str += '\n' + EntityListToString(childs, indentLevel + 1, true, false, false);
            str += '\n';
            return str;
        }

        /// <summary>
        /// Five spaces per level, so level 2 gives 10 spaces; zero or negative levels give an empty
        /// string.
        /// </summary>
        internal static string IndentLevelToString(int indentLevel) {
            if (indentLevel < 0)
                return string.Empty;

            string retStr = string.Empty;
            for (int i = 0; i < indentLevel; i++) {
                retStr += "     ";
            }
            return retStr;
        }

        /// <summary>
        /// For a group with qualified name "A/B" this yields "  [ Group: A/B]"; a null group adds
        /// nothing.
        /// </summary>
        internal static string GroupToString(PackageGroup group) {
            if (group == null)
                return string.Empty;

            string str = "  [ Group: ";
            str += (string)group.QualifiedName;
            str += "]";
            return str;
        }

        /// <summary>
        /// Each entity is mapped through GetNamedEntity, so a value whose part and type resolve is
        /// listed under its type. Entities with no named form are dropped before formatting.
        /// </summary>
        internal static string EntityListToString(List<EntityBase> list, int indentLevel, bool showGroup, bool showAllChilds, bool showPath) {
            if (list == null)
                return string.Empty;

            List<NamedEntity> nameList = new List<NamedEntity>();
            NamedEntity ne;
            foreach (var entity in list) {
                ne = GetNamedEntity(entity);
                if (ne != null) {
                    nameList.Add(ne);
                }
            }
            return NamedEntityListToString(nameList, indentLevel, showGroup, showAllChilds, showPath);
        }

        internal static string EntityListToString(List<EntityBase> list) {
            return EntityListToString(list, 0, false, false, true);
        }

        /// <summary>
        /// Only the entity of each pair is used, formatted with the default listing options.
        /// </summary>
        internal static string ResultPairsToString(List<ResultPair> list) {
            if (list == null)
                return string.Empty;

            var lstEnt = new List<EntityBase>();
            foreach (var item in list) {
                lstEnt.Add(item.entity);
            }

            return EntityListToString(lstEnt);
        }

        /// <summary>
        /// Builds a new list in the order of indexList, so duplicate indices repeat an item and an
        /// out-of-range index throws; a null for either list gives null, not an empty list.
        /// </summary>
        internal static List<T> ListFromIndices<T>(List<T> entityList, List<int> indexList) {
            if (indexList == null || entityList == null)
                return null;

            var outList = new List<T>();
            foreach (int index in indexList) {
                outList.Add(entityList[index]);
            }

            return outList;
        }

        /// <summary>
        /// Removes in the pathname, the project's Root entry from the owner stack,
        /// because in the SystemDesk model, this level is invisible (but it exists).
        /// </summary>
        /// <param name="path">The pathname to adjust</param>
        internal static void AdjustPathname(ref Pathname path) {
            // Requires a non-empty NameList. ["Root","Pkg","Sub"] becomes ["Pkg","Sub",""], and
            // ["Root"] alone becomes ["/"]. The appended element marks the end of the path.
            path.NameList.RemoveAt(0);
            if (path.NameList.Count == 0)
                path.NameList.Add("/");
            else
                path.NameList.Add(string.Empty);
        }

        /// <summary>
        /// Returns the owning CompositionValue's collection for the entity's kind. The adapter
        /// exclusion sends adapter values to AdapterValues even when they are also atomic values.
        /// An empty list is returned when the owner is not a CompositionValue or the kind matches
        /// no case.
        /// </summary>
        internal static ICollection GetSiblingsInCompositionValue(Identifiable entity) {
            var siblings = new List<Identifiable>();
            if (entity == null || !(entity.Owner is CompositionValue))
                return siblings;

            var cValue = (CompositionValue)entity.Owner;

            if (entity is AtomicSoftwareComponentValue && !(entity is AdapterSoftwareComponentValue))
                return cValue.AtomicSoftwareComponentValues;
            if (entity is AdapterSoftwareComponentValue)
                return cValue.AdapterValues;
            if (entity is SelectorSoftwareComponentValue)
                return cValue.SelectorValues;
            if (entity is CompositionValue)
                return cValue.CompositionValues;

            return siblings;
        }

        /// <summary>
        /// Same selection for types inside a CompositionType, without a selector case; null inputs
        /// or an unmatched kind give an empty list.
        /// </summary>
        internal static ICollection GetSiblingsInCompositionType(Identifiable entity, CompositionType cType) {
            var siblings = new List<Identifiable>();
            if (entity == null || cType == null)
                return siblings;

            if (entity is AtomicSoftwareComponentType && !(entity is AdapterSoftwareComponentType))
                return cType.AtomicSoftwareComponents;
            if (entity is AdapterSoftwareComponentType)
                return cType.AdapterSoftwareComponents;
            if (entity is CompositionType)
                return cType.Compositions;

            return siblings;
        }

        internal static ICollection GetSiblings(Identifiable entity) {
            return GetSiblings(entity, null);
        }

        /// <summary>
        /// Finds the collection the entity would sit among at the import target, where name or
        /// identity clashes would arise. entity must not be null, and an ownerless entity has no
        /// siblings. The checks run in priority order, and the first that applies returns.
        /// </summary>
        internal static ICollection GetSiblings(Identifiable entity, HierarchicallyEntity importTarget) {
            var siblings = new List<Identifiable>();
            if (entity.Owner == null)
                return siblings;

            // A Project target stands for its invisible Root; a PackageGroup target is not an
            // owner of entities, so the entity's current owner is used instead.
            if (importTarget is Project)
                importTarget = ((Project)importTarget).Root;
            else
            if (importTarget is PackageGroup)
                importTarget = entity.Owner;

            // A type being imported into a composition is compared against that composition's
            // child lists rather than its own owner's.
            if (entity is EntityType && importTarget is CompositionType) {
                return GetSiblingsInCompositionType(entity, (CompositionType)importTarget);
            }

            if (entity.Owner is CompositionValue)
                return GetSiblingsInCompositionValue(entity);
            if (entity.Owner is CompositionType)
                return GetSiblingsInCompositionType(entity, entity.Owner as CompositionType);

            if (entity is Project) {
                return ((Project)entity).Root.OwnedEntities;
            }

            // A distinct target that is neither Package nor PackageGroup supplies its owned
            // entities; otherwise the entity's current owner does.
            if (importTarget != null && entity.Owner != importTarget && !(importTarget is Package) && !(importTarget is PackageGroup)) {
                return importTarget.OwnedEntities;
            }

            return entity.Owner.OwnedEntities;
        }

        /// <summary>
        /// Depth-first: a folder's own systems come before those of its child folders, and each
        /// folder's systems keep their order.
        /// </summary>
        internal static List<ARSystem> CollectARSystems(Folder folder) {
            var ret = new List<ARSystem>();
            InternalCollectARSystems(folder, ref ret);
            return ret;
        }

        private static void InternalCollectARSystems(Folder folder, ref List<ARSystem> arSystems) {
            arSystems.AddRange(folder.Systems);
            foreach (var child in folder.ChildFolders) {
                InternalCollectARSystems(child, ref arSystems);
            }
        }

        /// <summary>
        /// Appends, not replaces, one pair per group in p and then in each sub-package,
        /// recursively. Each pair carries p's qualified name with the Root entry removed by
        /// AdjustPathname.
        /// </summary>
        internal static void GetAllGroups(Package p, ref List<GroupInfoPair> list) {
            GroupInfoPair pair;
            Pathname pathname;
            foreach (var group in p.Groups) {
                pair = new GroupInfoPair();
                pathname = p.QualifiedName;
                AdjustPathname(ref pathname);
                pair.group = group;
                pair.path = pathname;
                list.Add(pair);
            }

            foreach (Package package in p.SubPackages)
                GetAllGroups(package, ref list);
        }

        /// <summary>
        /// Appends descendants of entity, not entity itself, to list. All direct children are added
        /// first, then each child's subtree in turn. The recursion visits every owned entity,
        /// including filtered ones, so a skipped child's descendants can still be added.
        /// Non-hierarchical entities contribute nothing.
        /// </summary>
        internal static void GetAllChilds(EntityBase entity, ref List<EntityBase> list, bool iPackagesOnly, bool onlyLocked) {
            if (entity != null && !(entity is HierarchicallyEntity))
                return;

            HierarchicallyEntity he = entity as HierarchicallyEntity;
            foreach (HierarchicallyEntity h in he.OwnedEntities) {
                if (iPackagesOnly && !(h is IPackageElement)) {
                    continue;
                }
                // With onlyLocked, a package element is kept only if its group reference is set,
                // its target resolves and it is locked; other entities skip this test.
                if (h is IPackageElement && onlyLocked && !(((IPackageElement)h).CheckGetPackageGroupReference() && ((IPackageElement)h).PackageGroupReference.CheckGetTarget() && ((EntityBase)h).IsLocked)) {
                    continue;
                }
                list.Add(h);
            }

            foreach (HierarchicallyEntity h in he.OwnedEntities) {
                GetAllChilds(h, ref list, iPackagesOnly, onlyLocked);
            }
        }

        /// <summary>
        /// Both entities must be Identifiable and of exactly the same runtime type. Beyond that,
        /// the same reference, an equal Id or an equal name each count as identical. Names come via
        /// GetNamedEntity, so two values are compared by their types' names. Two distinct objects
        /// of one type both named "Speed" are identical even with different Ids, and two null names
        /// also compare equal.
        /// </summary>
        internal static bool IsEntityIdentical(EntityBase left_, EntityBase right_) {
            Identifiable left = left_ as Identifiable;
            Identifiable right = right_ as Identifiable;
            if (left == null ||
                right == null ||
                left.GetType() != right.GetType())
                return false;
            if (left == right)
                return true;

            if (left.Id.Equals(right.Id))
                return true;

            NamedEntity nLeft = GetNamedEntity(left);
            NamedEntity nRight = GetNamedEntity(right);

            if (nLeft != null && nRight != null) {
                string leftName, rightName;
                leftName = GetEntityName(nLeft);
                rightName = GetEntityName(nRight);
                if (leftName == rightName)
                    return true;
            }

            return false;
        }

        /// <summary>
        /// Checks if given target and entity are compatible.
        /// </summary>
        /// <param name="target"></param>
        /// <param name="toImport"></param>
        /// <returns>True if compatible, otherwise false.</returns>
        public static bool IsTargetCompatible(EntityBase target, EntityBase toImport) {
            // This refusal is checked first, before any branch that would look at the target's
            // type alone.
            if (target is ProjectLibrary && toImport is ProjectLibrary)
                return false;

            // Each branch below decides from the first target type that matches; later branches
            // are never consulted for that target.
            if (target is LibraryFolder) {
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType ||
                        toImport is torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType ||
                        toImport is DataType ||
                        toImport is LibraryFolder ||
                        toImport is ScalingType ||
                        toImport is torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.ModeDeclarationGroupType;
            }

            if (target is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentType;

            if (target is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionValue)
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue;

            // A group accepts any package element except a Package, while a Package accepts only
            // groups and sub-packages.
            if (target is PackageGroup)
                return toImport is IPackageElement && !(toImport is Package);
            if (target is Package)
                return toImport is PackageGroup || toImport is Package;

            // Folders and projects take systems and folders; only a Project additionally takes
            // project libraries and projects.
            if (target is Project || target is Folder)
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem ||
                        toImport is torneTec.SystemDesk.Entities.HardwareSystems.HardwareSystem ||
                        toImport is CommunicationSystem ||
                        toImport is ARSystem ||
                        toImport is Folder ||
                        (target is Project && (toImport is ProjectLibrary || toImport is Project));

            if (target is Ecu)
                return toImport is torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration;

            if (target is torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration)
                return toImport is torneTec.SystemDesk.Entities.EcuConfigurations.ModuleConfiguration;

            if (target is AtomicSoftwareComponentType)
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity;

            if (target is torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity)
                return toImport is torneTec.SystemDesk.Entities.SoftwareSystems.Implementation.ImplementationEntity;

            if (target is torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem)
                return toImport is EntityValue;

            // Last case: an ARSystem accepts EcuConfigurations, and every other combination is
            // incompatible.
            return target is ARSystem && toImport is torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration;
        }

        /// <summary>
        /// Lookups entitiy from owner entity from pool.
        /// </summary>
        /// <param name="entitiy"></param>
        /// <returns></returns>
        internal static HierarchicallyEntity LookupOwner(HierarchicallyEntity entitiy) {
            // A Project is returned as itself. For others the private "ownerId" field is read by
            // reflection and unboxed to Guid, and the owner is fetched from the pool by that id.
            if (entitiy is Project)
                return entitiy as Project;

            var ownerId = (Guid)typeof(HierarchicallyEntity)
                                    .InvokeMember("ownerId",
                                                    BindingFlags.NonPublic |
                                                    BindingFlags.Instance |
                                                    BindingFlags.GetField,
                                                    null, entitiy, null);
            return LookupObject(ownerId);
        }

        /// <summary>
        /// Lookups object from pool via id.
        /// </summary>
        /// <param name="id"></param>
        /// <returns></returns>
        internal static HierarchicallyEntity LookupObject(Guid id) {
            // Asks the pool for an Identifiable with this id; anything else, or no match, gives
            // null through the "as" cast.
            return EntityBase.Pool.GetObject(typeof(Identifiable), id) as Identifiable;
        }

        /// <summary>
        /// Queries the pool with the id under a fixed sequence of types, stopping at the first
        /// non-null result. The found object is discarded, so the method's only effect is whatever
        /// those pool lookups do. Earlier types in the sequence are tried first.
        /// </summary>
        internal static void BruteLoad(Guid id) {
            object o = EntityBase.Pool.GetObject(typeof(ARSystem), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.HardwareSystems.Bus), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ClusterSignal), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(CombinedPortCollection), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ComGeneral), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ComIPdu), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(CommonPublishedInformation), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ComNetworkSignal), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Wilson.ORMapper.Internals.Connection), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.Systems.ConnectionInfo), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.Conversion), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements.DataElementValue), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(DataFilter), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(DataInterfaceElementValue), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EcuCommunicationPort), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EcuConfigurationContainer), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EntityInfo), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EntityPart), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EntityType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(EntityValue), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ExecutionTime), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(FolderBase), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(FramePart), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.Diagrams.GraphicalConnection), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.Diagrams.GraphicalDiagram), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.Diagrams.GraphicalElement), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(HardwareConfiguration), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(HeapUsage), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Identifiable), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration.IdeProjectConfig), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ImplementationEntity), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfacePart), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Interface.InterfaceType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour.InternalBehaviourEntity), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(NamedEntity), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ObjectReference), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(OperationArgument), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.EcuConfigurations.OSConfigurations.OSConfiguration), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(OSTask), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Package), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(PackageGroup), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(PhysicalInternalValuePair), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Platform), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(PortInterfaceElement), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortPart), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Port.PortType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Project), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ResourceConsumptionBase), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(ScalingType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystem), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareSystemEntityType), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(StackUsage), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(Unit), id);
            if (o != null)
                return;
            o = EntityBase.Pool.GetObject(typeof(torneTec.SystemDesk.Entities.SoftwareSystems.Variables.Variable), id);
            if (o != null)
                return;
        }

        /// <summary>
        /// Removes entitites from list, which are not compatible.
        /// </summary>
        /// <param name="target">Target has to be compatible.</param>
        /// <param name="list">The list of results.</param>
        /// <returns>The incompatible items.</returns>
        internal static List<ResultPair> RemoveIncompatibleEntities(EntityBase target, List<ResultPair> list) {
            // Incompatible items are collected first and removed in a second pass, because
            // removing from list inside its own foreach would throw. The caller's list is changed
            // in place, and the removed items are returned.
            var ret = new List<ResultPair>();
            foreach (var item in list) {
                if (!IsTargetCompatible(target, item.entity))
                    ret.Add(item);
            }
            foreach (var kill in ret)
                list.Remove(kill);

            return ret;
        }

        /// <summary>
        /// Instance overload that checks the item's current name.
        /// </summary>
        internal bool IsNameUnique(IEntityList<PackageGroup> list, INamedEntity item) {
            return IsNameUnique(list, item, item.Name);
        }

        /// <summary>
        /// A name is taken only by another element that is a different reference and has a
        /// different Id. The item itself and same-Id copies are ignored, and an empty list always
        /// gives true.
        /// </summary>
        internal static bool IsNameUnique(IEntityList<PackageGroup> list, INamedEntity item, string name) {
            foreach (INamedEntity o in list) {
                if (item != o && name == o.Name && o.Id != item.Id) {
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// The suffix is always added to the original name: if "Group" and "Group_1" are taken, the
        /// result is "Group_2". The item's own entry never blocks its current name.
        /// </summary>
        internal static string CreateUniqueGroupName(IEntityList<PackageGroup> list, INamedEntity item) {
            string str = item.Name;
            string name = str;
            bool isUnique = IsNameUnique(list, item, name);

            int i = 1;
            while (!isUnique) {
                name = str + String.Format("_{0}", i++);
                isUnique = IsNameUnique(list, item, name);
            }

            return name;
        }

        /// <summary>
        /// A value whose part and that part's type both resolve is represented by the type, so
        /// values are named and compared by their types. Anything else falls back to a plain cast,
        /// which gives null for entities that are not named.
        /// </summary>
        internal static NamedEntity GetNamedEntity(EntityBase entity) {
            if (entity is EntityValue && ((EntityValue)entity).CheckGetEntityPart(null)) {
                EntityPart part = ((EntityValue)entity).EntityPartTarget;
                if (part.CheckGetEntityType(null))
                    return part.EntityType;
            }

            return entity as NamedEntity;
        }

        /// <summary>
        /// Checks if group contains an IPackageElement equal to the given source entity.
        /// Equalness means here: same type and same value in field Id.
        /// </summary>
        /// <param name="group">The group</param>
        /// <param name="entity">The source IPackageElement</param>
        /// <returns>
        /// If the given source entity contains in the given group
        /// returns true, else false.
        /// </returns>
        internal static bool DoesGroupContainEntity(PackageGroup group, IPackageElement entity) {
            // Unresolvable references are skipped; a match needs the exact runtime type, so a
            // subclass with the same Id does not count.
            var items = group.PackageElements;
            foreach (ObjectReference refe in items) {
                if (refe.CheckGetTarget() &&
                    refe.Target.GetType() == entity.GetType() &&
                    refe.Target.Id == entity.Id)
                    return true;
            }
            return false;
        }

        /// <summary>
        /// Removes entity from results.
        /// </summary>
        /// <param name="results">The results.</param>
        /// <param name="entity">The source entity.</param>
        /// <returns>True if removed, else false.</returns>
        internal static bool RemoveEntityFromResults(ThisIntermediateResults results, EntityBase entity) {
            // Only the first pair holding this exact reference is removed. The method returns
            // right after Remove, so the foreach never continues over the changed collection.
            if (results == null ||
                entity == null ||
                !(entity is Identifiable))
                return false;

            foreach (ResultPair item in results.Entities) {
                if (entity == item.entity) {
                    results.Entities.Remove(item);
                    return true;
                }
            }

            return false;
        }

        internal static bool RemoveFirstElementByType<T>(List<T> list, Type type) {
            // Matches the exact runtime type only, so subclasses are not removed, and stops after
            // the first hit.
            for (int i = 0; i < list.Count; i++) {
                if (list[i].GetType() == type) {
                    list.RemoveAt(i);
                    return true;
                }
            }
            return false;
        }

        internal static bool CheckEcuConfigurationHasEcu(torneTec.SystemDesk.Entities.EcuConfigurations.EcuConfiguration entity,
                                                        List<ResultPair> importResults) {
            // The ECU is first looked for in the current import results by its target Guid, and
            // any exception there is ignored. Failing that, the reference must resolve and the
            // pool must hold an Ecu with the target's Id.
            if (entity == null || entity.Ecu == null)
                return false;

            try {
                if (FindEcuInImportResults(importResults, entity.Ecu.TargetGuid) != null)
                    return true;
            }
            catch {
            }

            NamedObjectReference eio = entity.Ecu;
            if (!eio.CheckGetTarget())
                return false;

            Ecu e = EntityBase.Pool.GetObject(typeof(Ecu), eio.Target.Id) as Ecu;
            return e != null;
        }

        /// <summary>
        /// An empty Guid finds nothing. Only HardwareSystem results are searched, and the owning
        /// HardwareSystem is returned rather than the ECU itself.
        /// </summary>
        internal static Identifiable FindEcuInImportResults(List<ResultPair> list, Guid id) {
            if (id == Guid.Empty)
                return null;
            foreach (var result in list) {
                if (result.entity is HardwareSystem) {
                    var hs = (HardwareSystem)result.entity;
                    foreach (var ecu in hs.Ecus) {
                        if (ecu.Id == id) {
                            return result.entity;
                        }
                    }
                }
            }
            return null;
        }
    }
}
