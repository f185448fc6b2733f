namespace torneTec.SystemDesk.ImportExport.AutosarImport.Conversion.ResultNodes {
    using System.Linq;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Projects;
    using torneTec.SystemDesk.Entities.SoftwareSystems;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
    using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
    using torneTec.SystemDesk.ImportExport.AutosarImport.Distribution;

    internal class AtomicSoftwareComponentNode : SoftwareComponentNode {
        #region constructors

        /// <summary>
        /// Constructs an atomic software component node.
        /// </summary>
        /// <param name="entity">The software component instance.</param>
        /// <param name="fileName">The file where the element was found.</param>
        internal AtomicSoftwareComponentNode(AtomicSoftwareComponentType entity, string fileName)
            : base(entity, fileName) {

            this.Visible = true;

        }

        #endregion

        #region public and internal API

        /// <summary>
        /// Add the atomic software component entity to the project.<br/>
        /// This works only if the target has been configured, else the element remains at its default location in the model.
        /// </summary>
        /// <param name="distributor">The distributor instance that handles the conversion process.</param>        
        protected override void AddEntityToProject(ArDistributor distributor) {
            // The folder is derived from the configured target and the node name, and is created
            // if it is missing.
            LibraryFolder libraryFolder = distributor.CreateOrGetFolder(this.TargetInProject, this.Name);
            int index;
            // Adapter components must be tested first, because they are also handled as atomic
            // types in the else branch.
            if (this.ThisEntity is AdapterSoftwareComponentType) {
                libraryFolder.TryAddAdapterSoftwareComponentType((AdapterSoftwareComponentType)this.ThisEntity, out index);
            } else {
                libraryFolder.TryAddAtomicSoftwareComponentType((AtomicSoftwareComponentType)this.ThisEntity, out index);
            }
        }

        /// <summary>
        /// Handle the package assignment for an ASwC (not ECUSWC or service component).
        /// </summary>
        /// <param name="arDistributor">The distributor used.</param>
        internal override void HandlePackageAssignment(ArDistributor arDistributor) {
            if (!this.SelectedForImport) return;
            arDistributor.HandlePackageAssignment(this);
            foreach (var child in this.Children) {
                child.HandlePackageAssignment(arDistributor);
            }
        }

        /// <summary>
        /// Distribute the element to the required destination.
        /// </summary>
        /// <param name="arDistributor">The distributor to use.</param>
        internal override void Distribute(ArDistributor arDistributor) {
            // For an ECU composition target, DistributeToValue is the path used instead.
            if (arDistributor.Parent.ImportTarget is EcuSoftwareCompositionValue) return;//handled in the EcuSoftwareComposition itself
            arDistributor.Parent.DoProgressImport();
            // add files that remain in the internal representation and must be located in the project
            if (this.SelectedForImport) {
                if (this.ReplacePartner != null) {
                    // An existing project entity is updated in place with the imported content.
                    // IsEmptyAswc tells the update whether the imported component has no child
                    // nodes.
                    arDistributor.DeepUpdate(this.ReplacePartner, this.ThisEntity, this.IsEmptyAswc());
                } else {
                    this.AddEntityToProject(arDistributor);
                }
                arDistributor.HandlePackageAssignment(this);
            } else {
                // remove unselected files
                this.ThisEntity.Delete();
            }
        }

        /// <summary>
        /// Distribute the element, create a value element.
        /// </summary>
        /// <param name="arDistributor">The distributor to use.</param>
        internal void DistributeToValue(ArDistributor arDistributor) {
            if (!this.SelectedForImport) {
                // remove unselected files
                this.ThisEntity.Delete();
            } else {
                if (this.ReplacePartner != null) {
                    this.UpdateServiceComponent(arDistributor);
                } else {
                    //actually add value that will automatically import the referenced type!
                    //this also means, the atomic value will only be imported into the ECU Composition, if the 
                    // value exists in the AR package "Software/ExperimentalSoftwareComponents/"
                    ((EcuSoftwareCompositionValue)arDistributor.Parent.ImportTarget).AddNewAtomicSoftwareComponentValueInstance((AtomicSoftwareComponentType)this.ThisEntity);
                    this.ThisEntity.Delete();
                }
            }
        }

        #endregion

        #region utility

        /// <summary>
        /// Add the element to a target that is targeted at runtime by another entity.<br/>
        /// Work around!
        /// </summary>
        /// <param name="arDistributor">The distributor instance.</param>
        private void UpdateServiceComponent(ArDistributor arDistributor) {
            // ReplacePartner is assumed here to be a value; PreconfigureTarget sets it from the
            // ECU composition target.
            var converted = (AtomicSoftwareComponentValue)this.ReplacePartner;
            var thisEntity = (AtomicSoftwareComponentType)this.ThisEntity;

            //copy the code from the distributor, as this can't be obtained for this exception in ArDistributor
            //we can't update the type, as this element is referenced by another entity!
            //instead we just redirect all references to the new type
            //As far as known, this can happen to all software components. 
            // (e.g. I can create a type which is already present in a value layer by just editing a CCOAS file!)
            arDistributor.UpdateObjectReferenceNoUnlink(thisEntity);
            converted.TrySetLibraryElementLink(thisEntity);

            //this wouldn't have been necesseary with regular values, since the autoreferencing of the converted
            // values resolves this
            FakeValueDeepUpdate(converted, thisEntity);
            //cleanup
            this.ThisEntity.Delete();
        }

        /// <summary>
        /// Initialize ports, internal behaviors and ibs.
        /// </summary>
        /// <param name="casted">The type of the value to initialize.</param>
        /// <param name="thisEntity">The type of the referenced entity.</param>
        private static void FakeValueDeepUpdate(AtomicSoftwareComponentValue casted, AtomicSoftwareComponentType thisEntity) {
            //import ports
            foreach (PortElement port in thisEntity.Ports) {
                // Matching is by name only. A name with no match leaves its value unlinked.
                foreach (var portValue in casted.PortValues) {
                    if (portValue.Name == port.Name) {
                        portValue.TrySetLibraryElementLink(port);
                    }
                }
            }
            //import behaviours
            foreach (InternalBehaviourEntity ib in thisEntity.InternalBehaviours) {
                foreach (InternalBehaviourEntityValue ibValue in casted.InternalBehaviours) {
                    if (ibValue.Name == ib.Name) {
                        ibValue.TrySetLibraryElementLink(ib);
                        FakeValueDeepUpdate(ibValue, ib);
                    }
                }
            }
            // Runs once per call, after all links are set, so the value layer reflects the new
            // type.
            casted.OwnerSystemValue.SynchronizeValueLayer();
        }

        /// <summary>
        /// Add implementations and runnables.
        /// </summary>
        /// <param name="ibValue">Value of the entity to be updated.</param>
        /// <param name="ib">The entity to update.</param>
        private static void FakeValueDeepUpdate(InternalBehaviourEntityValue ibValue, InternalBehaviourEntity ib) {
            //we need deep updates only for cross references
            //those are impls and runnables
            foreach (var impl in ib.Implementations) {
                foreach (var implValue in ibValue.Implementations) {
                    if (implValue.Name == impl.Name) {
                        implValue.TrySetLibraryElementLink(impl);
                        FakeValueDeepUpdate(implValue, impl);
                    }
                }
            }
            foreach (var runnable in ib.Runnables) {
                foreach (var runnableValue in ibValue.Runnables) {
                    if (runnableValue.Name == runnable.Name) {
                        runnableValue.TrySetLibraryElementLink(runnable);
                    }
                }
            }
            foreach (var rteEvent in ib.RteEvents) {
                // RTE events are matched against the RTE event values, and linked by name.
                foreach (var rteEventValue in ibValue.RteEvents) {
                    if (rteEventValue.Name == rteEvent.Name) {
                        rteEventValue.TrySetLibraryElementLink(rteEvent);
                    }
                }
            }
        }

        private static void FakeValueDeepUpdate(ImplementationEntityValue implValue, ImplementationEntity impl) {
            //  instance data (if not referenced in an ECQ because otherwise
            //  there would have been no error messages)
            if (impl.ResourceConsumption != null && implValue.ResourceConsumption != null) {
                //the impl is already imported as it is referenced from the ibValue
                implValue.TrySetLibraryElementLink(impl);
                foreach (var memSec in impl.ResourceConsumption.MemorySections) {
                    foreach (var memSecValue in implValue.ResourceConsumption.MemorySections) {
                        if (memSecValue.Name == memSec.Name) {
                            memSecValue.TrySetLibraryElementLink(memSec);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns true if the software component type contains no elements.
        /// </summary>
        /// <returns>"true" if the composition type contains no elements; "false" otherwise</returns>
        private bool IsEmptyAswc() {
            // Counts child nodes of the import tree, not members of the entity.
            return this.Children.Count == 0;
        }

        internal override bool PreconfigureTarget(ArDistributor distributor) {
            // For an ECU composition target, the partner is looked up by name in the target, and
            // false is returned without any base configuration.
            if (distributor.Parent.ImportTarget is EcuSoftwareCompositionValue) {
                this.ReplacePartner = ArDistributor.SearchReplacePartner((Namespace)distributor.Parent.ImportTarget, null, this.Name);
                return false;
            }
            return base.PreconfigureTarget(distributor);
        }

        #endregion
    }
}
