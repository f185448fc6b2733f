/*
 * Models a part inside a composition type whose type is an atomic software component type, and
 * adds atomic-specific accessors on top of the general software component part. Every value
 * follows one chain. A Debug property calls TryGet in exception mode, and a Gui property calls
 * TryGet in property-grid mode. TryGet runs the matching CheckGet and only then reads through a
 * private Get method. The behaviour list and the two definition flags are read from the part's
 * atomic type, and that type's own checks and error texts are forwarded to the part. The part can
 * also be replaced by a new composition part in its owner, with the assembly and delegation
 * connection ends that pointed at it rerouted to the replacement.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.ComponentModel;
using System.ComponentModel.Design.Serialization;
using System.Resources;

using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
 
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    #region AtomicSoftwareComponentPart

    /// <summary>
    /// Atomic-specific composition part. The two attributes pair each atomic property name with the
    /// base property name it stands for, and hand that pairing to the entity foundation's
    /// notification delegation.
    /// </summary>
    [Serializable]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("AtomicSoftwareComponentEntityType", "SoftwareComponentEntityType")]
    [torneTec.SystemDesk.Entities.EntityFoundation.Core.NotificationDelegation("AtomicSoftwareComponentLibraryReference", "SoftwareComponentLibraryReference")]
    public class AtomicSoftwareComponentPart : SoftwareComponentPart, IAtomicSoftwareComponentPart
    {
        #region Private

        /// <summary>
        /// Keys for this part's property-grid error entries and for the atomic type's
        /// IDataErrorInfo indexer. The last three equal the names of the Gui properties declared
        /// below, so an error shows on that grid row; rename both together.
        /// </summary>
        private const string AtomicSoftwareComponentEntityTypePropertyName = "AtomicSoftwareComponentEntityTypeGui";
        private const string AtomicSoftwareComponentLibraryReferencePropertyName = "AtomicSoftwareComponentLibraryReferenceGui";
        private const string InternalBehavioursPropertyName = "InternalBehavioursGui";
        private const string IsImplementationDefinedPropertyName = "IsImplementationDefinedGui";
        private const string IsInternalBehaviourDefinedPropertyName = "IsInternalBehaviourDefinedGui";

        /// <summary>
        /// Builds a new atomic type named with a fresh default name taken from the owner
        /// composition.
        /// </summary>
        private static AtomicSoftwareComponentType DefaultType(CompositionType owner)
        {
            return DefaultType(DefaultName(owner));
        }

        /// <summary>
        /// Creates a new atomic type with the given name and a null second argument. The name
        /// constructor passes the part's own name here, so the part and its new type start with the
        /// same name.
        /// </summary>
        private static AtomicSoftwareComponentType DefaultType(string name)
        {
            return new AtomicSoftwareComponentType(name, null);
        }

        /// <summary>
        /// Plain default name with no proposal.
        /// </summary>
        private static string DefaultName(Entities.EntityFoundation.Core.Namespace owner)
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// Uses the namespace helper with the atomic component prefix from resources. The proposal
        /// is null for new parts, and the library type's name when a part is created from a library
        /// reference. The helper builds a C identifier, and InternalCheckSetName also requires one.
        /// </summary>
        private static string DefaultName(Entities.EntityFoundation.Core.Namespace owner, string proposalName)
        {
            return Entities.EntityFoundation.Core.Namespace.CreateNewDefaultNameCIdentifier(
                owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.AtomicSoftwareComponentPrefix, proposalName);
        }

        #region Archive/Short Object ID

        private Guid compositionTypeId;

        #endregion Archive/Short Object ID
        #endregion

        #region Public

        /// <summary>
        /// Static access to the image half of the default icon pair, without needing an instance.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return AtomicSoftwareComponentInformation.DefaultIcon.Value;
            }
        }

        #region Constructors

        /// <summary>
        /// Trace: new part in owner → DefaultName(owner) → name constructor → DefaultType(name)
        /// creates a new atomic type with that same name → protected constructor with a null
        /// library reference → InitializeByConstructor.
        /// </summary>
        internal AtomicSoftwareComponentPart(CompositionType owner)
            : this(DefaultName(owner), owner)
        {
        }

        /// <summary>
        /// Gives the part its own fresh type and no library reference.
        /// </summary>
        internal AtomicSoftwareComponentPart(string name, CompositionType owner)
            : this(DefaultType(name), null, name, owner)
        {
        }

        /// <summary>
        /// Typed through the library reference: entity type is null and the library type's name is
        /// the name proposal, so libraryReference must not be null.
        /// </summary>
        internal AtomicSoftwareComponentPart(AtomicSoftwareComponentType libraryReference, CompositionType owner)
            : this(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        {
        }

        /// <summary>
        /// Common end of the typed constructor chain. The base stores type, reference, name and
        /// owner, and then the atomic-specific initialization runs.
        /// </summary>
        protected AtomicSoftwareComponentPart(AtomicSoftwareComponentType entityType, AtomicSoftwareComponentType libraryReference, string name, CompositionType owner)
            : base(entityType, libraryReference, name, owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Takes the part name directly from entityType, so entityType must not be null here.
        /// </summary>
        internal AtomicSoftwareComponentPart(AtomicSoftwareComponentType entityType, AtomicSoftwareComponentType libraryReference, CompositionType owner)
            : base(entityType, libraryReference, entityType.Name, owner)
        {
            InitializeByConstructor();
        }

        #endregion Constructors

        #region Methods

        /// <summary>
        /// Gives the base's default-name request the same prefix rule, with no proposal.
        /// </summary>
        protected override string CreateDefaultName(Entities.EntityFoundation.Core.Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        /// <summary>
        /// Each read returns the base image dictionary with all atomic icons added through
        /// AddRange.
        /// </summary>
        public override Entities.EntityFoundation.Core.EntityImageDictionary EntityImages
        {
            get { return base.EntityImages.AddRange(AtomicSoftwareComponentInformation.AllIcons); }
        }

        public override KeyValuePair<string, Image> DefaultImageInformation
        {
            get { return AtomicSoftwareComponentInformation.DefaultIcon; }
        }

        /// <summary>
        /// Replaces this atomic part with a composition part in the same owner.
        /// CheckConvertToCompositionPart holds the matching preconditions. Returns the new part, or
        /// null when the owner is not a composition type.
        /// </summary>
        public CompositionPart ConvertToCompositionPart()
        {
            CompositionPart result = null;

            // The cast gives null when the owner is not a composition; then no replacement is
            // created and result stays null.
            CompositionType owner = OwnerType as CompositionType;
            if (owner != null)
            {
                // Order of steps: add the new composition, convert this part's atomic type into
                // the new composition's type, delete this part, then give the new part this part's
                // name.
                result = owner.Compositions.AddNewComposition();
                this.AtomicSoftwareComponentEntityType.ConvertToCompositionType((CompositionType)result.CompositionEntityType);
                this.Delete();
                result.Name = this.Name;
            }

            // Every assembly connection end whose resolved component is this part is updated to a
            // temporary reference to the new part. Both ends are tested separately, so a
            // connection with this part on both ends has both moved.
            foreach (AssemblyConnection connection in owner.AssemblyConnections)
            {
                // CheckGetTarget guards the target read, so ends whose component reference cannot
                // be resolved are left as they are.
                if (connection.FirstEnd != null && connection.FirstEnd.SoftwareComponent.CheckGetTarget() &&
                    connection.FirstEnd.SoftwareComponentTarget != null && connection.FirstEnd.SoftwareComponentTarget == this)
                {
                    connection.FirstEnd.SoftwareComponent.Update(Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(result));
                }

                if (connection.SecondEnd != null && connection.SecondEnd.SoftwareComponent.CheckGetTarget() &&
                    connection.SecondEnd.SoftwareComponentTarget != null && connection.SecondEnd.SoftwareComponentTarget == this)
                {
                    connection.SecondEnd.SoftwareComponent.Update(Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(result));
                }
            }

            // Only the assembly port end of a delegation connection is compared and rerouted.
            foreach (DelegationConnection connection in owner.DelegationConnections)
            {
                if (connection.AssemblyPortEnd != null && connection.AssemblyPortEnd.SoftwareComponent.CheckGetTarget() &&
                    connection.AssemblyPortEnd.SoftwareComponentTarget != null && connection.AssemblyPortEnd.SoftwareComponentTarget == this)
                {
                    connection.AssemblyPortEnd.SoftwareComponent.Update(Entities.EntityFoundation.Core.ObjectReference.CreateTemporaryReference(result));
                }
            }

            return result;
        }

        /// <summary>
        /// Runs the conversion preconditions in order, each only if the previous ones passed: owner
        /// readable, atomic type readable, type not reached through a library reference, then the
        /// type's own CheckConvertToCompositionType against the owner. Example: a part with
        /// LibraryReference access passes the first two checks, then the access-denied text built
        /// from this part goes to DoErrorHandlingMethodCheck. The type check runs only if that call
        /// returns true.
        /// </summary>
        public bool CheckConvertToCompositionPart(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool passed = true;

            CompositionType owner = null;
            AtomicSoftwareComponentType entityType = null;

            if (CheckGetOwnerType(errorHandling, messages))
            {
                // CheckGetOwnerType only confirms the owner can be read; the cast gives null if
                // the owner is not a composition type.
                owner = this.OwnerType as CompositionType;
            }
            else
            {
                passed = false;
            }

            if (passed && CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages))
            {
                entityType = this.AtomicSoftwareComponentEntityType;
            }
            else
            {
                passed = false;
            }

            if (passed && this.EntityTypeAccess == Entities.EntityFoundation.TypedElements.EntityTypeAccessKind.LibraryReference)
            {
                passed &= this.DoErrorHandlingMethodCheck(string.Format(Properties.DiagramsProperties.DiagramsResources.EntityTypeAccessDeniedErrorProviderString, this), errorHandling, messages);
            }

            if (passed)
            {
                passed &= entityType.CheckConvertToCompositionType(owner, errorHandling, messages);
            }

            return passed;
        }

        /// <summary>
        /// Base name check first, then the C identifier check. With &amp;&amp; the identifier check
        /// runs and reports only when the base check passed, so one bad name yields a single error.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool passed = base.InternalCheckSetName(value, errorHandling, messages);
            passed = passed && this.InternalCheckSetNameCIdentifier(value, errorHandling, messages);

            return passed;
        }

        #endregion Methods

        #endregion

        #region Protected

        /// <summary>
        /// Hands the initialization object to the base only. Unlike the typed constructors, it does
        /// not call InitializeByConstructor, so nothing is made persistent here.
        /// </summary>
        public AtomicSoftwareComponentPart(Entities.EntityFoundation.ORInitialize init)
            : base(init)
        {
        }

        /// <summary>
        /// Copy constructor. The base copies the state and this class adds nothing for either kind,
        /// but any CopyKind other than ShallowCopy or DeepCopy throws ArgumentException.
        /// </summary>
        protected AtomicSoftwareComponentPart(AtomicSoftwareComponentPart source, Entities.EntityFoundation.Core.CopyKind copyKind, Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case Entities.EntityFoundation.Core.CopyKind.ShallowCopy:
                    break;
                case Entities.EntityFoundation.Core.CopyKind.DeepCopy:
                    break;
                default:
                    throw new System.ArgumentException(String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString()));
            }
        }

        #region Properties

        /// <summary>
        /// Debug accessor. It reads through TryGet in exception mode, so a failing check throws
        /// instead of returning null.
        /// </summary>
        [Category("Debug")]
        public AtomicSoftwareComponentType AtomicSoftwareComponentEntityType
        {
            get
            {
                AtomicSoftwareComponentType result;
                this.TryGetAtomicSoftwareComponentEntityType(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// Debug accessor for the base library reference, read in exception mode.
        /// </summary>
        [Category("Debug")]
        public Entities.EntityFoundation.Core.ObjectReference AtomicSoftwareComponentLibraryReference
        {
            get
            {
                Entities.EntityFoundation.Core.ObjectReference result;
                this.TryGetAtomicSoftwareComponentLibraryReference(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// Reads the library reference's target and casts it with as, so a target that is not an
        /// atomic type gives null rather than an exception.
        /// </summary>
        [Category("Debug")]
        public AtomicSoftwareComponentType AtomicSoftwareComponentLibraryReferenceTarget
        {
            get
            {
                Entities.EntityFoundation.Core.ObjectReference reference;
                this.TryGetAtomicSoftwareComponentLibraryReference(out reference, ErrorHandlingEnum.ThrowException);
                return reference.Target as AtomicSoftwareComponentType;
            }
        }

        #endregion Properties

        #region Methods

        /// <summary>
        /// Public overload; reports failures in ShowErrorDialog mode.
        /// </summary>
        public bool CheckGetAtomicSoftwareComponentEntityType(params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponentEntityType(ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// In grid mode, first removes the old error for this property, so a problem that has been
        /// fixed stops showing. Next the base check on SoftwareComponentEntityType runs, and the
        /// subsetted atomic type check runs only if the base check passed.
        /// </summary>
        internal bool CheckGetAtomicSoftwareComponentEntityType(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
            {
                this.PropertyErrorMessages.Remove(AtomicSoftwareComponentEntityTypePropertyName);
            }

            bool passed = base.CheckGetSoftwareComponentEntityType(errorHandling, messages);
            passed = passed && this.InternalCheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);

            return passed;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool CheckGetAtomicSoftwareComponentLibraryReference(params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetAtomicSoftwareComponentLibraryReference(ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Unlike the entity type check, no atomic-specific test follows the base library-reference
        /// check.
        /// </summary>
        internal bool CheckGetAtomicSoftwareComponentLibraryReference(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
            {
                this.PropertyErrorMessages.Remove(AtomicSoftwareComponentLibraryReferencePropertyName);
            }

            bool passed = base.CheckGetSoftwareComponentLibraryReference(errorHandling, messages);
            
            return passed;
        }

        /// <summary>
        /// Two stages. CheckInternalBehaviours first confirms the part has a readable, non-null
        /// atomic type, and only then does the type's own CheckGetInternalBehaviours run. If that
        /// second stage fails in grid mode, the text the type reports for InternalBehavioursGui
        /// through IDataErrorInfo is appended to this part's grid errors, so the part's row shows
        /// the type's reason.
        /// </summary>
        internal bool CheckGetInternalBehaviours(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
            {
                this.PropertyErrorMessages.Remove(InternalBehavioursPropertyName);
            }

            bool passed = this.CheckInternalBehaviours(errorHandling, messages);

            if (passed)
            {
                passed = passed && this.AtomicSoftwareComponentEntityType.CheckGetInternalBehaviours(errorHandling, messages);
                if (!passed && errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
                {
                    this.PropertyErrorMessages.Append(InternalBehavioursPropertyName, ((System.ComponentModel.IDataErrorInfo)(AtomicSoftwareComponentEntityType))[InternalBehavioursPropertyName]);
                }
            }

            return passed;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool CheckGetInternalBehaviours(params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetInternalBehaviours(ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Same two-stage pattern as CheckGetInternalBehaviours, applied to the implementation flag
        /// and its grid key.
        /// </summary>
        internal bool CheckGetIsImplementationDefined(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
            {
                this.PropertyErrorMessages.Remove(IsImplementationDefinedPropertyName);
            }

            bool passed = this.CheckIsImplementationDefined(errorHandling, messages);

            if (passed)
            {
                passed = passed && this.AtomicSoftwareComponentEntityType.CheckGetIsImplementationDefined(errorHandling, messages);
                if (!passed && errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
                {
                    this.PropertyErrorMessages.Append(IsImplementationDefinedPropertyName, ((System.ComponentModel.IDataErrorInfo)(AtomicSoftwareComponentEntityType))[IsImplementationDefinedPropertyName]);
                }
            }

            return passed;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool CheckGetIsImplementationDefined(params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetIsImplementationDefined(ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Same two-stage pattern, applied to the internal-behaviour flag and its grid key.
        /// </summary>
        internal bool CheckGetIsInternalBehaviourDefined(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
            {
                this.PropertyErrorMessages.Remove(IsInternalBehaviourDefinedPropertyName);
            }

            bool passed = this.CheckIsInternalBehaviourDefined(errorHandling, messages);

            if (passed)
            {
                passed = passed && this.AtomicSoftwareComponentEntityType.CheckGetIsInternalBehaviourDefined(errorHandling, messages);
                if (!passed && errorHandling == ErrorHandlingEnum.ShowErrorInPropertyGrid)
                {
                    this.PropertyErrorMessages.Append(IsInternalBehaviourDefinedPropertyName, ((System.ComponentModel.IDataErrorInfo)(AtomicSoftwareComponentEntityType))[IsInternalBehaviourDefinedPropertyName]);
                }
            }

            return passed;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool CheckGetIsInternalBehaviourDefined(params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.CheckGetIsInternalBehaviourDefined(ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Turns a null atomic type into a failure. ThrowException mode throws
        /// PropertyNotAvailableException. ShowErrorInPropertyGrid appends a formatted message under
        /// the Gui key. Any other mode, such as ShowErrorDialog, does nothing in the switch. In
        /// every mode that does not throw, the error message goes only into the first container in
        /// messages, if one was passed.
        /// </summary>
        private bool CheckInternalBehaviours(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            // The type check runs first; if it fails, false is returned without the null test.
            bool passed = this.CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);

            if (passed && this.AtomicSoftwareComponentEntityType == null)
            {
                passed = false;

                string message;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("InternalBehaviours", "AtomicSoftwareComponentEntityType");
                    case ErrorHandlingEnum.ShowErrorInPropertyGrid:
                        message = string.Format(Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "InternalBehaviours");
                        this.PropertyErrorMessages.Append(InternalBehavioursPropertyName, message);
                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("InternalBehaviours", "AtomicSoftwareComponentEntityType"));
                }
            }

            return passed;
        }

        /// <summary>
        /// Same null-type handling as CheckInternalBehaviours, under the IsImplementationDefined
        /// name and key.
        /// </summary>
        private bool CheckIsImplementationDefined(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool passed = this.CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);

            if (passed && this.AtomicSoftwareComponentEntityType == null)
            {
                passed = false;

                string message;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("IsImplementationDefined", "AtomicSoftwareComponentEntityType");
                    case ErrorHandlingEnum.ShowErrorInPropertyGrid:
                        message = string.Format(Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsImplementationDefined");
                        this.PropertyErrorMessages.Append(IsImplementationDefinedPropertyName, message);
                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("IsImplementationDefined", "AtomicSoftwareComponentEntityType"));
                }
            }

            return passed;
        }

        /// <summary>
        /// Same null-type handling as CheckInternalBehaviours, under the IsInternalBehaviourDefined
        /// name and key.
        /// </summary>
        private bool CheckIsInternalBehaviourDefined(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool passed = this.CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages);

            if (passed && this.AtomicSoftwareComponentEntityType == null)
            {
                passed = false;

                string message;
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.ThrowException:
                        throw new Entities.EntityFoundation.Exceptions.PropertyNotAvailableException("IsInternalBehaviourDefined", "AtomicSoftwareComponentEntityType");
                    case ErrorHandlingEnum.ShowErrorInPropertyGrid:
                        message = string.Format(Properties.EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString, "IsInternalBehaviourDefined");
                        this.PropertyErrorMessages.Append(IsInternalBehaviourDefinedPropertyName, message);
                        break;
                }

                if (messages != null && messages.Length > 0)
                {
                    messages[0].AddMessage(new Entities.EntityFoundation.Exceptions.PropertyNotAvailableErrorMessage("IsInternalBehaviourDefined", "AtomicSoftwareComponentEntityType"));
                }
            }

            return passed;
        }

        /// <summary>
        /// If copyProtocol already holds a copy of this part, that copy is returned, so a part
        /// reached twice during one deep copy is copied only once. Otherwise the copy constructor
        /// runs in DeepCopy mode and the copy is set up through InitializeByORMapper, so the
        /// MakePersistent step of InitializeByConstructor is not run for it.
        /// </summary>
        internal override object DeepCopy(Entities.EntityFoundation.Core.ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            AtomicSoftwareComponentPart result = new AtomicSoftwareComponentPart(this, Entities.EntityFoundation.Core.CopyKind.DeepCopy, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// The atomic library reference is the base SoftwareComponentLibraryReference, with no
        /// extra conversion.
        /// </summary>
        private Entities.EntityFoundation.Core.ObjectReference GetAtomicSoftwareComponentLibraryReference()
        {
            return this.SoftwareComponentLibraryReference;
        }

        /// <summary>
        /// Direct cast of the base type. In this file it is called only from TryGet after the check
        /// passed, and that check includes the subsetted type test.
        /// </summary>
        private AtomicSoftwareComponentType GetAtomicSoftwareComponentEntityType()
        {
            return (AtomicSoftwareComponentType)this.SoftwareComponentEntityType;
        }

        /// <summary>
        /// This and the two flag getters below go through the Debug entity type property, so the
        /// type check runs again in exception mode.
        /// </summary>
        private AtomicSoftwareComponentType.InternalBehaviourList GetInternalBehaviours()
        {
            return this.AtomicSoftwareComponentEntityType.InternalBehaviours;
        }

        private bool GetIsImplementationDefined()
        {
            return this.AtomicSoftwareComponentEntityType.IsImplementationDefined;
        }

        private bool GetIsInternalBehaviourDefined()
        {
            return this.AtomicSoftwareComponentEntityType.IsInternalBehaviourDefined;
        }

        /// <summary>
        /// Both steps run only when the runtime type is exactly this class: set up the subsetted
        /// roles, then MakePersistent. A derived class that comes through the protected constructor
        /// skips both here.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (this.GetType() == typeof(AtomicSoftwareComponentPart))
            {
                this.InitializeSubsettedRolls();
            }
            if (this.GetType() == typeof(AtomicSoftwareComponentPart))
            {
                this.MakePersistent();
            }
        }

        /// <summary>
        /// Base initialization first, then the subsetted roles for the exact class only. There is
        /// no MakePersistent here, unlike InitializeByConstructor.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
            if (this.GetType() == typeof(AtomicSoftwareComponentPart))
            {
                this.InitializeSubsettedRolls();
            }
        }

        /// <summary>
        /// Throws on a failed check. The Content twin below uses grid mode instead: it returns null
        /// and puts the reason under InternalBehavioursGui.
        /// </summary>
        [Category("Debug")]
        public AtomicSoftwareComponentType.InternalBehaviourList InternalBehaviours
        {
            get
            {
                AtomicSoftwareComponentType.InternalBehaviourList result;
                this.TryGetInternalBehaviours(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        [Category("Content")]
        public AtomicSoftwareComponentType.InternalBehaviourList InternalBehavioursGui
        {
            get
            {
                AtomicSoftwareComponentType.InternalBehaviourList result;
                this.TryGetInternalBehaviours(out result, ErrorHandlingEnum.ShowErrorInPropertyGrid);
                return result;
            }
        }

        /// <summary>
        /// Passes the base value, the base and atomic property names, and this part to the generic
        /// subsetted-property check for AtomicSoftwareComponentType. This is the test that ties the
        /// base entity type to the atomic type required here.
        /// </summary>
        internal bool InternalCheckGetAtomicSoftwareComponentEntityType(ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return Entities.EntityFoundation.Core.EntityBase.CheckGetSubsettedProperty<AtomicSoftwareComponentType>(this.SoftwareComponentEntityType, "SoftwareComponentEntityType", "AtomicSoftwareComponentEntityType", this, errorHandling, messages);
        }

        /// <summary>
        /// Debug accessor; a failed check throws instead of returning false.
        /// </summary>
        [Category("Debug")]
        public bool IsImplementationDefined
        {
            get
            {
                bool result;
                this.TryGetIsImplementationDefined(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// Grid accessor. A failed check yields false, with the reason placed among the grid errors
        /// under IsImplementationDefinedGui.
        /// </summary>
        [Category("Content")]
        public bool IsImplementationDefinedGui
        {
            get
            {
                bool result;
                this.TryGetIsImplementationDefined(out result, ErrorHandlingEnum.ShowErrorInPropertyGrid);
                return result;
            }
        }

        /// <summary>
        /// Debug accessor; a failed check throws instead of returning false.
        /// </summary>
        [Category("Debug")]
        public bool IsInternalBehaviourDefined
        {
            get
            {
                bool result;
                this.TryGetIsInternalBehaviourDefined(out result, ErrorHandlingEnum.ThrowException);
                return result;
            }
        }

        /// <summary>
        /// Grid accessor. A failed check yields false, with the reason placed under
        /// IsInternalBehaviourDefinedGui.
        /// </summary>
        [Category("Content")]
        public bool IsInternalBehaviourDefinedGui
        {
            get
            {
                bool result;
                this.TryGetIsInternalBehaviourDefined(out result, ErrorHandlingEnum.ShowErrorInPropertyGrid);
                return result;
            }
        }

        /// <summary>
        /// Extends the base wrapper list. When the atomic type can be read, it adds entries pairing
        /// three of the type's properties with the same-named properties of this part. The test
        /// uses the public overload, so a failing check here runs in ShowErrorDialog mode, and the
        /// list then holds only the base items.
        /// </summary>
        internal override IEnumerable<Entities.EntityFoundation.Core.EntityBase.PropertyEventWrapperItem> PropertyChangedWrapperItems
        {
            get
            {
                List<PropertyEventWrapperItem> result = new List<PropertyEventWrapperItem>(base.PropertyChangedWrapperItems);

                if (this.CheckGetAtomicSoftwareComponentEntityType())
                {
                    result.Add(new PropertyEventWrapperItem(this.AtomicSoftwareComponentEntityType, "InternalBehaviours", "InternalBehaviours"));
                    result.Add(new PropertyEventWrapperItem(this.AtomicSoftwareComponentEntityType, "IsImplementationDefined", "IsImplementationDefined"));
                    result.Add(new PropertyEventWrapperItem(this.AtomicSoftwareComponentEntityType, "IsInternalBehaviourDefined", "IsInternalBehaviourDefined"));
                }

                return result;
            }
        }

        /// <summary>
        /// Shallow copy passes no copy protocol; InitializeShallowCopy then does its setup from the
        /// source part.
        /// </summary>
        public override object ShallowCopy()
        {
            AtomicSoftwareComponentPart result = new AtomicSoftwareComponentPart(this, Entities.EntityFoundation.Core.CopyKind.ShallowCopy, null);
            result.InitializeShallowCopy(this);
            return result;
        }

        /// <summary>
        /// Check, then read. On failure value is null and false is returned; in ThrowException mode
        /// the check throws before either happens.
        /// </summary>
        private bool TryGetAtomicSoftwareComponentEntityType(out AtomicSoftwareComponentType value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetAtomicSoftwareComponentEntityType(errorHandling, messages))
            {
              value = this.GetAtomicSoftwareComponentEntityType();
            }
            else
            {
              result = false;
              value = null;
            }

            return result;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool TryGetAtomicSoftwareComponentEntityType(out AtomicSoftwareComponentType value, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponentEntityType(out value, ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Same check-then-read pattern for the library reference; null on failure.
        /// </summary>
        private bool TryGetAtomicSoftwareComponentLibraryReference(out Entities.EntityFoundation.Core.ObjectReference value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetAtomicSoftwareComponentLibraryReference(errorHandling, messages))
            {
              value = this.GetAtomicSoftwareComponentLibraryReference();
            }
            else
            {
              result = false;
              value = null;
            }

            return result;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool TryGetAtomicSoftwareComponentLibraryReference(out Entities.EntityFoundation.Core.ObjectReference value, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetAtomicSoftwareComponentLibraryReference(out value, ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Checks through CheckGetInternalBehaviours, then returns the atomic type's behaviour
        /// list; the value is null on failure.
        /// </summary>
        private bool TryGetInternalBehaviours(out AtomicSoftwareComponentType.InternalBehaviourList value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetInternalBehaviours(errorHandling, messages))
            {
              value = this.GetInternalBehaviours();
            }
            else
            {
              result = false;
              value = null;
            }

            return result;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool TryGetInternalBehaviours(out AtomicSoftwareComponentType.InternalBehaviourList value, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetInternalBehaviours(out value, ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// On failure value is false, the same value a type with the flag unset gives. Example: in
        /// grid mode a part whose atomic type is null gives value false and result false, while a
        /// readable type with the flag unset gives value false and result true. Only the return
        /// value tells these cases apart.
        /// </summary>
        private bool TryGetIsImplementationDefined(out bool value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetIsImplementationDefined(errorHandling, messages))
            {
              value = this.GetIsImplementationDefined();
            }
            else
            {
              result = false;
              value = false;
            }

            return result;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool TryGetIsImplementationDefined(out bool value, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetIsImplementationDefined(out value, ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        /// <summary>
        /// Same false-on-failure pattern as TryGetIsImplementationDefined, so callers must check
        /// the return value before trusting a false.
        /// </summary>
        private bool TryGetIsInternalBehaviourDefined(out bool value, ErrorHandlingEnum errorHandling, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            bool result = true;
            if (this.CheckGetIsInternalBehaviourDefined(errorHandling, messages))
            {
              value = this.GetIsInternalBehaviourDefined();
            }
            else
            {
              result = false;
              value = false;
            }

            return result;
        }

        /// <summary>
        /// Public overload; dialog mode.
        /// </summary>
        public bool TryGetIsInternalBehaviourDefined(out bool value, params Entities.EntityFoundation.EntityMessageContainer[] messages)
        {
            return this.TryGetIsInternalBehaviourDefined(out value, ErrorHandlingEnum.ShowErrorDialog, messages);
        }

        #endregion Methods

        #endregion
    }

    #endregion AtomicSoftwareComponentPart
}
