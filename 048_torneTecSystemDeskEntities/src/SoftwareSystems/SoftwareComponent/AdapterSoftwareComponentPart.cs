using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using sd=torneTec.SystemDesk;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.Simulations;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>Represents the part of an adapter software component.</summary>
    [Serializable()]
    [NotificationDelegation("AdapterLibraryReference", "AtomicSoftwareComponentLibraryReference")]
    [NotificationDelegation("AdapterEntityType", "AtomicSoftwareComponentEntityType")]
    public class AdapterSoftwareComponentPart : AtomicSoftwareComponentPart, IAdapterSoftwareComponentPart
    {
        private const string AdapterEntityTypePropertyName = "AdapterEntityTypeGui";
        private const string AdapterLibraryReferencePropertyName = "AdapterLibraryReferenceGui";

        private static AdapterSoftwareComponentType DefaultType(CompositionType owner)
        {
            return DefaultType(DefaultName(owner));
        }

        private static AdapterSoftwareComponentType DefaultType(string name)
        {
            // The type is created with a null second argument.
            return new AdapterSoftwareComponentType(name, null);
        }

        private static string DefaultName(EntityFoundation.Core.Namespace owner)
        {
            return DefaultName(owner, null);
        }

        private static string DefaultName(EntityFoundation.Core.Namespace owner, string proposalName)
        {
            // The adapter prefix from the resources is combined with the proposal, if one is
            // given, into a name that CreateNewDefaultName makes unique within owner.
            return EntityFoundation.Core.Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.AdapterSoftwareComponentPrefix, proposalName);
        }

        /// <summary>Returns the default image for entities of type <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart" />.</summary>
        public static Image DefaultEntityIcon
        {
            get { return AdapterSoftwareComponentType.DefaultIcon.Value; }
        }

        internal AdapterSoftwareComponentPart(CompositionType owner)
            : this(DefaultName(owner), owner)
        {
        }

        internal AdapterSoftwareComponentPart(string name, CompositionType owner)
            : this(DefaultType(name), null, name, owner)
        {
        }

        internal AdapterSoftwareComponentPart(AdapterSoftwareComponentType libraryReference, CompositionType owner)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        {
        }

        internal AdapterSoftwareComponentPart(AdapterSoftwareComponentType entityType, AdapterSoftwareComponentType libraryReference, CompositionType owner)
            : this(entityType, libraryReference, entityType.Name, owner)
        {
        }
        
        /// <summary>Initializing constructor. For internal use; do not call.</summary>
        /// <param name="entityType">If not <c>null</c>, the value for the associated property. Otherwise, a new instance of
        ///            <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType" /> is created.</param>
        /// <param name="libraryReference">If <paramref name="entityType" /> is not <c>null</c>, <paramref name="libraryReference" /> must be <c>null</c>; otherwise,
        ///            a new instance of <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType" /> will be created and used
        ///            as the source of information specified by <paramref name="name" />, the default value for the name of this instance.</param>
        /// <param name="name">The name of this instance.</param>
        /// <param name="owner">The owner of this instance.</param>
        protected AdapterSoftwareComponentPart(AdapterSoftwareComponentType entityType, AdapterSoftwareComponentType libraryReference, string name, CompositionType owner)
            : base(entityType, libraryReference, name, owner)
        {
            InitializeByConstructor();
        }

        protected override string CreateDefaultName(EntityFoundation.Core.Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        /// <summary>Gets the images (by name) available for all instances of the type of <c>this</c> instance including the instance images.</summary>
        public override EntityImageDictionary EntityImages
        {
            // The adapter type's icons are added to the images inherited from the base class.
            get { return base.EntityImages.AddRange(AdapterSoftwareComponentType.AllIcons); }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return AdapterSoftwareComponentType.DefaultIcon; }
        }

        /// <summary>ObjectReference-initializing constructor. For internal use; do not call.</summary>
        /// <param name="init">The initialization data for this instance.</param>
        public AdapterSoftwareComponentPart(ORInitialize init)
            : base(init)
        {
        }

        /// <summary>Protected copy constructor. For internal use; do not call.</summary>
        /// <param name="source">The instance that is to be copied.</param>
        /// <param name="copyKind">The kind of copy.</param>
        /// <param name="copyProtocol">The copy protocol that contains already copied instances. May be null according to <paramref name="copyKind" />.</param>
        protected AdapterSoftwareComponentPart(AdapterSoftwareComponentPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // Only deep and shallow copies are accepted; any other CopyKind raises an
            // ArgumentException after the base copy constructor has already run.
            switch (copyKind) {
                default:
                    string msg = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());

                    throw new ArgumentException(msg);
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
            }
        }

        /// <summary>Gets the value of the AdapterEntityType property of this instance if it can be obtained. Otherwise, <c>null</c>.</summary>
        [Category("Debug")]
        public AdapterSoftwareComponentType AdapterEntityType
        {
            get
            {
                AdapterSoftwareComponentType TmpResult;

                // ErrorHandlingEnum.None is passed and the boolean result is ignored, so this
                // getter returns null when the value cannot be read.
                TryGetAdapterEntityType(out TmpResult, ErrorHandlingEnum.None);
                return TmpResult;
            }
        }

        /// <summary>Gets the value of the AdapterLibraryReference property of this instance if it can be obtained. 
        ///             Otherwise, AdapterLibraryReference.Target is <c>null</c>.</summary>
        [Category("Debug")]
        public EntityFoundation.Core.ObjectReference AdapterLibraryReference
        {
            get
            {
                EntityFoundation.Core.ObjectReference TmpResult;

                // The result of the check is ignored, so a failed check returns null instead of a
                // reference with a null target.
                TryGetAdapterLibraryReference(out TmpResult, ErrorHandlingEnum.None);
                return TmpResult;
            }
        }

        /// <summary>Gets the value of the AdapterLibraryReference property of this instance if it can be obtained. 
        ///             Otherwise, <c>null</c>.</summary>
        [Category("Debug")]
        public AdapterSoftwareComponentType AdapterLibraryReferenceTarget
        {
            get
            {
                EntityFoundation.Core.ObjectReference id;

                TryGetAdapterLibraryReference(out id, ErrorHandlingEnum.None);
                // The reference is used without a null check, but the private TryGet sets it to
                // null when the check fails, so this getter throws NullReferenceException in that
                // case instead of returning null.
                return id.Target as AdapterSoftwareComponentType;
            }
        }

        /// <summary>Checks whether <c>this</c> property can be read.</summary>
        /// <returns>True if no errors occurred, otherwise false.</returns>
        /// <param name="messages">List of messages into which errors are inserted if the check is not successful.</param>
        public bool CheckGetAdapterEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetAdapterEntityType(ErrorHandlingEnum.ErrorsOnly, messages);
        }

        internal bool CheckGetAdapterEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only ClearPropertyMessages removes earlier errors stored under the GUI property
            // name; other modes leave them in place.
            if (errorHandling == ErrorHandlingEnum.ClearPropertyMessages) {
                PropertyErrorMessages.Remove(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart.AdapterEntityTypePropertyName);
            }
            // The inherited atomic entity type is checked first; the adapter-specific check runs
            // only if that succeeds, so its messages are added only when the base property can be
            // read.
            bool TmpResult = CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);
            TmpResult = TmpResult && InternalCheckGetAdapterEntityType(errorHandling, messages);
            return TmpResult;
        }

        /// <summary>Checks whether <c>this</c> property can be read.</summary>
        /// <returns>True if no errors occurred, otherwise false.</returns>
        /// <param name="messages">List of messages into which errors are inserted if the check is not successful.</param>
        public bool CheckGetAdapterLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetAdapterLibraryReference(ErrorHandlingEnum.ErrorsOnly, messages);
        }

        internal bool CheckGetAdapterLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Only ClearPropertyMessages removes earlier errors stored under the GUI property
            // name; other modes leave them in place.
            if (errorHandling == ErrorHandlingEnum.ClearPropertyMessages) {
                PropertyErrorMessages.Remove(torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart.AdapterLibraryReferencePropertyName);
            }
            // This property has no adapter-specific check; its result is the same as the check of
            // the inherited atomic library reference.
            bool TmpResult = CheckGetAtomicSoftwareComponentLibraryReference(errorHandling, messages);
            return TmpResult;
        }

        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // The copy protocol maps each source to its copy, so an instance reached twice in one
            // deep copy yields the same copy, and a cycle ends here instead of recursing without
            // end.
            if (copyProtocol.Contains(this)) {
                return copyProtocol[this];
            }
            Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart TmpNewInstance = new Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart(this, EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            // A deep copy is completed with the same initialisation used for instances loaded by
            // the OR mapper, so its subsetted roles are set up as for a loaded instance.
            TmpNewInstance.InitializeByORMapper();
            return TmpNewInstance;
        }

        private AdapterSoftwareComponentType GetAdapterEntityType()
        {
            // This cast is reached only through TryGetAdapterEntityType after the subsetted-type
            // check has passed.
            return (Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentType)this.AtomicSoftwareComponentEntityType;
        }

        private EntityFoundation.Core.ObjectReference GetAdapterLibraryReference()
        {
            return this.AtomicSoftwareComponentLibraryReference;
        }

        private void InitializeByConstructor()
        {
            // Subsetted roles are initialised and the instance made persistent only when the
            // runtime type is exactly this class, so a derived class can finish its own
            // construction before either step runs; a subclass must perform both steps itself.
            if (this.GetType() == typeof(Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart)) {
                this.InitializeSubsettedRolls();
            }

            // MakePersistent comes after InitializeSubsettedRolls, so the instance is persisted
            // only once its subsetted roles are set up.
            if (this.GetType() == typeof(Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart)) {
                this.MakePersistent();
            }
        }

        /// <summary>Initialize instance by ORMapper. For internal use; do not call.</summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            // The type check follows the base call, so the base initialisation has finished before
            // the subsetted roles are set up here, and a derived class is left to set up its own
            // roles.
            if (this.GetType() == typeof(Entities.SoftwareSystems.SoftwareComponent.AdapterSoftwareComponentPart)) {
                this.InitializeSubsettedRolls();
            }
        }

        internal bool InternalCheckGetAdapterEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // The inherited AtomicSoftwareComponentEntityType is checked as a subset of type
            // AdapterSoftwareComponentType, so a failed check leaves the cast in
            // GetAdapterEntityType unreached.
            return EntityBase.CheckGetSubsettedProperty<AdapterSoftwareComponentType>(this.AtomicSoftwareComponentEntityType, "AtomicSoftwareComponentEntityType", "AdapterEntityType", this, errorHandling, messages);
        }

        /// <summary>Returns a shallow copy of this instance.</summary>
        /// <returns>The copy.</returns>
        public override object ShallowCopy()
        {
            AdapterSoftwareComponentPart TmpNewInstance = new AdapterSoftwareComponentPart(this, CopyKind.ShallowCopy, null);
            // A shallow copy passes no copy protocol, so InitializeShallowCopy, not
            // InitializeByORMapper, completes it from the source.
            TmpNewInstance.InitializeShallowCopy(this);
            return TmpNewInstance;
        }

        private bool TryGetAdapterEntityType(out AdapterSoftwareComponentType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool TmpSuccess = true;
            // On failure the out value is null and false is returned; messages are recorded
            // according to errorHandling.
            if (CheckGetAdapterEntityType(errorHandling, messages)) {
                value = GetAdapterEntityType();
            } else {
                TmpSuccess = false;
                value = null;
            }
            return TmpSuccess;
        }

        /// <summary>Tries to retrieve the value of the property <c>AdapterEntityType</c> into the out parameter if the value is correctly
        ///             obtainable. Otherwise, <c>null</c> is assigned to the out parameter.</summary>
        /// <returns>True on success, otherwise false.</returns>
        /// <param name="value">The retrieved value.</param>
        /// <param name="messages">List of messages into which errors are inserted if the check is not successful.</param>
        public bool TryGetAdapterEntityType(out AdapterSoftwareComponentType value, params EntityMessageContainer[] messages)
        {
            return TryGetAdapterEntityType(out value, ErrorHandlingEnum.ErrorsOnly, messages);
        }

        private bool TryGetAdapterLibraryReference(out EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool TmpSuccess = true;
            // On failure the out value is null and false is returned; messages are recorded
            // according to errorHandling.
            if (CheckGetAdapterLibraryReference(errorHandling, messages)) {
                value = GetAdapterLibraryReference();
            } else {
                TmpSuccess = false;
                value = null;
            }
            return TmpSuccess;
        }

        /// <summary>Tries to retrieve the value of the property <c>AdapterLibraryReference</c> into the out parameter if the value is correctly
        ///             obtainable. Otherwise, <c>null</c> is assigned to the out parameter.</summary>
        /// <returns>True on success, otherwise false.</returns>
        /// <param name="value">The retrieved value.</param>
        /// <param name="messages">List of messages into which errors are inserted if the check is not successful.</param>
        public bool TryGetAdapterLibraryReference(out EntityFoundation.Core.ObjectReference value, params EntityMessageContainer[] messages)
        {
            return TryGetAdapterLibraryReference(out value, ErrorHandlingEnum.ErrorsOnly, messages);
        }
    }
}
