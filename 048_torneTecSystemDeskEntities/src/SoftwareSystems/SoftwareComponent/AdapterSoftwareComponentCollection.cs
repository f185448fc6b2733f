#pragma warning disable 1591

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    /// <summary>
    /// Collection of adapter component parts. Its namespace context is the owning CompositionType.
    /// </summary>
    [System.Serializable()]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("CompositionNamespaceContext", "NamespaceContext")]
    public class AdapterSoftwareComponentCollection : SoftwareSystemBaseCollection<torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart> {
        /// <summary>
        /// Class constructor
        /// </summary>
        internal AdapterSoftwareComponentCollection(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType namespaceContext) : 
                base(namespaceContext) {
            this.InitializeByConstructor();
        }
        /// <summary>
        /// The method checks if element &amp;apos;softwareComponent&amp;apos; can be added.
        /// The check should be performed before &lt;see cref="AddInstance"/&gt; is
        /// called, as the latter will raise an exception if the element cannot be added for some reason.
        /// </summary>
        /// <param name="softwareComponent">parameter &amp;apos;softwareComponent&amp;apos; to be checked.</param>
        /// <param name="messages">Output parameter, containing error  or warn messages if the check failed.</param>
        /// <returns>Returns true, if element &amp;apos;softwareComponent&amp;apos; can be added.</returns>
        public bool CheckAddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType softwareComponent, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckAddInstance(softwareComponent, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        /// <summary>
        /// The method checks if element &amp;apos;softwareComponent&amp;apos; can be added.
        /// The check should be performed before &lt;see cref="AddInstance"/&gt; is
        /// called, as the latter will raise an exception if the element cannot be added for some reason.
        /// </summary>
        /// <param name="softwareComponent">parameter &amp;apos;softwareComponent&amp;apos; to be checked.</param>
        /// <param name="errorHandling">Specifies how to handle error messages.</param>
        /// <param name="messages">Output parameter, containing error  or warn messages if the check failed.</param>
        /// <returns>Returns true, if element &amp;apos;softwareComponent&amp;apos; can be added.</returns>
        public bool CheckAddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType softwareComponent, torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            bool valid = true;
            try {
                // Entity creation is put into temporary mode so the probe part built below can be
                // thrown away. The finally block always ends that mode, even if CheckAdd throws.
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StartTempEntityCreation();
                // A throwaway part is built only so it can be passed to CheckAdd; it is never
                // added.
                torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart localInstance = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart(softwareComponent, this.CompositionNamespaceContext);
                valid = this.CheckAdd(localInstance, errorHandling, messages);
            }
            finally {
                torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.StopTempEntityCreation();
            }
            return valid;
        }
        /// <summary>
        /// Adds an instance en element of type &lt;see cref="AdapterSoftwareComponentType"/&gt;
        /// to this collection.
        /// </summary>
        /// <param name="softwareComponent">The object that should be added to this collection </param>
        /// <returns>The AdapterSoftwareComponentPart object that has been added.</returns>
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart AddInstance(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType softwareComponent) {
            // Unlike CheckAddInstance, this creates a real part outside temporary mode. Add throws
            // if the part cannot be added.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart localInstance = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart(softwareComponent, this.CompositionNamespaceContext);
            this.Add(localInstance);
            return localInstance;
        }
        /// <summary>
        /// The method checks whether a new element of type &lt;see cref="AdapterSoftwareComponentPart"/&gt;
        /// can be created and added to this collection.
        /// The check should be performed before &lt;see cref="AddNewAdapterSoftwareComponent"/&gt; is
        /// called, as the latter will raise an exception if the element cannot be created or added for some reason.
        /// </summary>
        /// <param name="messages">Output parameter, containing error  or warn messages if the check failed.</param>
        /// <returns>Returns true, if a new element of type &lt;see cref="AdapterSoftwareComponentPart"/&gt;
        /// can be created and added to this collection.</returns>
        public bool CheckAddNewAdapterSoftwareComponent(params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckAddNew(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum.AddErrorMessage, messages);
        }
        /// <summary>
        /// The method checks whether a new element of type &lt;see cref="AdapterSoftwareComponentPart"/&gt;
        /// can be created and added to this collection.
        /// The check should be performed before &lt;see cref="AddNewAdapterSoftwareComponent"/&gt; is
        /// called, as the latter will raise an exception if the element cannot be created or added for some reason.
        /// </summary>
        /// <param name="errorHandling">Specifies how to handle error messages.</param>
        /// <param name="messages">Output parameter, containing error  or warn messages if the check failed.</param>
        /// <returns>Returns true, if a new element of type &lt;see cref="AdapterSoftwareComponentPart"/&gt;
        /// can be created and added to this collection.</returns>
        public bool CheckAddNewAdapterSoftwareComponent(torneTec.SystemDesk.Entities.EntityFoundation.ErrorHandlingEnum errorHandling, params torneTec.SystemDesk.Entities.EntityFoundation.EntityMessageContainer[] messages) {
            return this.CheckAddNew(errorHandling, messages);
        }
        /// <summary>
        /// Adds a new element of type &lt;see cref="AdapterSoftwareComponentPart"/&gt;
        /// to this collection and returns the added element.
        /// </summary>
        /// <returns>The newly added element.</returns>
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart AddNewAdapterSoftwareComponent() {
            return this.AddNew();
        }
        public override torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart CreateNew() {
            return new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart(this.CompositionNamespaceContext);
        }
        public torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart AddNewLocal(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType softwareComponent) {
            // The part is created with null for the middle argument, and the component is then
            // made owned by the new part before the part is added.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart newPart = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart(softwareComponent, null, this.CompositionNamespaceContext);
            // Ownership is set before Add, so the component already belongs to the part when the
            // collection reports the addition.
            softwareComponent.SetOwner(newPart);
            this.Add(newPart);
            return newPart;
        }
        /// <summary>
        /// Copy constructor. Only DeepCopy and ShallowCopy are accepted; any other kind throws
        /// ArgumentException after the base has copied.
        /// </summary>
        protected AdapterSoftwareComponentCollection(AdapterSoftwareComponentCollection source, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind copyKind, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyKind, copyProtocol) {
            string message;
            torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind checkedCopyKind = copyKind;
            switch (checkedCopyKind) {
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                case torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    break;
                default:
                    message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }
        [System.ComponentModel.Category("Debug")]
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType CompositionNamespaceContext {
            get {
                return this.GetCompositionNamespaceContext();
            }
        }
        internal override object DeepCopy(torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) {
            // A collection that was already copied within this protocol returns its existing copy,
            // so shared references and cycles are copied only once.
            if ((copyProtocol.Contains(this) == true)) {
                return copyProtocol[this];
            }
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentCollection copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentCollection(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            copy.InitializeByORMapper();
            return copy;
        }
        private torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType GetCompositionNamespaceContext() {
            // A direct cast, so it throws if NamespaceContext is not a CompositionType.
            return ((torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.CompositionType)(this.NamespaceContext));
        }
        private void InitializeByConstructor() {
            // Runs only for this exact type, so subclasses are expected to do this initialisation
            // in their own constructors.
            if ((this.GetType() == typeof(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentCollection))) {
                this.InitializeSubsettedRolls();
            }
        }
        /// <summary>Gets a shallow copy of this collection.</summary>
        public override object ShallowCopy() {
            // A null copy protocol is passed, so a shallow copy does not track objects it has
            // already copied.
            torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentCollection copy = new torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentCollection(this, torneTec.SystemDesk.Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            copy.InitializeByORMapper();
            return copy;
        }
    }
}

#pragma warning restore 1591
