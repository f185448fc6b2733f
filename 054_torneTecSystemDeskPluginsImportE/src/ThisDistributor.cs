/*
 * Places the entities read by an import into the open project. Distribute clears the per-run
 * state, widens a whole-project import to the project root, and asks the user about replacements
 * and name conflicts. It then takes either the package side (the target is a Package or
 * PackageGroup) or the project side, and inserts each result entity under its owner. Insertion
 * runs through AddOrUpdate and TryUpdate. These deep-update an identical existing entity or add
 * the new one, and they record every update protocol and every added entity. Groups are rebuilt
 * from the imported group structure and forced writable while the import runs, then restored.
 * PostProcessing deletes dangling values, retargets references of added entities, persists the
 * project root and clears the per-run lists.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.CommunicationSystems;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.RteConfigurations;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.HardwareSystems;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems;
using torneTec.SystemDesk.ImportExport.SystemDeskFormat.Messages;
using torneTec.SystemDesk.ImportExportBasics;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using DataType = torneTec.SystemDesk.Entities.SoftwareSystems.Datatype.DataType;

namespace torneTec.SystemDesk.Plugins.ImportExport.SystemDeskFormat
{
    /// <summary>
    /// Each run keeps its working state in the fields below. resetStatus clears them at the start
    /// and at the end of Distribute, so none of them carries entities from one import into the
    /// next.
    /// </summary>
    internal class ThisDistributor : DataDistributor
    {
        //----------------------------------------------------------------------
        // inner types
        //----------------------------------------------------------------------
        enum ImportSide
        {
            /// <summary>
            /// right marks an import into the package view, where the target is a Package or
            /// PackageGroup. left marks the project view. Only the right side is examined when
            /// looking for replaced entities whose group differs.
            /// </summary>
            left = 0,
            right = 1
        };

        //----------------------------------------------------------------------
        // member variables
        //----------------------------------------------------------------------
        ImportSide importSide;
        /// <summary>
        /// Holds the ForceIsWriteable value a group had just before ForceGroupToBeWritable set it
        /// to true. ResetGroupStatus reads it back from here.
        /// </summary>
        Dictionary<PackageGroup, bool> groupWritableStatusList = new Dictionary<PackageGroup, bool>();
        /// <summary>
        /// Holds imported named entities that match an existing sibling by identity but carry a
        /// different id. BuildIncompatibleByNameList rebuilds it and HandleIncompatiblitiesByName
        /// lists it in the error.
        /// </summary>
        List<NamedEntity> incompatibleByNameList = new List<NamedEntity>();
        /// <summary>
        /// Keyed by group id. The value is the imported GroupInfoPair when the group has to be
        /// created, or the existing PackageGroup when an equal group was found.
        /// RecreateGroupOfEntity writes it.
        /// </summary>
        Hashtable byImoportAffectedGroups = new Hashtable();
        /// <summary>
        /// Pairs each imported entity with the owner it will be inserted under. FindOwners fills it
        /// on the package side. resetStatus and clean set it back to null instead of clearing it.
        /// </summary>
        List<KeyValuePair<Identifiable, HierarchicallyEntity>> entitiesWithOwners;
        /// <summary>
        /// Existing entities with a locked entity somewhere below them. TryUpdate skips these, and
        /// Distribute reports them all in one warning at the end.
        /// </summary>
        List<EntityBase> entitiesWithLockedChilds = new List<EntityBase>();
        /// <summary>
        /// Holds the existing siblings that the import would replace, in raw form rather than as
        /// named entities. GetReplacementList fills it and
        /// BuildReplaceEntitesListWithDifferntGroups filters it.
        /// </summary>
        List<EntityBase> replaceEntiesList = new List<EntityBase>();
        /// <summary>
        /// Entities appended to a project list, or used as the source of a deep update.
        /// RetargetAddedReferences later runs their owned references through every update protocol.
        /// </summary>
        List<EntityBase> addedEntities = new List<EntityBase>();
        /// <summary>
        /// Holds the protocols returned by every DeepUpdate call and by the project copy helpers.
        /// They are used to remap references and, through their dictionary values, to find updated
        /// ARSystems.
        /// </summary>
        List<IUpdateProtocol> updateProtocols = new List<IUpdateProtocol>();

        //----------------------------------------------------------------------
        // constructors
        //----------------------------------------------------------------------
        internal ThisDistributor(IntermediateResults results, SystemDeskImportPlugin parent)
            : base(results, parent) { }

        //----------------------------------------------------------------------
        // member functions
        //----------------------------------------------------------------------
        public override bool Distribute()
        {
            // Starts from empty lists so that nothing from an earlier import can affect this one.
            resetStatus();

            // An empty import counts as success and changes nothing in the project.
            if (Results.Entities.Count == 0)
                return true;

            // Runs before the checks because the replacement and conflict checks look up siblings
            // under the final import target.
            AdjustImportTarget();

            // If the user declines the replacement, or a name conflict is found, the import stops
            // here before any entity is inserted.
            if (!AreImportTermsValid())
                return false;

            // PostProcessing runs whether distribution succeeded or not, so the project root is
            // persisted and the per-run lists are cleared in both cases.
            bool result = ChooseSideAndDistribute();
            PostProcessing();

            // Entities that were skipped because of locked children are reported together, after
            // all processing is done.
            if (entitiesWithLockedChilds.Count > 0)
                MessageForwarder.SubmitDisplay(new EntitiesWithLockedChildsWarning(DistributionHelper.EntityListToString(entitiesWithLockedChilds, 0, false, true, true)));

            return result;
        }

        //----------------------------------------------------------------------
        bool AreImportTermsValid()
        {
            // The replacement dialog comes first. A No answer returns false without running the
            // name conflict check.
            bool result = true;

            // HandleReplaceEntities returns Yes without a dialog when nothing would be replaced.
            DialogResultCode replacementDialogResult = HandleReplaceEntities();
            if (replacementDialogResult == DialogResultCode.No)
                return false;

            // HandleIncompatiblitiesByName returns true when it found and showed a conflict, hence
            // the negation. The && short-circuits, so the group mismatch dialog is skipped after a
            // conflict. Terms are valid only when there is no conflict and the group mismatch
            // check passes.
            result &= !HandleIncompatiblitiesByName() && this.HandleReplaceEntitesWithDifferntGroups();

            return result;
        }

        //----------------------------------------------------------------------
        bool AdjustImportTarget()
        {
            // A single imported Project cannot go into a package. When the target is a Package or
            // PackageGroup it becomes the project root, so ChooseSideAndDistribute no longer takes
            // the package side for it.
            if (IsImportEntityAProject())
            {
                if (parent.ImportTarget is Package || parent.ImportTarget is PackageGroup)
                {
                    parent.ImportTarget = parent.ProjectRoot;
                    return true;
                }
            }

            // Returns false when the target was left as it was. Distribute does not read the
            // value.
            return false;
        }

        //---------------------------------------------------------------------
        bool ChooseSideAndDistribute()
        {
            bool result = false;

            // Package and PackageGroup targets select the package view. Every other target, such
            // as a project, folder or composition, selects the project view.
            if (parent.ImportTarget is Package || parent.ImportTarget is PackageGroup)
            {
                importSide = ImportSide.right;
                result = DistributeIntoPackageView();
            }
            else
            {
                importSide = ImportSide.left;
                result = DistributeIntoProjectView();
            }

            // Runs after both sides and even after a failure. Every package element below each
            // result is added to the group its reference resolves to, and the saved writable flags
            // are written back.
            HandleGroupsOfChilds();
            ResetGroupStatus();

            // On failure, clean drops the results, the group structure and the owner pairs, so
            // PostProcessing has nothing half-distributed to walk.
            if (!result)
                clean();

            return result;
        }

        //--------------------------------------------------------------------
        void HandleGroupsOfChilds()
        {
            // Walks the tree below each top-level result. The result entity itself is not added to
            // a group here.
            foreach (ResultPair result in this.Results.Entities)
            {
                this.PutChildsIntoTheirGroups(result.entity);
            }
        }

        //--------------------------------------------------------------------
        void PutChildsIntoTheirGroups(HierarchicallyEntity entity)
        {
            // A null entity ends the recursion at once.
            if (entity == null)
                return;

            // Each child is recursed into before it is checked. Descendants of non-package
            // elements and of project libraries are therefore still placed in their groups.
            foreach (HierarchicallyEntity child in entity.OwnedEntities)
            {
                this.PutChildsIntoTheirGroups(child);

                if (!(child is IPackageElement))
                    continue;

                if (child is ProjectLibrary)
                    continue;

                // A child is placed only when its group reference exists and is alive. If
                // TryGetTarget then yields nothing, the child stays outside any group.
                if (((IPackageElement)child).CheckGetPackageGroupReference(null) && ((IPackageElement)child).PackageGroupReference.IsAlive)
                {
                    IIdentifiable itarget = null;
                    ((IPackageElement)child).PackageGroupReference.TryGetTarget(out itarget);

                    if (itarget != null)
                        ((PackageGroup)itarget).AddElementToPackageGroup((IPackageElement)child);
                }
            }
        }

        /// <summary>
        /// Resets every per-run field. entitiesWithOwners is set to null rather than cleared
        /// because FindOwners always builds a new list for it.
        /// </summary>
        void resetStatus()
        {
            byImoportAffectedGroups.Clear();
            groupWritableStatusList.Clear();
            incompatibleByNameList.Clear();
            entitiesWithLockedChilds.Clear();
            replaceEntiesList.Clear();
            entitiesWithOwners = null;
            addedEntities.Clear();
            updateProtocols.Clear();
        }

        /// <summary>
        /// Runs in this order: dangling values are deleted, references are retargeted, ARSystems
        /// are refreshed, the project root is persisted, not-alive references are updated from the
        /// top-level results, and the state is cleared.
        /// </summary>
        void PostProcessing()
        {
            DeleteValuesWithoutPart();
            RetargetAddedReferences();
            this.ARSystemRefreshWorkaround();

            // save changes
            this.parent.ProjectRoot.MakePersistent();

            // The object returned by this pool lookup is not used.
            EntityBase.Pool.GetObject(typeof(Identifiable), new Guid("f0e20690-b06b-494a-a033-6b2224e818ae"));

            // Only the top-level result entities are passed, as the roots for updating references
            // whose targets are no longer alive.
            ObjectReference.UpdateNotAliveObjectReferences(this.GetTopLevelEnties());

            // Clears all lists after use, so entities and protocols are not kept alive past the
            // import.
            this.resetStatus();
        }

        /// <summary>
        /// Every collected protocol gets a chance to remap the owned references of each added
        /// entity. That makes n times m calls: 3 added entities and 2 protocols give 6 calls. An
        /// empty protocol list leaves every reference as it is.
        /// </summary>
        void RetargetAddedReferences()
        {
            foreach (EntityBase e in this.addedEntities)
            {
                // Fetches the owned references once per entity and reuses them for all protocols.
                List<IObjectReference> ownedORefs = e.GetOwnedORefs();

                foreach (IUpdateProtocol updateProtocol in this.updateProtocols)
                {
                    updateProtocol.UpdateObjectReferences(ownedORefs);
                }
            }
        }

        /// <summary>
        /// Walks the init list of every result. A value whose part reference is set but no longer
        /// resolves is deleted. A value with a null EntityPart is kept.
        /// </summary>
        void DeleteValuesWithoutPart()
        {
            foreach (ResultPair result in this.Results.Entities)
            {
                foreach (Identifiable iden in result.initList)
                {
                    if (iden is EntityValue)
                    {
                        EntityValue ev = (EntityValue)iden;
                        // Both conditions are needed: a null part reference keeps the value, and
                        // only a reference that fails to resolve deletes it.
                        if (ev.EntityPart != null && !ev.EntityPart.CheckGetTarget())
                        {
                            ((EntityBase)iden).Delete();
                        }
                    }

                    // bugfix: there may be a bug in systemdesk 3.0 that lets the port interface in interface parts remain not updated after the import
                    if (iden is Entities.SoftwareSystems.Interface.InterfacePart)
                    {
                        // This runs for every InterfacePart in the init lists, whether or not a
                        // value was deleted.
                        var ip = iden as Entities.SoftwareSystems.Interface.InterfacePart;
                        ip.UpdatePortInterfaceElementCollection();
                    }
                }
            }
        }

        /// <summary>
        /// Returns the top-level entity of each result, in result order. Nested entities from the
        /// init lists are not included.
        /// </summary>
        List<IEntityBase> GetTopLevelEnties()
        {
            List<IEntityBase> fullPoolWalk = new List<IEntityBase>();
            foreach (ResultPair result in this.Results.Entities)
            {
                fullPoolWalk.Add(result.entity);
            }

            return fullPoolWalk;
        }

        /// <summary>
        /// For each result, scans the siblings under the import target. When the result is a type
        /// and the sibling is a part, the part's type is compared instead. A sibling counts when it
        /// has the same id. For a result owned by an EcuConfiguration, a sibling of the same
        /// runtime type also counts whatever its id. The named form is returned for display, and
        /// the raw sibling goes into replaceEntiesList.
        /// </summary>
        List<NamedEntity> GetReplacementList()
        {
            List<NamedEntity> replacmentList = new List<NamedEntity>();
            foreach (ResultPair result in this.Results.Entities)
            {
                ICollection siblings = DistributionHelper.GetSiblings(result.entity, parent.ImportTarget as HierarchicallyEntity);
                foreach (EntityBase sibling in siblings)
                {
                    EntityBase s = sibling;
                    // A part stands in for a type in the tree, so the type behind the part is what
                    // would be replaced.
                    if (result.entity is EntityType && s is EntityPart)
                        s = ((EntityPart)s).EntityType;


                    NamedEntity namedEntity = DistributionHelper.GetNamedEntity(s);

                    // Siblings without a named form are skipped because they cannot be listed by
                    // name.
                    if (namedEntity == null)
                        continue;

                    if (!(s is Identifiable))
                        continue;

                    if (((Identifiable)s).Id != result.entity.Id)
                    {
                        // The single & evaluates both sides. The sibling is kept only if the
                        // result is owned by an EcuConfiguration and both have the same runtime
                        // type. For example, two ECU configurations of the same class with
                        // different ids still count as a replacement.
                        if (!(((HierarchicallyEntity)result.entity).Owner is Entities.EcuConfigurations.EcuConfiguration & result.entity.GetType() == s.GetType()))
                            continue;
                    }

                    // The sibling is recorded as is, even when s was switched to the part's type.
                    replacmentList.Add(namedEntity);
                    this.replaceEntiesList.Add(sibling);
                }
            }
            return replacmentList;
        }

        /// <summary>
        /// Asks once for all replacements. The result is Yes when nothing would be replaced or the
        /// user agrees; any other answer becomes No.
        /// </summary>
        DialogResultCode HandleReplaceEntities()
        {
            List<NamedEntity> replaceEntitiesList = GetReplacementList();
            if (replaceEntitiesList.Count == 0)
                return DialogResultCode.Yes;

            // replace entities
            string entityList = DistributionHelper.NamedEntityListToString(replaceEntitiesList);
            DialogResultCode dialogResult = DistributionHelper.ReplaceEntitiesMessage(entityList);
            if (dialogResult == DialogResultCode.Yes)
            {
                return DialogResultCode.Yes;
            }
            else
            {
                return DialogResultCode.No;
            }
        }

        /// <summary>
        /// Passes when no replaced entity has a mismatched group, or when the user answers Yes to
        /// the dialog. Any other answer stops the import.
        /// </summary>
        bool HandleReplaceEntitesWithDifferntGroups()
        {
            List<EntityBase> replacementList = this.BuildReplaceEntitesListWithDifferntGroups();

            if (replacementList.Count == 0)
                return true;

            // replace entities
            string entityList = DistributionHelper.EntityListToString(this.replaceEntiesList);
            DialogResultCode dialogResult = DistributionHelper.ReplaceEntitiesWithDifferentGroupsMessage(entityList);
            if (dialogResult == DialogResultCode.Yes)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// An entity is listed only when all of these hold: it is a package element, the import is
        /// on the package side, and the run is not interactive. Its existing group must also
        /// resolve, have both a configuration name and a file set, and differ from the imported
        /// shadow's group by CheckGroupEquality. Interactive runs therefore always get an empty
        /// list.
        /// </summary>
        List<EntityBase> BuildReplaceEntitesListWithDifferntGroups()
        {
            List<EntityBase> replacementList = new List<EntityBase>();

            foreach (EntityBase replaceEntity in this.replaceEntiesList)
            {
                if (!(replaceEntity is IPackageElement))
                    continue;

                // Can be null when the entity has no imported shadow or the shadow's group is not
                // in the imported structure. CheckGroupEquality then receives null.
                PackageGroup currGroup = this.GetGroupOfShadowEntity(replaceEntity as Identifiable);

                // Fetches the object already in the project with the same id from the entity pool.
                Identifiable original = EntityBase.Pool.GetObject(typeof(Identifiable), ((Identifiable)replaceEntity).Id) as Identifiable;

                IPackageElement originalIPackageable = original as IPackageElement;

                if (originalIPackageable != null && this.importSide == ImportSide.right)
                {
                    if (!this.parent.Interactive && originalIPackageable.CheckGetPackageGroupReference()
                        && originalIPackageable.PackageGroupReference.CheckGetTarget()
                        && originalIPackageable.PackageGroupReferenceTarget.VCConfigurationName != null
                        && originalIPackageable.PackageGroupReferenceTarget.VCFile != null
                        && !SystemDeskExportPlugin.CheckGroupEquality(originalIPackageable.PackageGroupReferenceTarget, currGroup))
                    {
                        replacementList.Add(replaceEntity);
                        continue;
                    }
                }

            }

            return replacementList;
        }

        /// <summary>
        /// Finds the imported copy among the top-level results by exact runtime type and id. Nested
        /// entities are not searched, and null means no match.
        /// </summary>
        Identifiable GetShadow(Identifiable entity)
        {
            foreach (ResultPair result in this.Results.Entities)
            {
                if (entity.GetType() == result.entity.GetType() && entity.Id == result.entity.Id)
                {
                    return result.entity;
                }
            }

            return null;
        }

        /// <summary>
        /// Matches the shadow's group reference target id against the imported group structure, not
        /// against the groups already in the project.
        /// </summary>
        PackageGroup GetGroupOfShadowEntity(Identifiable entity)
        {
            Identifiable shadow = this.GetShadow(entity);

            if (shadow == null)
                return null;

            if (!(shadow is IPackageElement))
                return null;

            foreach (GroupInfoPair result in this.Results.GroupStructure)
            {
                PackageGroup currGroup = result.group;
                if (((IPackageElement)shadow).PackageGroupReference.TargetGuid == currGroup.Id)
                {
                    return currGroup;
                }
            }

            return null;
        }

        /// <summary>
        /// Acts only when the target is not a package. An interactive run asks the user, and Yes
        /// moves the import target to the root package. A non-interactive run submits a question
        /// message and answers No. The result is None when the target is already a package, or when
        /// the dialog returns something other than Yes or No.
        /// </summary>
        DialogResultCode HandleWrongSideImport()
        {
            if (!(parent.ImportTarget is Package) && !(parent.ImportTarget is PackageGroup))
            {
                DialogResultCode dialogResult;

                if (this.parent.Interactive)
                {
                    dialogResult = DistributionHelper.WrongSideImportMessage();
                }
                else
                {
                    this.parent.SubmitMessage(new WrongSideImportQuestion());
                    return DialogResultCode.No;
                }


                if (dialogResult == DialogResultCode.Yes)
                {
                    parent.ImportTarget = parent.ProjectRoot.RootPackage;
                    return DialogResultCode.Yes;
                }
                else if (dialogResult == DialogResultCode.No)
                {
                    return DialogResultCode.No;
                }
            }

            return DialogResultCode.None;
        }

        bool HandleIncompatiblitiesByName()
        {
            // The dialog result passed by ref is never read afterwards, so any conflict stops the
            // import whatever the user chooses.
            DialogResultCode dialogResult = DialogResultCode.None;
            if (BuildIncompatibleByNameList() > 0)
            { // throw a dialog
                string entityList = DistributionHelper.NamedEntityListToString(incompatibleByNameList);
                MessageForwarder.SubmitDisplay(new IncompatibleByNameError(entityList), ref dialogResult);
                return true;
            }

            return false;
        }

        /// <summary>
        /// The list is rebuilt on every call. A conflict is a sibling that IsEntityIdentical treats
        /// as the same entity while carrying a different id. A result appears once for each
        /// conflicting sibling, so it can be listed more than once.
        /// </summary>
        int BuildIncompatibleByNameList()
        {
            this.incompatibleByNameList.Clear();
            foreach (ResultPair result in this.Results.Entities)
            {
                ICollection siblings = DistributionHelper.GetSiblings(result.entity, parent.ImportTarget as HierarchicallyEntity);
                foreach (EntityBase sibling in siblings)
                {
                    EntityBase s = sibling;
                    if (result.entity is EntityType && s is EntityPart)
                        s = ((EntityPart)s).EntityType;

                    NamedEntity siblingNamedEntity = DistributionHelper.GetNamedEntity(s);
                    NamedEntity resultNamedEntity = DistributionHelper.GetNamedEntity(result.entity);
                    if (resultNamedEntity == null || siblingNamedEntity == null)
                        continue;

                    // Reads the result's id from the non-public field id declared on Identifiable
                    // by reflection, instead of through the Id property used for the sibling.
                    object sId = typeof(Identifiable).InvokeMember("id", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, result.entity, null);
                    if (DistributionHelper.IsEntityIdentical(result.entity, s) && (Guid)sId != ((Identifiable)s).Id)
                    {
                        // class property conflict
                        if (s is Entities.Projects.ProjectLibrary)
                            continue;

                        // Results owned by an EcuConfiguration are exempt here, matching the
                        // same-type rule they get in GetReplacementList.
                        if (((HierarchicallyEntity)resultNamedEntity).Owner is Entities.EcuConfigurations.EcuConfiguration)
                            continue;

                        incompatibleByNameList.Add(resultNamedEntity);
                    }
                }
            }

            return this.incompatibleByNameList.Count;
        }

        /// <summary>
        /// True only for exactly one result that is a Project. Two results, even if one of them is
        /// a Project, give false.
        /// </summary>
        bool IsImportEntityAProject()
        {
            if (Results.Entities.Count == 1 && Results.Entities[0].entity is Project)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Empties the results and the group structure, drops the owner pairs and forces a full
        /// garbage collection.
        /// </summary>
        void clean()
        {
            Results.Entities.Clear();
            Results.GroupStructure.Clear();
            entitiesWithOwners = null;
            System.GC.Collect();
        }

        /// <summary>
        /// Project-side insertion. Each result is inserted under the import target by type. Then
        /// each package element in its init list that has a non-empty group reference is added to
        /// that group.
        /// </summary>
        void InsertEntitiesAfterImportToProjectView()
        {
            foreach (ResultPair result in Results.Entities)
            {
                this.InsertEntityByType(this.parent.ImportTarget as HierarchicallyEntity, result.entity);

                foreach (IIdentifiable identifiable in result.initList)
                {
                    IPackageElement element = identifiable as IPackageElement;
                    if (element != null && !element.PackageGroupReference.IsEmpty)
                    {
                        // An imported ProjectLibrary is copied into the target project's library
                        // by AddEntityIntoProject, so that existing library is the one added to
                        // the group.
                        if (!(element is ProjectLibrary))
                        {
                            this.AdjustGroupAssignment(element);
                        }
                        else
                        {
                            this.AdjustGroupAssignment(this.parent.ProjectRoot.ProjectLibrary);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Package-side insertion. Groups are rebuilt first, then each package element is inserted
        /// under the owner FindOwners chose for it and added to its group. Pairs whose entity is
        /// not a package element are skipped. This relies on HandleOrphanes having set
        /// entitiesWithOwners.
        /// </summary>
        void InsertEntitiesAfterImportToPackageView()
        {
            RecreateGroupStructure(Results.Entities);

            foreach (KeyValuePair<Identifiable, HierarchicallyEntity> pair in entitiesWithOwners)
            {
                if (pair.Key is IPackageElement)
                {
                    InsertEntityByType(pair.Value, pair.Key);
                    AdjustGroupAssignment(pair.Key as IPackageElement);

                }
            }

        }

        bool DistributeIntoProjectView()
        {
            // RemoveIncompatibleEntities takes the results that cannot go under the target out of
            // Results.Entities and returns them.
            List<ResultPair> incompatibles = DistributionHelper.RemoveIncompatibleEntities(parent.ImportTarget, Results.Entities);

            if (Results.Entities.Count == 0)
            { // only incompatible entities found
                // With more than one incompatible entity, the user may switch to the package view.
                // Yes makes the incompatibles the new results and distributes them there. With
                // exactly one, or when the answer is None, an error lists them and the import
                // fails.
                if (incompatibles.Count > 1)
                {
                    DialogResultCode dialogResult = HandleWrongSideImport();
                    if (dialogResult != DialogResultCode.Yes && dialogResult != DialogResultCode.None)
                    {
                        return false;
                    }

                    if (dialogResult == DialogResultCode.Yes)
                    {
                        Results.Entities = incompatibles;
                        return DistributeIntoPackageView();
                    }
                }

                string entityList = DistributionHelper.ResultPairsToString(incompatibles);
                MessageForwarder.SubmitDisplay(new IncompatibleImport(entityList));
                return false;
            }

            // Interactive runs ask whether to go on with the compatible part, and only Cancel
            // aborts. Non-interactive runs go on as if OK had been chosen.
            DialogResultCode incompatiblesDesired = DialogResultCode.None;
            if (incompatibles.Count > 0)
            {
                if (this.parent.Interactive)
                {
                    string entityList = DistributionHelper.ResultPairsToString(incompatibles);
                    MessageForwarder.SubmitDisplay(new IncompatibleImportEntities(entityList), ref incompatiblesDesired);
                }
                else
                {
                    incompatiblesDesired = DialogResultCode.OK;
                }

                if (incompatiblesDesired == DialogResultCode.Cancel)
                {
                    return false;
                }
            }

            // Drops results that already live elsewhere in the project. The import fails when none
            // remain.
            if (!this.HandleElementCopies())
            {
                return false;
            }

            // Groups are rebuilt and all init lists are initialized before any result is inserted
            // under the target.
            RecreateGroupStructure(Results.Entities);
            this.ProcessInitialization();
            this.InsertEntitiesAfterImportToProjectView();
            return true;
        }

        /// <summary>
        /// Joins the names of at most 20 entries with commas. An entry without a readable name
        /// still uses up one of the 20 slots. With 25 entries, the 21st makes maxEntities -1, the
        /// loop stops and ", ..." is appended. With exactly 20, it ends at 0 and no ellipsis is
        /// added.
        /// </summary>
        static string ResultPairNamesToString(List<ResultPair> list)
        {
            StringBuilder collectedName = new StringBuilder();
            int maxEntities = 20;
            string name;
            foreach (ResultPair result in list)
            {
                maxEntities--;
                if (maxEntities < 0)
                {
                    break;
                }

                if (result.entity != null && (result.entity is NamedEntity) && ((NamedEntity)result.entity).TryGetName(out name, null))
                {
                    if (collectedName.Length > 0)
                    {
                        collectedName.Append(',');
                    }

                    collectedName.Append(name);
                }
            }

            if (maxEntities < 0)
            {
                collectedName.Append(", ...");
            }

            return collectedName.ToString();
        }

        /// <summary>
        /// An entity already in the pool counts as a copy when it is not deleted, is neither a
        /// Project nor a ProjectLibrary, and has an owner other than the effective root. For a
        /// CompositionType target, it also must not be owned by one of the composition's owned
        /// entities. When the pool is null, nothing is found and the result is false.
        /// </summary>
        bool DoesEntityExistElsewhere(Identifiable entity, out Identifiable existingCopy)
        {
            Identifiable originalEntity = null;
            if (EntityBase.Pool != null)
            {
                originalEntity = EntityBase.Pool.GetObject(entity.GetType(), entity.Id) as Identifiable;
            }

            // For a Project target the effective root is its Root. Every other target is used
            // directly as long as it is a HierarchicallyEntity.
            HierarchicallyEntity root = (parent.ImportTarget is Project) ? ((Project)parent.ImportTarget).Root : parent.ImportTarget as HierarchicallyEntity;
            bool isHierarchicalyCopy = false;
            if (root is SoftwareSystem)
            {
                // For a software system, ownership is compared against its top-level composition
                // value, since AdjustOwnerId places values there.
                root = ((SoftwareSystem)root).TopLevelCompositionValue;
            }
            else if (root is CompositionType && originalEntity != null)
            {
                // Reached only with a known original, because the original's owner is read here.
                isHierarchicalyCopy = ((CompositionType)root).OwnedEntities.Contains(((HierarchicallyEntity)originalEntity).Owner);
            }

            bool isExistingCopy = originalEntity != null && ((HierarchicallyEntity)originalEntity).Owner != root && !((EntityBase)originalEntity).IsDeleted && !(originalEntity is Project) && !(originalEntity is ProjectLibrary) && !isHierarchicalyCopy;
            // existingCopy is null whenever the method returns false.
            existingCopy = isExistingCopy ? originalEntity : null;

            return isExistingCopy;
        }

        /// <summary>
        /// Gathers the results that already exist elsewhere, together with their originals, then
        /// lets HandleFoundCopies report and remove them.
        /// </summary>
        bool HandleElementCopies()
        {
            List<ResultPair> tempPairs = new List<ResultPair>();
            List<EntityBase> existingEntities = new List<EntityBase>();
            foreach (ResultPair pair in Results.Entities)
            {
                Identifiable existingEntity;
                if (DoesEntityExistElsewhere(pair.entity, out existingEntity))
                {
                    tempPairs.Add(pair);
                    if (existingEntity != null)
                    {
                        existingEntities.Add(existingEntity);
                    }
                }
            }

            return HandleFoundCopies(tempPairs, existingEntities);
        }

        /// <summary>
        /// Reports the originals in a dialog when interactive and as a message otherwise, then
        /// removes the copied results. Returns whether any result remains: 3 results with 3 copies
        /// leave 0 and the import fails.
        /// </summary>
        bool HandleFoundCopies(List<ResultPair> entitiesToCopy, List<EntityBase> originalEntities)
        {
            if (entitiesToCopy.Count > 0)
            {
                if (parent.Interactive)
                {
                    MessageForwarder.SubmitDisplay(new CopiesNotAllowedWarning(DistributionHelper.EntityListToString(originalEntities)));
                }
                else
                {
                    parent.SubmitMessage(new CopiesNotAllowedWarning(DistributionHelper.EntityListToString(originalEntities)));
                }
            }

            // filter out entities that already exist.
            foreach (ResultPair pair in entitiesToCopy)
            {
                Results.Entities.Remove(pair);
            }

            return (Results.Entities.Count > 0);
        }

        /// <summary>
        /// Sets the owner before insertion. For a Project target the owner is its Root. For a
        /// SoftwareSystem target, a type gets the entity type of the first top-level part, and a
        /// value gets the top-level composition value when that resolves. Any other case uses the
        /// target itself, and a Project being inserted is never re-owned.
        /// </summary>
        void AdjustOwnerId(Identifiable target, HierarchicallyEntity toInsert)
        {
            if (toInsert is Project)
                return;

            Identifiable newOwner = target;
            if (target is Project)
            {
                newOwner = ((Project)target).Root;
            }
            else if (target is SoftwareSystem)
            {
                if (toInsert is EntityType)
                {
                    newOwner = this.GetRealTargetOfSoftwareSystem((SoftwareSystem)target);
                }
                else if (toInsert is EntityValue)
                {
                    if (((SoftwareSystem)target).CheckGetTopLevelCompositionValue())
                    {
                        newOwner = ((SoftwareSystem)target).TopLevelCompositionValue;
                    }
                }
            }

            toInsert.TrySetOwner((HierarchicallyEntity)newOwner, null);
        }

        /// <summary>
        /// Returns the entity type behind the first part of the top-level composition type, or null
        /// when that type has no parts. With no parts, AdjustOwnerId then sets a null owner.
        /// </summary>
        EntityType GetRealTargetOfSoftwareSystem(SoftwareSystem system)
        {
            EntityType target = null;

            IEnumerator<EntityPart> partEnumerator = system.TopLevelCompositionType.EntityParts.GetEnumerator();
            partEnumerator.Reset();
            if (!partEnumerator.MoveNext())
            {
                return null;
            }

            EntityPart part = partEnumerator.Current;
            if (system.CheckGetTopLevelCompositionType() && system.TopLevelCompositionType.EntityParts.Count >= 0 || part.CheckGetEntityType())
            {
                target = part.EntityType;
            }

            return target;
        }

        /// <summary>
        /// Sets the owner first, then routes by the target's runtime type, and the first matching
        /// branch wins. A target of any other type only has its owner set and is added to no list.
        /// </summary>
        void InsertEntityByType(EntityBase target, EntityBase toInsert)
        {
            AdjustOwnerId(target as Identifiable, toInsert as HierarchicallyEntity);

            if (target is LibraryFolder)
            {
                AddEntityIntoLibraryFolder(target as LibraryFolder, toInsert);
            }
            else if (target is CompositionType)
            {
                AddEntityIntoCompositionType(target as CompositionType, toInsert);
            }
            else if (target is CompositionValue)
            {
                AddEntityIntoCompositionValue(target as CompositionValue, toInsert);
            }
            else if (target is Project)
            {
                AddEntityIntoProject(target as Project, toInsert);
            }
            else if (target is Folder)
            {
                AddEntityIntoFolder(target as Folder, toInsert);
            }
            else if (target is ARSystem)
            {
                AddEntityIntoARSystem(target as ARSystem, toInsert);
            }
            else if (target is EcuConfiguration)
            {
                AddEntityIntoEcuConfiguration(target as EcuConfiguration, toInsert);
            }
            else if (target is AtomicSoftwareComponentType)
            {
                AddEntityIntoASWCType(target as AtomicSoftwareComponentType, toInsert);
            }
            else if (target is InternalBehaviourEntity)
            {
                AddEntityIntoInternalBehaviour(target as InternalBehaviourEntity, toInsert);
            }
            else if (target is EntityPart)
            {
                AddEntityIntoPart(target as EntityPart, toInsert as EntityType);
            }
            else if (target is SoftwareSystem)
            {
                AddEntityIntoSoftwareSystem(target as SoftwareSystem, toInsert);
            }
        }

        /// <summary>
        /// The value's owner becomes the top-level composition value. The value is then added to
        /// that value's matching private collection, read by reflection. Its part goes into the
        /// matching list of the first composition's entity type. Both go through AddOrUpdate, so an
        /// identical entry is deep-updated instead of added twice.
        /// </summary>
        void AddEntityIntoSoftwareSystem(SoftwareSystem target, EntityBase toInsert)
        {
            ((toInsert as EntityValue)).TrySetOwner(target.TopLevelCompositionValue);

            CompositionValue topLevelCompositionValue = target.TopLevelCompositionValue;

            CompositionType topLevelCompositionType = target.TopLevelCompositionType;

            // Adapter values are excluded here explicitly so that they reach their own branch
            // below.
            if (toInsert is AtomicSoftwareComponentValue && !(toInsert is AdapterSoftwareComponentValue))
            {
                CompositionValue.AtomicSoftwareComponentValueCollection internalAtomicValueCollection = typeof(CompositionValue).InvokeMember("atomicSoftwareComponentValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, topLevelCompositionValue, null) as CompositionValue.AtomicSoftwareComponentValueCollection;
                AddOrUpdate(internalAtomicValueCollection, toInsert as AtomicSoftwareComponentValue);

                EntityPart part = ((EntityValue)toInsert).EntityPartTarget;

                AddOrUpdate(topLevelCompositionType.Compositions[0].CompositionEntityType.AtomicSoftwareComponents, part);
            }
            else if (toInsert is CompositionValue)
            {
                CompositionValue.CompositionValueCollection internalCompositionValueCollection = typeof(CompositionValue).InvokeMember("compositionValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, topLevelCompositionValue, null) as CompositionValue.CompositionValueCollection;
                AddOrUpdate(internalCompositionValueCollection, toInsert as CompositionValue);

                EntityPart part = ((EntityValue)toInsert).EntityPartTarget;

                AddOrUpdate(topLevelCompositionType.Compositions[0].CompositionEntityType.Compositions, part);
            }
            else if (toInsert is SelectorSoftwareComponentValue)
            {
                CompositionValue.SelectorValueCollection internalSelectorValueCollection = typeof(CompositionValue).InvokeMember("selectorValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, topLevelCompositionValue, null) as CompositionValue.SelectorValueCollection;
                AddOrUpdate(internalSelectorValueCollection, toInsert as SelectorSoftwareComponentValue);

                EntityPart part = ((EntityValue)toInsert).EntityPartTarget;

                AddOrUpdate(topLevelCompositionType.Compositions[0].CompositionEntityType.SelectorSoftwareComponents, part);
            }
            else if (toInsert is AdapterSoftwareComponentValue)
            {
                CompositionValue.AdapterValueCollection internalAdapterValueCollection = typeof(CompositionValue).InvokeMember("adapterValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, topLevelCompositionValue, null) as CompositionValue.AdapterValueCollection;
                AddOrUpdate(internalAdapterValueCollection, toInsert as AdapterSoftwareComponentValue);

                EntityPart part = ((EntityValue)toInsert).EntityPartTarget;

                AddOrUpdate(topLevelCompositionType.Compositions[0].CompositionEntityType.AdapterSoftwareComponents, part);
            }
        }

        /// <summary>
        /// Enumerates OwnedEntities at every level below entity, depth first. Callers run it on an
        /// existing tree before calling DeepUpdate on it. A null entity returns at once.
        /// </summary>
        internal static void DeepUpdateFix(HierarchicallyEntity entity)
        {
            if (entity is null)
                return;

            foreach (HierarchicallyEntity obj in entity.OwnedEntities)
                ThisDistributor.DeepUpdateFix(obj);
        }

        /// <summary>
        /// Each type is first offered to TryUpdate. AddNewLocal runs only when no identical entry
        /// exists, and unlike AddOrUpdate it does not record the type in addedEntities.
        /// </summary>
        void AddEntityIntoCompositionType(CompositionType target, EntityBase toInsert)
        {
            if (toInsert is AtomicSoftwareComponentType && !(toInsert is AdapterSoftwareComponentType))
            {
                if (!TryUpdate(target.AtomicSoftwareComponents, (AtomicSoftwareComponentType)toInsert))
                    ((AtomicSoftwareComponentCollection)target.AtomicSoftwareComponents).AddNewLocal((AtomicSoftwareComponentType)toInsert);
            }
            else if (toInsert is AdapterSoftwareComponentType)
            {
                if (!TryUpdate(target.AdapterSoftwareComponents, (AdapterSoftwareComponentType)toInsert))
                    ((AdapterSoftwareComponentCollection)target.AdapterSoftwareComponents).AddNewLocal((AdapterSoftwareComponentType)toInsert);
            }
            else if (toInsert is CompositionType)
            {
                if (!(this.TryUpdate((IList)target.Compositions, (EntityBase)(CompositionType)toInsert)))
                    ((CompositionCollection)target.Compositions).AddNewLocal((CompositionType)toInsert);
            }
        }

        /// <summary>
        /// The RTE, OS, COM and common modules are deep-updated in place, and each protocol is
        /// kept. AdjustGroupReference is then called with the imported module and the existing one.
        /// Any other module is appended to Modules without an identity check.
        /// </summary>
        void AddEntityIntoEcuConfiguration(EcuConfiguration target, EntityBase toInsert)
        {
            ModuleConfiguration moduleConfig = toInsert as ModuleConfiguration;

            if (moduleConfig is RteConfiguration)
            {
                // The existing module's tree is walked before the deep update, as TryUpdate does.
                DeepUpdateFix(target.Rte);
                IUpdateProtocol iup;
                target.Rte.DeepUpdate(moduleConfig as RteConfiguration, out iup);
                this.updateProtocols.Add(iup);
                ProjectCopy.AdjustGroupReference(moduleConfig, target.Rte);
            }
            else if (moduleConfig is Entities.EcuConfigurations.OSConfigurations.OSConfiguration)
            {
                DeepUpdateFix(target.OS);
                IUpdateProtocol iup;
                target.OS.DeepUpdate(moduleConfig as Entities.EcuConfigurations.OSConfigurations.OSConfiguration, out iup);
                this.updateProtocols.Add(iup);
                ProjectCopy.AdjustGroupReference(moduleConfig, target.OS);
            }
            else if (moduleConfig is Entities.EcuConfigurations.ComConfigurations.ComConfiguration)
            {
                DeepUpdateFix(target.Com);
                IUpdateProtocol iup;
                target.Com.DeepUpdate(moduleConfig as Entities.EcuConfigurations.ComConfigurations.ComConfiguration, out iup);
                this.updateProtocols.Add(iup);
                ProjectCopy.AdjustGroupReference(moduleConfig, target.Com);
            }

            else if (moduleConfig is EcuConfigurationCommon)
            {
                DeepUpdateFix(target.Common);
                IUpdateProtocol iup;
                target.Common.DeepUpdate(moduleConfig as EcuConfigurationCommon, out iup);
                this.updateProtocols.Add(iup);
                ProjectCopy.AdjustGroupReference(moduleConfig, target.Common);
            }
            else
            {
                target.Modules.Add(moduleConfig);
            }
        }

        /// <summary>
        /// Gets an ARSystem for the ECU from the plugin, using its Hint. The configuration is owned
        /// by and added to that system. A named reference to it then goes to the ECU selected in
        /// the tree, if one is selected, rather than to target.
        /// </summary>
        void AddEntityIntoEcu(Ecu target, EntityBase toInsert)
        {
            ARSystem bak = SystemDeskImportPlugin.ConvertSystemForEcu(target, ((SystemDeskImportPlugin)parent).Hint);

            this.AdjustOwnerId(bak, toInsert as HierarchicallyEntity);

            this.AddOrUpdate(bak.EcuConfigurations, toInsert);

            // convert new ecu configuration into NamedObjectReference and add to hardware configuraton
            NamedObjectReference namedObjectReference = new NamedObjectReference(toInsert as EcuConfiguration, typeof(EcuConfiguration));
            if (((SystemDeskImportPlugin)parent).selectedEcuInTree != null)
                this.AddOrUpdate(((SystemDeskImportPlugin)parent).selectedEcuInTree.EcuConfigurations, namedObjectReference);
        }

        /// <summary>
        /// Adds the configuration to the system, then links a named reference to it from an ECU.
        /// That ECU is the one selected in the tree, or else the one the configuration itself
        /// names. Without either, the configuration stays in the system with no ECU linking it.
        /// </summary>
        void AddEntityIntoARSystem(ARSystem target, EntityBase toInsert)
        {
            this.AddOrUpdate(target.EcuConfigurations, toInsert);

            // convert new ecu configuration into NamedObjectReference and add to hardware configuraton
            NamedObjectReference namedObjectReference = new NamedObjectReference(toInsert as EcuConfiguration, typeof(EcuConfiguration));

            Ecu parentEcu = ((SystemDeskImportPlugin)parent).selectedEcuInTree;
            if (parentEcu == null)
            {
                // try to find the parent ecu from the ecu configuration
                if ((toInsert as EcuConfiguration).CheckGetEcu())
                {
                    if ((toInsert as EcuConfiguration).Ecu.CheckGetNamedTarget())
                    {
                        parentEcu = (toInsert as EcuConfiguration).Ecu.NamedTarget as Ecu;
                    }
                }
            }

            // give up, if no ecu found
            if (parentEcu == null)
                return;

            this.AddOrUpdate(parentEcu.EcuConfigurations, namedObjectReference);
        }

        /// <summary>
        /// Routes by kind into the folder's matching list. Entities of any other kind are ignored.
        /// </summary>
        void AddEntityIntoFolder(Folder folder, EntityBase toInsert)
        {
            if (toInsert is SoftwareSystem)
            {
                AddOrUpdate(folder.SoftwareSystems, toInsert);
            }
            else if (toInsert is HardwareSystem)
            {
                AddOrUpdate(folder.HardwareSystems, toInsert);
            }
            else if (toInsert is CommunicationSystem)
            {
                AddOrUpdate(folder.CommunicationSystems, toInsert);
            }
            else if (toInsert is ARSystem)
            {
                AddOrUpdate(folder.Systems, toInsert);
            }
            else if (toInsert is Folder)
            {
                AddOrUpdate(folder.ChildFolders, toInsert);
            }
        }

        /// <summary>
        /// A project library or a whole project is copied into the existing project, and the copy
        /// helpers add to updateProtocols and addedEntities. Everything else goes into the
        /// project's root folder.
        /// </summary>
        void AddEntityIntoProject(Project project, EntityBase toInsert)
        {
            ThisDistributor.DeepUpdateFix(project);
            if (toInsert is ProjectLibrary)
            {
                ProjectCopy.CopyProjectLibrary(toInsert as ProjectLibrary, project.ProjectLibrary, this.updateProtocols, this.addedEntities);
            }
            else if (toInsert is Project)
            {
                ProjectCopy.CopyProject(toInsert as Project, project, this.updateProtocols, this.addedEntities);
            }
            else
            {
                AddEntityIntoFolder(project.Root, toInsert);
            }
        }

        void AddEntityIntoCompositionValue(CompositionValue compositionValue, EntityBase toInsert)
        { // add part to type and composition value
            // For component values, the value's part is added to or updated in the private
            // component list of the composition value's entity type, read by reflection. The value
            // itself is not added to the composition value here.
            if (toInsert is AtomicSoftwareComponentValue && !(toInsert is AdapterSoftwareComponentValue))
            {
                typeof(CompositionValue).InvokeMember("atomicSoftwareComponentValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, compositionValue, null);

                CompositionType.AtomicSoftwareComponentList removeList = typeof(CompositionType).InvokeMember("atomicSoftwareComponents", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, ((EntityValue)compositionValue).EntityPartTarget.EntityType, null) as CompositionType.AtomicSoftwareComponentList;
                AddOrUpdate(removeList, ((EntityValue)toInsert as AtomicSoftwareComponentValue).EntityPartTarget);
            }
            else if (toInsert is CompositionValue)
            {
                return; // only add type
            }
            else if (toInsert is SelectorSoftwareComponentValue)
            {
                typeof(CompositionValue).InvokeMember("selectorValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, compositionValue, null);

                CompositionType.SelectorSoftwareComponentList removeList = typeof(CompositionType).InvokeMember("selectorSoftwareComponents", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, ((EntityValue)compositionValue).EntityPartTarget.EntityType, null) as CompositionType.SelectorSoftwareComponentList;

                AddOrUpdate(removeList, ((EntityValue)toInsert as SelectorSoftwareComponentValue).EntityPartTarget);
            }
            else if (toInsert is AdapterSoftwareComponentValue)
            {
                typeof(CompositionValue).InvokeMember("adapterValues", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, compositionValue, null);

                CompositionType.AdapterSoftwareComponentList removeList = typeof(CompositionType).InvokeMember("adapterSoftwareComponents", BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.GetField, null, ((EntityValue)compositionValue).EntityPartTarget.EntityType, null) as CompositionType.AdapterSoftwareComponentList;
                AddOrUpdate(removeList, ((EntityValue)toInsert as AdapterSoftwareComponentValue).EntityPartTarget);
            }
        }

        /// <summary>
        /// Only internal behaviours are added to a component type. Other kinds are ignored.
        /// </summary>
        void AddEntityIntoASWCType(AtomicSoftwareComponentType aswc, EntityBase toInsert)
        {
            if (toInsert is InternalBehaviourEntity)
            {
                AddOrUpdate(aswc.InternalBehaviours, toInsert as InternalBehaviourEntity);
            }
        }

        /// <summary>
        /// The part is kept, and the type currently behind it is deep-updated with the imported
        /// type. The protocol is stored like any other update.
        /// </summary>
        void AddEntityIntoPart(EntityPart part, EntityType toInsert)
        {
            EntityType type;
            part.TryGetEntityType(out type, null);
            IUpdateProtocol iup;
            type.DeepUpdate(toInsert, out iup);
            this.updateProtocols.Add(iup);
        }

        /// <summary>
        /// Only implementations are added to an internal behaviour. Other kinds are ignored.
        /// </summary>
        void AddEntityIntoInternalBehaviour(InternalBehaviourEntity ib, EntityBase toInsert)
        {
            if (toInsert is ImplementationEntity)
            {
                AddOrUpdate(ib.Implementations, toInsert as ImplementationEntity);
            }
        }

        /// <summary>
        /// Routes by kind into the library folder's typed lists, and the first match wins. The
        /// explicit exclusion keeps adapter types out of the atomic list. Entities of any other
        /// kind are ignored.
        /// </summary>
        void AddEntityIntoLibraryFolder(LibraryFolder folder, EntityBase toInsert)
        {
            if (toInsert is AtomicSoftwareComponentType && !(toInsert is AdapterSoftwareComponentType))
            {
                AddOrUpdate(folder.AtomicSoftwareComponentTypes, toInsert as AtomicSoftwareComponentType);
            }
            else if (toInsert is CompositionType)
            {
                AddOrUpdate(folder.CompositionTypes, toInsert as CompositionType);
            }
            else if (toInsert is ClientServerInterfaceType)
            {
                AddOrUpdate(folder.ClientServerInterfaceTypes, toInsert as ClientServerInterfaceType);
            }
            else if (toInsert is SenderReceiverInterfaceType)
            {
                AddOrUpdate(folder.SenderReceiverInterfaceTypes, toInsert as SenderReceiverInterfaceType);
            }
            else if (toInsert is ModeDeclarationGroupType)
            {
                AddOrUpdate(folder.ModeDeclarationGroupTypes, toInsert as ModeDeclarationGroupType);
            }
            else if (toInsert is DataType)
            {
                AddOrUpdate(folder.DataTypes, toInsert as DataType);
            }
            else if (toInsert is ScalingType)
            {
                AddOrUpdate(folder.ScalingTypes, toInsert as ScalingType);
            }
            else if (toInsert is AdapterSoftwareComponentType)
            {
                AddOrUpdate(folder.AdapterSoftwareComponentTypes, toInsert as AdapterSoftwareComponentType);
            }
            else if (toInsert is LibraryFolder)
            {
                AddOrUpdate(folder.ChildLibraryFolders, toInsert as LibraryFolder);
            }
            else if (toInsert is Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType)
            {
                AddOrUpdate(folder.ModeSwitchInterfaceTypes, toInsert as Entities.SoftwareSystems.Interface.ModeSwitchInterfaceType);
            }
        }

        /// <summary>
        /// Links each configuration of an imported system to its ECU, or removes it from the
        /// system. A null system returns at once.
        /// </summary>
        void HandleEcuConfigurationsOfImportedARSystem(ARSystem system)
        {
            if (system is null)
                return;

            // Iterates over a copy because configurations are removed from the live list inside
            // the loop.
            foreach (EcuConfiguration ecuConfig in new ArrayList(system.EcuConfigurations))
            {
                Ecu ecu = null;

                if (ecuConfig.CheckGetEcu())
                {
                    if (ecuConfig.Ecu.CheckGetNamedTarget())
                    {
                        ecu = ecuConfig.Ecu.NamedTarget as Ecu;
                    }
                }

                // A configuration whose ECU resolves gets a named reference in that ECU's list.
                // One without a resolvable ECU is dropped from the system.
                if (ecu != null)
                {
                    NamedObjectReference target = new NamedObjectReference(ecuConfig, typeof(EcuConfiguration));
                    this.AddOrUpdate(ecu.EcuConfigurations, target);
                }
                else
                {
                    system.EcuConfigurations.Remove(ecuConfig);
                }
            }
        }

        /// <summary>
        /// Deep-updates an identical entry when there is one. Otherwise an ARSystem first has its
        /// ECU configurations linked or pruned, then the entity is appended and recorded for
        /// reference retargeting.
        /// </summary>
        void AddOrUpdate(IList list, EntityBase toAdd)
        {
            if (!(this.TryUpdate(list, toAdd)))
            {
                if (toAdd is ARSystem)
                {
                    this.HandleEcuConfigurationsOfImportedARSystem((ARSystem)toAdd);
                }
                list.Add(toAdd);

                // remember what's been added, to retarget the references afterwards
                this.addedEntities.Add(toAdd);
            }
        }

        /// <summary>
        /// Finds the first entry that IsEntityIdentical matches with toAdd. When adding a type, an
        /// entry that is a part is compared through its entity type. Returns false when nothing
        /// matches, including for an empty list.
        /// </summary>
        bool TryUpdate(IList list, EntityBase toAdd)
        {
            foreach (EntityBase currEntity in list)
            {
                EntityBase entityToUpdate = currEntity;
                if (currEntity is EntityPart && toAdd is EntityType)
                {
                    entityToUpdate = ((EntityPart)currEntity).EntityType;
                }

                if (DistributionHelper.IsEntityIdentical(entityToUpdate, toAdd))
                {
                    // An entry with a locked descendant is not updated. It is remembered once, the
                    // imported entity is removed from the results, and true is returned so that
                    // the caller adds nothing.
                    if (this.HasEntityLockedChilds(entityToUpdate as HierarchicallyEntity) && !this.entitiesWithLockedChilds.Contains(entityToUpdate))
                    {
                        this.entitiesWithLockedChilds.Add((EntityBase)(entityToUpdate as Identifiable));
                        DistributionHelper.RemoveEntityFromResults((ThisIntermediateResults)this.intermediateResults, toAdd as Identifiable);
                        return true;
                    }

                    DeepUpdateFix(entityToUpdate as HierarchicallyEntity);
                    IUpdateProtocol iup;
                    // The existing entity absorbs the imported content, and the returned protocol
                    // is kept for reference retargeting and for the ARSystem refresh.
                    entityToUpdate.DeepUpdate(toAdd, out iup);
                    this.updateProtocols.Add(iup);

                    // remember what's been added, to retarget the references afterwards
                    this.addedEntities.Add(toAdd);

                    // When the two identical entities have different ids, the imported object is
                    // marked for deletion in the pool under its own id. The existing entity keeps
                    // its id.
                    if (((Identifiable)entityToUpdate).Id != ((Identifiable)toAdd).Id)
                    {
                        EntityBase.Pool.MarkForDeletion(toAdd, ((Identifiable)toAdd).Id);
                    }

                    if (toAdd is IPackageElement)
                    {
                        // Carries the group reference of the imported element over to the existing
                        // one.
                        ProjectCopy.AdjustGroupReference((IPackageElement)toAdd, entityToUpdate as IPackageElement);
                    }

                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// True when any entity below entity is locked. The entity's own lock is not checked.
        /// </summary>
        bool HasEntityLockedChilds(HierarchicallyEntity entity)
        {
            bool lockedChildFound = false;

            return this.HasEntityLockedChildsInternal(entity, ref lockedChildFound);
        }

        /// <summary>
        /// The flag is shared across the recursion. Once set, each level returns true at its next
        /// loop step, and the recursive call's return value is not needed because the flag carries
        /// the result. A null entity gives false.
        /// </summary>
        bool HasEntityLockedChildsInternal(HierarchicallyEntity entity, ref bool lockedChildFound)
        {
            if (entity is null)
                return false;

            foreach (HierarchicallyEntity child in entity.OwnedEntities)
            {
                if (lockedChildFound)
                {
                    return true;
                }

                if (((EntityBase)child).IsLocked)
                {
                    lockedChildFound = true;
                }

                this.HasEntityLockedChildsInternal(child, ref lockedChildFound);
            }

            return lockedChildFound;
        }

        /// <summary>
        /// Restores the saved flag only for groups reached through resolved ObjectReferences in the
        /// init lists that have an entry in groupWritableStatusList.
        /// </summary>
        void ResetGroupStatus()
        {
            foreach (ResultPair result in this.Results.Entities)
            {
                foreach (EntityBase eBase in result.initList)
                {
                    //Cast to IUnionObjectReferenceList does not work at this point
                    if ((eBase is ObjectReference) && ((ObjectReference)eBase).CheckTarget() && (((ObjectReference)eBase).Target is PackageGroup))
                    {
                        PackageGroup group = ((ObjectReference)eBase).Target as PackageGroup;
                        if (this.groupWritableStatusList.ContainsKey(group))
                        {
                            group.ForceIsWriteable = this.groupWritableStatusList[group];
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Finds an owner for each result. Results without one are removed from the results and
        /// listed to the user, and a No answer aborts. The remaining pairs are then checked for
        /// entities that already exist under another owner.
        /// </summary>
        bool HandleOrphanes()
        {
            List<EntityBase> orphanes;
            this.entitiesWithOwners = this.FindOwners(Results.Entities, out orphanes);

            // The orphans are removed before the dialog, so they are gone whatever the answer.
            if (orphanes.Count > 0)
            {
                this.DeleteOrphanesFromResults(orphanes);
                DialogResultCode result = DialogResultCode.None;
                MessageForwarder.SubmitDisplay(new OrphanesFound(DistributionHelper.EntityListToString(orphanes, 0, false, false, false)), ref result);

                if (result == DialogResultCode.No)
                {
                    return false;
                }
            }

            if (!this.CheckGroupElementCopies(this.entitiesWithOwners))
            {
                return false;
            }

            return true;
        }

        /// <summary>
        /// Walks the results backwards and compares by reference, so every result holding a dead
        /// entity is removed.
        /// </summary>
        void DeleteOrphanesFromResults(List<EntityBase> orphanes)
        {
            foreach (EntityBase dead in orphanes)
            {
                for (int i = Results.Entities.Count - 1; i >= 0; i--)
                {
                    ResultPair rPair = Results.Entities[i];
                    if (rPair.entity == dead)
                    {
                        Results.Entities.Remove(rPair);
                    }
                }
            }
        }

        /// <summary>
        /// Package-side distribution. Orphans and copies are handled first, then all init lists are
        /// initialized, and only then are the entities inserted.
        /// </summary>
        bool DistributeIntoPackageView()
        {
            if (!HandleOrphanes())
                return false;

            if (!this.ProcessInitialization())
                System.Threading.Thread.CurrentThread.Abort();

            this.InsertEntitiesAfterImportToPackageView();
            return true;
        }

        /// <summary>
        /// Works like ResultPairNamesToString but on an entity list. It has the same limit of 20
        /// slots, and ", ..." is added only when more than 20 entries exist.
        /// </summary>
        string EntityListNamesToString(List<EntityBase> list)
        {
            StringBuilder collectedName = new StringBuilder();
            int maxEntities = 20;
            string name;
            foreach (EntityBase entity in list)
            {
                maxEntities--;
                if (maxEntities < 0)
                {
                    break;
                }

                if (entity != null && (entity is NamedEntity) && ((NamedEntity)entity).TryGetName(out name, null))
                {
                    if (collectedName.Length > 0)
                    {
                        collectedName.Append(',');
                    }

                    collectedName.Append(name);
                }
            }

            if (maxEntities < 0)
            {
                collectedName.Append(", ...");
            }

            return collectedName.ToString();
        }

        /// <summary>
        /// Runs RecreateGroupOfEntity on every entity of every init list, so nested package
        /// elements get their groups as well as the top-level results.
        /// </summary>
        void RecreateGroupStructure(List<ResultPair> list)
        {
            bool changedInfrastructure = false;
            foreach (ResultPair result in list)
            {
                foreach (IIdentifiable entity in result.initList)
                {
                    changedInfrastructure |= RecreateGroupOfEntity(entity);
                }
            }
        }

        /// <summary>
        /// Handles only package elements whose group reference is non-empty and whose target id
        /// appears in the imported group structure. When the project holds an equal group, the
        /// element's reference is pointed at it. Otherwise the imported group is created at its
        /// path. Returns true only when a group was created.
        /// </summary>
        bool RecreateGroupOfEntity(IIdentifiable entity)
        {
            bool changedInfrastructure = false;
            IPackageElement pkgElem = entity as IPackageElement;
            if (pkgElem != null)
            {// IPackageable
                if (!pkgElem.PackageGroupReference.IsEmpty)
                { // has group assignment
                    GroupInfoPair groupStructureRoot = FindGroupInStructure(pkgElem.PackageGroupReference.TargetGuid);
                    if (groupStructureRoot != null)
                    { // group exists in local structure
                        PackageGroup group = GetEqualGroupInProject(groupStructureRoot, pkgElem);
                        if (group == null)
                        {
                            // group needs creation
                            byImoportAffectedGroups[groupStructureRoot.group.Id] = groupStructureRoot;
                            changedInfrastructure |= CheckCreateGroup(groupStructureRoot.path, groupStructureRoot.group);
                        }
                        else
                        {
                            // group was equal group
                            byImoportAffectedGroups[group.Id] = group;

                            // attach entity
                            MergeEntityIntoGroup(entity, group);
                        }
                    }
                }
            }
            return changedInfrastructure;
        }

        /// <summary>
        /// Among project groups that CheckGroupEquality treats as equal, a group already containing
        /// entity is returned at once. Otherwise the last equal group with the same name is chosen,
        /// else the first equal group. For example, equal groups A (other name), B (same name) and
        /// C (same name) yield C.
        /// </summary>
        internal PackageGroup GetEqualGroupInProject(GroupInfoPair groupInfo, IPackageElement entity)
        {
            List<GroupInfoPair> list = new List<GroupInfoPair>();
            DistributionHelper.GetAllGroups(parent.ProjectRoot.RootPackage, ref list);
            PackageGroup equalGroup = null;
            foreach (GroupInfoPair entry in list)
            {
                if (SystemDeskExportPlugin.CheckGroupEquality(groupInfo, entry))
                {
                    if (DistributionHelper.DoesGroupContainEntity(entry.group, entity))
                    {
                        return entry.group;
                    }
                    else if (entry.group.Name == groupInfo.group.Name)
                    {
                        equalGroup = entry.group;
                    }
                    else
                    {
                        if (equalGroup is null)
                            equalGroup = entry.group;
                    }
                }
            }

            return equalGroup;
        }

        /// <summary>
        /// Writes the non-public target field of the element's group reference by reflection, so
        /// the reference points at the given project group.
        /// </summary>
        internal void MergeEntityIntoGroup(IIdentifiable entity, PackageGroup group)
        {
            if (!(entity is IPackageElement))
                return;

            typeof(ObjectReference).InvokeMember("target", BindingFlags.SetField | BindingFlags.Instance | BindingFlags.NonPublic, null, ((IPackageElement)entity).PackageGroupReference, new object[] { group });
        }

        /// <summary>
        /// Returns null when the id is not in the imported group structure.
        /// </summary>
        GroupInfoPair FindGroupInStructure(Guid id)
        {
            foreach (GroupInfoPair stuffPair in this.Results.GroupStructure)
            {
                if (stuffPair.group.Id == id)
                {
                    return stuffPair;
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null when the pool is missing or holds no such group.
        /// </summary>
        PackageGroup GetPackageGroup(Guid groupId)
        {
            if (EntityBase.Pool == null)
            {
                return null;
            }
            return EntityBase.Pool.GetObject(typeof(PackageGroup), groupId) as PackageGroup;
        }

        /// <summary>
        /// Returns false and changes nothing when a live group with this id already exists.
        /// Otherwise the imported group is forced writable, persisted and initialized. It is then
        /// given a name unique among the package's groups and added to the package at path.
        /// </summary>
        bool CheckCreateGroup(Pathname path, PackageGroup initialGroup)
        {
            PackageGroup group = GetPackageGroup(initialGroup.Id);
            if (group != null && !group.IsDeleted)
            { // group already exists
                return false;
            }

            ForceGroupToBeWritable(initialGroup);
            initialGroup.MakePersistent();
            initialGroup.InitializeByORMapper();
            Package package = CreateOrGetPackage(path);
            initialGroup.Name = DistributionHelper.CreateUniqueGroupName(package.Groups, initialGroup);
            package.Groups.Add(initialGroup);
            return true;
        }

        /// <summary>
        /// Forces writable the group of the entity and the group of every owner up the chain,
        /// stopping at a null owner.
        /// </summary>
        void ForceEntityAndAllOwnersToBeWritable(HierarchicallyEntity entity)
        {
            if (entity is null)
                return;

            if (entity is IPackageElement && ((IPackageElement)entity).CheckGetPackageGroupReference() && ((IPackageElement)entity).PackageGroupReference.CheckGetTarget())
                this.ForceGroupToBeWritable(((IPackageElement)entity).PackageGroupReferenceTarget);

            ForceEntityAndAllOwnersToBeWritable(entity.Owner);
        }

        /// <summary>
        /// Records the current flag and then forces true. The empty catch ignores a failure while
        /// recording, and finally sets the flag to true in every case.
        /// </summary>
        private void ForceGroupToBeWritable(PackageGroup group)
        {
            if (group is null)
            {
                return;
            }
            try
            {
                groupWritableStatusList[group] = group.ForceIsWriteable;
            }
            catch { }
            finally
            {
                group.ForceIsWriteable = true;
            }
        }

        /// <summary>
        /// Collects the positions j of pairs whose entity is already in the pool under a different
        /// owner, and uses each j as an index into Results.Entities. The indexes line up because
        /// FindOwners keeps result order and the orphans it skipped were already removed. For
        /// example, results A, B, C with orphan B give pairs A, C and results A, C.
        /// </summary>
        bool CheckGroupElementCopies(List<KeyValuePair<Identifiable, HierarchicallyEntity>> list)
        {
            List<int> copyNumberList = new List<int>();
            List<EntityBase> originalEntities = new List<EntityBase>();
            int j = 0;
            foreach (KeyValuePair<Identifiable, HierarchicallyEntity> entity in list)
            {
                Identifiable originalEntity = EntityBase.Pool.GetObject(entity.Key.GetType(), entity.Key.Id) as Identifiable;

                if (originalEntity != null)
                {
                    if (originalEntity.Owner != entity.Value)
                    {
                        copyNumberList.Add(j);
                        originalEntities.Add(originalEntity);
                    }
                }

                j++;
            }

            // When copies exist, HandleFoundCopies reports them and removes the matching results.
            // It fails only if no result remains.
            if (copyNumberList.Count > 0)
            {
                List<ResultPair> pairList = new List<ResultPair>();

                foreach (int copyNumber in copyNumberList)
                {
                    pairList.Add(Results.Entities[copyNumber]);
                }

                return HandleFoundCopies(pairList, originalEntities);
            }

            return true;
        }

        /// <summary>
        /// Returns early when the group reference is missing or not alive, has no target, or the
        /// group already lists the element. Otherwise an ordinary element is added to its group. A
        /// ProjectLibrary is replaced by the target project's own library, and a module
        /// configuration is never added.
        /// </summary>
        void AdjustGroupAssignment(IPackageElement entity)
        {
            if (entity is null)
                return;

            if (!entity.CheckGetPackageGroupReference(null) || !entity.PackageGroupReference.IsAlive || entity.PackageGroupReference.Target == null || this.GroupContainsElement((entity.PackageGroupReference.Target as PackageGroup).PackageElements, entity))
            {
                return;
            }
            else
            {
                if (!(entity is ProjectLibrary) && !(entity is ModuleConfiguration))
                {
                    (entity.PackageGroupReference.Target as PackageGroup).AddElementToPackageGroup(entity);
                    return;
                }
                else
                {
                    if (!(entity is ModuleConfiguration))
                    {
                        (entity.PackageGroupReference.Target as PackageGroup).AddElementToPackageGroup(this.parent.ProjectRoot.ProjectLibrary);
                    }
                }
            }
        }

        /// <summary>
        /// Checks membership by comparing the target id of each reference in the group with the
        /// element's id.
        /// </summary>
        bool GroupContainsElement(Entities.EntityFoundation.Collections.IUnionObjectReferenceList list, IPackageElement entity)
        {
            foreach (ObjectReference mem in list)
            {
                if (mem.TargetGuid == entity.Id)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// On the package side, a result that already exists in the project gets the existing
        /// object's owner. Otherwise the owner is looked up. A result without an owner becomes an
        /// orphan, as does an ECU configuration for which CheckEcuConfigurationHasEcu fails. Each
        /// existing object's tree is walked by DeepUpdateFix.
        /// </summary>
        List<KeyValuePair<Identifiable, HierarchicallyEntity>> FindOwners(List<ResultPair> list, out List<EntityBase> orphanes)
        {
            List<KeyValuePair<Identifiable, HierarchicallyEntity>> owners = new List<KeyValuePair<Identifiable, HierarchicallyEntity>>();
            orphanes = new List<EntityBase>();

            foreach (ResultPair pair in list)
            {
                if (this.parent.ImportTarget is Package || this.parent.ImportTarget is PackageGroup)
                {
                    HierarchicallyEntity found = DistributionHelper.LookupObject(pair.entity.Id);
                    if (found != null)
                    {
                        ThisDistributor.DeepUpdateFix(found);
                        owners.Add(new KeyValuePair<Identifiable, HierarchicallyEntity>(pair.entity, found.Owner));
                        continue;
                    }
                }

                HierarchicallyEntity owner = DistributionHelper.LookupOwner(pair.entity);

                if (owner is null || pair.entity is EcuConfiguration && !DistributionHelper.CheckEcuConfigurationHasEcu(pair.entity as EcuConfiguration, list))
                {
                    orphanes.Add(pair.entity);
                    continue;
                }
                else
                {
                    owners.Add(new KeyValuePair<Identifiable, HierarchicallyEntity>(pair.entity, owner));

                    HierarchicallyEntity shadow = DistributionHelper.LookupObject(pair.entity.Id);
                    ThisDistributor.DeepUpdateFix(shadow);
                }
            }

            return owners;
        }

        // property to get the correct ResultType
        new ThisIntermediateResults Results
        {
            // Returns null if the base results are not a ThisIntermediateResults, because the cast
            // uses as.
            get
            {
                return this.intermediateResults as ThisIntermediateResults;
            }
        }


        /// <summary>
        /// Applies only to project targets. An entity whose owner id is the imported project's
        /// library is re-owned to the target project's library. The first result is read as the
        /// imported Project.
        /// </summary>
        internal void AdjustOwnerIdSpecialCase(Project project, HierarchicallyEntity entity)
        {
            if (project is null || entity is null)
                return;

            if (this.parent.ImportTarget is Project)
            {
                Guid importedProjectLibId = ((Project)this.Results.Entities[0].entity).ProjectLibrary.Id;

                if (entity.GetOwnerId().Equals(importedProjectLibId))
                {
                    this.AdjustOwnerId(((Project)this.parent.ImportTarget).ProjectLibrary, entity);
                }
            }
        }

        /// <summary>
        /// Acts only on entity values whose part resolves. The part's owner is set to the owner it
        /// already has.
        /// </summary>
        internal void resetOwner(EntityBase entity)
        {
            if (entity is EntityValue)
            {
                EntityValue ev = entity as EntityValue;

                if (ev.EntityPart.CheckGetTarget())
                {
                    ev.EntityPartTarget.TrySetOwner(ev.EntityPartTarget.Owner); // makes internal cahce rebuild
                }
            }
        }

        // 2018-08-07 Quick fix for MS-8434
        internal void ARSystemRefreshWorkaround()
        {
            // Every ARSystem found in the update protocols synchronizes its data mappings and
            // refreshes its dictionaries after the import.
            var allARSystems = GetAllUpdatedEnties(typeof(ARSystem));

            foreach(ARSystem arsys in allARSystems)
            {
                arsys.SynchronizeDataMappings();
                arsys.RefreshDictionariesAfterImport();
            }
        }

        /// <summary>
        /// Reads each protocol as an IDictionary and keeps the values whose exact runtime type is
        /// ofType. Subclasses are not included, and an object listed by several protocols appears
        /// once for each of them.
        /// </summary>
        internal List<Identifiable> GetAllUpdatedEnties(Type ofType)
        {
            List<Identifiable> res = new List<Identifiable>();

            foreach (IUpdateProtocol up in this.updateProtocols)
            {
                foreach(Object o in ((IDictionary)up).Values)
                {
                    if (o.GetType() == ofType && o is Identifiable)
                    {
                        res.Add(o as Identifiable);
                    }
                }
            }

            return res;
        }

        /// <summary>
        /// Persists every entity of an init list except projects, project libraries and folders
        /// owned directly by a project. The results of the pool lookups here are not used.
        /// </summary>
        internal void MakePersistent(List<Identifiable> initCallList)
        {
            foreach (EntityBase mainEntity in initCallList)
            {
                if (mainEntity is Project || mainEntity is ProjectLibrary)
                    continue;

                if (mainEntity is Folder && ((Folder)mainEntity).Owner is Project)
                    continue;

                EntityBase.Pool.GetObject(mainEntity.GetType(), ((Identifiable)mainEntity).Id);
                mainEntity.MakePersistent();

                // experimental fixes (MS-7790: Severe errors on project load after importing a sub project)
                EntityBase.Pool.GetObject(typeof(ObjectReference), new Guid("07889789-4208-4972-ac8b-cdfd4761014f"));
                EntityBase.Pool.GetObject(typeof(Identifiable), new Guid("44b508eb-a21f-4c9f-9a9a-811eceef9d52"));
            }
        }

        /// <summary>
        /// For each entity in list order, the part's owner is reset and the mapper initialization
        /// runs. A named entity then has its name and description copied into its pool entity info,
        /// which is persisted when found.
        /// </summary>
        internal void InitializeByORMapper(List<Identifiable> initCallList)
        {
            int counter = 0;
            foreach (EntityBase mainEntity in initCallList)
            {
                counter++;

                this.resetOwner(mainEntity);

                // experimental fixes (MS-7790: Severe errors on project load after importing a sub project)
                EntityBase.Pool.GetObject(typeof(Identifiable), new Guid("f0e20690-b06b-494a-a033-6b2224e818ae"));

                mainEntity.InitializeByORMapper();

                // need to update the view here...
                if (mainEntity is NamedEntity)
                {
                    EntityInfo namedEntityInfo = (EntityInfo)EntityBase.Pool.GetEntityInfo(((Identifiable)(mainEntity as NamedEntity)).Id);
                    if (namedEntityInfo != null)
                    {
                        namedEntityInfo.Name = (mainEntity as NamedEntity).Name;
                        namedEntityInfo.Description = (mainEntity as NamedEntity).Description;
                        namedEntityInfo.MakePersistent();
                    }
                }
            }
        }

        /// <summary>
        /// An ObjectReference whose target id is in the plugin's shadow pool has its non-public
        /// target field set to the shadow object by reflection. This is skipped when the reference
        /// already resolves to a PackageGroup, so group links stay as they are. Failures are
        /// ignored one reference at a time.
        /// </summary>
        internal void pointORTargetsToShadowPool(List<Identifiable> initCallList)
        {
            foreach (EntityBase entity in initCallList)
            {
                if (entity is ObjectReference)
                {
                    ObjectReference oRef = entity as ObjectReference;
                    if ((parent as SystemDeskImportPlugin).ShadowPool.ContainsKey(oRef.TargetGuid))
                    {
                        if (!((ObjectReference)entity).CheckGetTarget() || !(((ObjectReference)entity).Target is PackageGroup))
                        {
                            try
                            {
                                Identifiable shadow = (parent as SystemDeskImportPlugin).ShadowPool[oRef.TargetGuid];
                                typeof(ObjectReference).InvokeMember("target", System.Reflection.BindingFlags.SetField | System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic, null, oRef, new object[] { shadow });
                            }
                            catch (Exception)
                            {
                                // could happen, when orphans exists that are not part of the result
                                // For instance: an ecu configuration without ecu.
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Makes three passes, and each finishes for all results before the next one starts:
        /// references are pointed at shadows, then everything is persisted, then everything is
        /// initialized. Always returns true.
        /// </summary>
        internal bool ProcessInitialization()
        {// ORM init should be delayed after all entities where copied into the principle pool.
            // this prevents a lot off bad things like MS-7129.. can be very time consuming, though
            //
            // symptom in a file size shrink when an causing error occures: the shadow pool was withdrawn after the import process
            foreach (ResultPair rpair in this.Results.Entities)
            {
                this.pointORTargetsToShadowPool(rpair.initList);
            }

            foreach (ResultPair rpair in this.Results.Entities)
            {
                this.MakePersistent(rpair.initList);
            }

            foreach (ResultPair rpair in this.Results.Entities)
            {
                this.InitializeByORMapper(rpair.initList);
            }

            return true;
        }
    }
}
