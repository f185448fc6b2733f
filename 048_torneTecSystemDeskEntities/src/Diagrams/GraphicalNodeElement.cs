#region Using directives

using System;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;
using torneTec.SystemDesk.Entities.Diagrams.Exceptions;
using Assert = torneTec.SystemDesk.Core.DoAssert;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

#endregion // Using directives

namespace torneTec.SystemDesk.Entities.Diagrams
{
    /// <summary>Graphical representation for <see cref="NamedEntity" />.</summary>
    /// <seealso cref="GraphicalElement" />
    /// <seealso cref="GraphicalTextNotice" />
    /// <seealso cref="GraphicalConnection" />
    [Serializable]
    public abstract partial class GraphicalNodeElement : GraphicalElement, IContainsPropertyNoticeInformation
    {
        /// <summary>
        /// Keys under which property errors are stored in PropertyErrorMessages. Each must match
        /// the name of the matching Gui property, because the MessageService path removes and
        /// appends messages by these keys and the target entity is indexed by the same key when its
        /// errors are copied over.
        /// </summary>
        private const string AuthorPropertyName = "AuthorGui";
        private const string DescriptionPropertyName = "DescriptionGui";
        private const string NamePropertyName = "NameGui";
        private const string NamespacePropertyName = "NamespaceGui";
        private const string QualifiedNamePropertyName = "QualifiedNameGui";
        private const string TechnicalEntityPropertyName = "TechnicalEntityGui";
        private const string TextNoticesPropertyName = "TextNoticesGui";

        #region Fields

        /// <summary>
        /// Reference to the linked NamedEntity. Author, Description, Name, Namespace and
        /// QualifiedName are never stored here; every one of them is read from and written to the
        /// target of this reference.
        /// </summary>
        ObjectReference technicalEntity;
        TextNoticeCollection textNotices;

        /// <summary>
        /// Not serialized, so after deserialization this field is null until something assigns it
        /// again. Only the field initializer sets it, and that runs for constructed objects only.
        /// </summary>
        [NonSerialized]
        [Browsable(false)]
        ObjectReference auxiliaryTechnicalEntity =
            ObjectReference.CreateTemporaryReference((IIdentifiable)null);

        #endregion // Fields

        #region CTor

        /// <summary>Default constructor.</summary>
        /// <param name="position">Position of graphical object.</param>
        /// <param name="owner">Owning object. Used is <see cref="Owner" /> (if it's not <code>null </code>).<br />Default: Software architecture of the running application.</param>
        /// <seealso cref="ActiveArchitecture" />
        /// <seealso cref="GlobalModificationHandler" />
        internal
            GraphicalNodeElement(PointF position, HierarchicallyEntity owner)
                : base(position, owner)
        {
            // needs to placed at the most derived constructor!
            this.InitializeByConstructor();
        }

        /// <summary>
        /// Copy constructor that takes a position over from the source. The new node gets a
        /// temporary reference to the same technical entity, not a copy of that entity.
        /// </summary>
        internal GraphicalNodeElement(GraphicalNodeElement originalObject)
            : base(originalObject)
        {
            // The base constructor has already dereferenced originalObject by the time this line
            // runs, so a null argument can fail in the base before this assertion is reached.
            Assert.IfArgumentNull(originalObject, "originalObject");

            // needs to placed at the most derived constructor!
            this.InitializeByConstructor();

            // This must come after InitializeByConstructor. Initialize replaces technicalEntity
            // with a fresh empty reference, so an Update made earlier would be lost.
            TechnicalEntity.Update(
                ObjectReference.CreateTemporaryReference(
                    originalObject.TechnicalEntityTarget));
            // The auxiliary reference is copied only when the source's target can be resolved;
            // otherwise the copy keeps its own empty temporary reference.
            if (null != originalObject.AuxiliaryTechnicalEntity
                && originalObject.AuxiliaryTechnicalEntity.CheckGetTarget())
            {
                AuxiliaryTechnicalEntity.Update(
                    ObjectReference.CreateTemporaryReference(
                        originalObject.AuxiliaryTechnicalEntity.Target));
            }
        }

        /// <summary>
        /// Same as the constructor above, but moves the copy by offset; the base applies the
        /// offset.
        /// </summary>
        internal GraphicalNodeElement(GraphicalNodeElement originalObject, PointF offset)
            : base(originalObject, offset)
        {
            Assert.IfArgumentNull(originalObject, "originalObject");

            // needs to placed at the most derived constructor!
            this.InitializeByConstructor();

            // As in the constructor above, this has to follow InitializeByConstructor or the fresh
            // reference would overwrite it.
            TechnicalEntity.Update(
                ObjectReference.CreateTemporaryReference(
                    originalObject.TechnicalEntityTarget));
            if (null != originalObject.AuxiliaryTechnicalEntity
                && originalObject.AuxiliaryTechnicalEntity.CheckGetTarget())
            {
                AuxiliaryTechnicalEntity.Update(
                    ObjectReference.CreateTemporaryReference(
                        originalObject.AuxiliaryTechnicalEntity.Target));
            }
        }

        #endregion // CTor

        #region Methods

        /// <summary>Default initialization method.</summary>
        private
            void Initialize()
        {
            // The reference is typed to NamedEntity, so only NamedEntity targets are expected.
            // Every node starts out unlinked, and the text-note list starts out empty and owned by
            // this node.
            technicalEntity = new ObjectReference(null, typeof(NamedEntity));
            textNotices = new TextNoticeCollection(this);
        }

        [Browsable(false)]
        internal ObjectReference AuxiliaryTechnicalEntity
        {
            get { return auxiliaryTechnicalEntity; }
        }

        /// <summary>Returns a string that represents this object.</summary>
        /// <returns>String that represents this object.</returns>
        /// <remarks>
        /// The information content depends on the derived class.
        /// In more detail: the <see cref="Name" /> of the object is used an default.
        /// If this information is not available the type of the object is used.
        /// </remarks>
        /// <seealso cref="Name" />
        /// <seealso cref="IdentifiableObject.Type" />
        public override string ToString()
        {
            // All three checks run in DefaultHandling mode, and their order matters: CheckGetName
            // dereferences TechnicalEntityTarget. When the link is missing, the type name is
            // returned instead of Name.
            if ((true == CheckGetTechnicalEntity()
                && true == TechnicalEntity.IsAlive)
                && (true == CheckGetName()))
            {
                return Name;
            }
            else
            {
                return GetType().ToString();
            }
        }

        /// <summary>
        /// Deletes every text note and returns true only if each deletion succeeded. The loop does
        /// not stop at the first failure, so later notes are still attempted.
        /// </summary>
        internal
            bool RemoveTextNotices()
        {
            bool RemoveTextNotices = true;
            // The notes are first copied into a snapshot, because DeleteTextNotice removes items
            // from the live collection and removing during a foreach over that same collection
            // would break the loop.
            ArrayList textNotices_ = new ArrayList(TextNotices);

            foreach (GraphicalTextNotice gtn in textNotices_)
            {
                RemoveTextNotices &= TextNotices.DeleteTextNotice(gtn);
            }
            return RemoveTextNotices;
        }

        #endregion // Methods

        #region Initializer-CTor

        /// <summary>
        /// CTor required by the o/r-mapper for instantiating
        /// persistent graphical node elements.
        /// </summary>
        /// <param name="init">
        /// Initialization information
        /// <paramref name="init" /> required by the o/r-mapper.
        /// </param>
        public
            GraphicalNodeElement(ORInitialize init)
            : base(init)
        {
            // The O/R-mapper path runs only Initialize here; InternalInitialize runs later in
            // InitializeByORMapper, once the persisted state has been loaded.
            this.Initialize();
        }

        #endregion // Initializer-CTor

        #region Copy-CTor

        /// <summary>Copy-CTor.</summary>
        /// <param name="source">Source object to be copied.</param>
        /// <param name="copyKind">
        /// <see cref="CopyKind" /> of this copy operation.
        /// See <see cref="VisitableSystemElement.Clone" /> for further documentation.
        /// </param>
        /// <param name="copyProtocol">
        /// <see cref="ICopyProtocol" /> to be used for copy operation..
        /// <paramref name="copyProtocol" /> shouldn't be <code>null </code>.<br />
        /// Value <value>0</value> indicades that all the source's owned entities are to be
        /// copied into the new object. If no value is indidcated all the source's components
        /// are copied during a copy operation. However, only a <see cref="CopyKind" />.<see cref="DeepCopy" />
        /// supports the usage of <see cref="CopyComponentFlags" />.
        /// See <see cref="VisitableSystemElement.Clone" /> for further documentation.
        /// (optional)
        /// </param>
        protected
            GraphicalNodeElement(
                GraphicalNodeElement source,
                CopyKind copyKind,
                ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            // A deep copy passes copyProtocol down, so objects that are shared are copied only
            // once. A shallow copy shares the targets through ShallowCopy. Any other CopyKind
            // throws before owner updating runs.
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.textNotices = source.textNotices.DeepCopy(copyProtocol) as TextNoticeCollection;
                    technicalEntity = source.technicalEntity.DeepCopy(copyProtocol) as ObjectReference;

                    InitializeForDeepCopy(source, copyProtocol);
                    break;

                case CopyKind.ShallowCopy:
                    this.textNotices = source.textNotices.ShallowCopy() as TextNoticeCollection;
                    technicalEntity = source.technicalEntity.ShallowCopy() as ObjectReference;

                    InitializeForShallowCopy(source);
                    break;

                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }

            // Runs for both copy kinds, after technicalEntity has been replaced, so the copied
            // reference is re-owned by this new node.
            UpdateOwnerAfterCopy(technicalEntity);
        }
        #endregion // Copy-CTor

        #region Properties

        #region Author
        /// <summary>
        /// Gets the author identifier. Name of the person responsible for the author of the object.
        /// </summary>
        /// <value>
        /// Name of the person responsible for the author of the object, if accessible.
        /// Otherwise, throws an exception.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: <see cref="TechnicalEntity" /> is <code>null </code> or the object which is referenced
        /// by <see cref="TechnicalEntity" /> isn't alive.<br />
        /// or<br />
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckAuthor(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        /// <seealso cref="TechnicalEntity" />
        public
            string Author
        {
            // Uses ExceptionFree handling, so an unresolvable link throws
            // PropertyNotAvailableException instead of returning null.
            get
            {
                string Author = null;

                this.TryGetAuthor(out Author, ErrorHandlingEnum.ExceptionFree);

                return Author;
            }
            set
            {
                this.TrySetAuthor(value, ErrorHandlingEnum.ExceptionFree);
            }
        }

        [GlobalizedCategory("General")]
        ///<summary>
        /// Gets the author identifier. Name of the person responsible for the author of the object.
        /// </summary>
        /// <value>
        /// Name of the person responsible for the author of the object, the null reference if
        /// accessible.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        public
            string AuthorGui
        {
            // MessageService handling: on failure it records a message under AuthorGui and returns
            // null instead of throwing. This is the variant used by property grids.
            get
            {
                string Author = null;

                this.TryGetAuthor(out Author, ErrorHandlingEnum.MessageService);

                return Author;
            }
            set
            {
                TrySetAuthor(value, ErrorHandlingEnum.MessageService);
            }
        }

        private
            bool CheckAuthor(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // Shared guard for Author. The link must pass its own checks and its target must
            // resolve. When this fails in ExceptionFree mode, the method throws rather than
            // returning false.
            bool Result = this.CheckGetTechnicalEntity(errorHandling, messages);

            #region TechnicalEntity...
            if (false == Result)
            {
                return false;
            }
            if (null == TechnicalEntity || false == TechnicalEntity.CheckGetTarget())
            {
                Result = false;
                string ErrorProviderString;

                // DefaultHandling matches neither case, so in that mode the method only returns
                // false, plus the optional message below.
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        {
                            throw new PropertyNotAvailableException("Author", "TechnicalEntity");
                        }

                    case ErrorHandlingEnum.ErrorProvider:
                        {
                            ErrorProviderString = String.Format(
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                                "Author");
                            this.PropertyErrorMessages.Append(AuthorPropertyName, ErrorProviderString);

                            break;
                        }
                }

                // Only the first message container receives the error; any further containers are
                // ignored.
                if (null != messages && 0 < messages.Length)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Author", "TechnicalEntity"));
                }
            }
            #endregion // TechnicalEntity...

            #region (InternalCheckAuthor...(...))

            Result = Result
                && this.InternalCheckAuthor(errorHandling, messages);

            #endregion // (InternalCheckAuthor...(...))

            return Result;
        }
        #endregion // Author

        #region Description
        /// <summary>
        /// Gets the description. A description of the object.
        /// </summary>
        /// <value>
        /// A description of the object, if accessible.
        /// Otherwise, throws an exception.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: <see cref="TechnicalEntity" /> is <code>null </code> or the object which is referenced
        /// by <see cref="TechnicalEntity" /> isn't alive.<br />
        /// or<br />
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckDescription(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        /// <seealso cref="TechnicalEntity" />
        [Category("Debug")]
        public
            string Description
        {
            get
            {
                string Description = null;

                this.TryGetDescription(out Description, ErrorHandlingEnum.ExceptionFree);

                return Description;
            }
            set
            {
                this.TrySetDescription(value, ErrorHandlingEnum.ExceptionFree);
            }
        }

        [GlobalizedCategory("General")]
        ///<summary>
        /// Gets the description. A description of the object.
        /// </summary>
        /// <value>
        /// A description of the object, the null reference if
        /// accessible.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        public
            string DescriptionGui
        {
            get
            {
                string Description = null;

                this.TryGetDescription(out Description, ErrorHandlingEnum.MessageService);

                return Description;
            }
            set
            {
                TrySetDescription(value, ErrorHandlingEnum.MessageService);
            }
        }

        private
            bool CheckDescription(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // Same guard as CheckAuthor, applied to Description.
            bool Result = this.CheckGetTechnicalEntity(errorHandling, messages);

            #region TechnicalEntity...
            if (false == Result)
            {
                return false;
            }
            if (null == TechnicalEntity || false == TechnicalEntity.CheckGetTarget())
            {
                Result = false;
                string ErrorProviderString;

                // DefaultHandling neither throws nor logs here; it only returns false.
                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        {
                            throw new PropertyNotAvailableException("Description", "TechnicalEntity");
                        }

                    case ErrorHandlingEnum.ErrorProvider:
                        {
                            ErrorProviderString = String.Format(
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                                "Description");
                            this.PropertyErrorMessages.Append(DescriptionPropertyName, ErrorProviderString);

                            break;
                        }
                }

                if (null != messages && 0 < messages.Length)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Description", "TechnicalEntity"));
                }
            }
            #endregion // TechnicalEntity...

            #region (InternalCheckDescription...(...))

            Result = Result
                && this.InternalCheckDescription(errorHandling, messages);

            #endregion // (InternalCheckDescription...(...))

            return Result;
        }
        #endregion // Description

        #region Name
        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// Name of the object, if accessible.
        /// Otherwise, throws an exception.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: <see cref="TechnicalEntity" /> is <code>null </code> or the object which is referenced
        /// by <see cref="TechnicalEntity" /> isn't alive.<br />
        /// or<br />
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckName(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        /// <seealso cref="TechnicalEntity" />
        [Category("Debug")]
        public
            string Name
        {
            get
            {
                string Name = null;

                this.TryGetName(out Name, ErrorHandlingEnum.ExceptionFree);

                return Name;
            }
            set
            {
                this.TrySetName(value, ErrorHandlingEnum.ExceptionFree);
            }
        }

        [GlobalizedCategory("General")]
        ///<summary>
        /// Gets the name.
        /// </summary>
        /// <value>
        /// Name of the object, the null reference if
        /// accessible.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        public
            string NameGui
        {
            get
            {
                string Name = null;

                this.TryGetName(out Name, ErrorHandlingEnum.MessageService);

                return Name;
            }
            set
            {
                TrySetName(value, ErrorHandlingEnum.MessageService);
            }
        }

        private
            bool CheckName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // Same guard as CheckAuthor, applied to Name. CheckGetName depends on this guard
            // before it dereferences TechnicalEntityTarget.
            bool Result = this.CheckGetTechnicalEntity(errorHandling, messages);

            #region TechnicalEntity...
            if (false == Result)
            {
                return false;
            }
            if (null == TechnicalEntity || false == TechnicalEntity.CheckGetTarget())
            {
                Result = false;
                string ErrorProviderString;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        {
                            throw new PropertyNotAvailableException("Name", "TechnicalEntity");
                        }

                    case ErrorHandlingEnum.ErrorProvider:
                        {
                            ErrorProviderString = String.Format(
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                                "Name");
                            this.PropertyErrorMessages.Append(NamePropertyName, ErrorProviderString);

                            break;
                        }
                }

                if (null != messages && 0 < messages.Length)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Name", "TechnicalEntity"));
                }
            }
            #endregion // TechnicalEntity...

            #region (InternalCheckName...(...))

            Result = Result
                && this.InternalCheckName(errorHandling, messages);

            #endregion // (InternalCheckName...(...))

            return Result;
        }
        #endregion // Name

        #region Namespace
        /// <summary>
        /// Gets the namespace. Namespace of the object.
        /// If there's no name space for the object <code>null </code> is returned.
        /// </summary>
        /// <value>
        /// Namespace of the object. Returns <code>null </code> if name isn't inside a name space.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: <see cref="TechnicalEntity" /> is <code>null </code> or the object which is referenced
        /// by <see cref="TechnicalEntity" /> isn't alive.<br />
        /// or<br />
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckNamespace(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        /// <seealso cref="TechnicalEntity" />
        [Category("Debug")]
        public
            Namespace Namespace
        {
            get
            {
                Namespace Namespace = null;

                this.TryGetNamespace(out Namespace, ErrorHandlingEnum.ExceptionFree);

                return Namespace;
            }
        }

        ///<summary>
        /// Gets the namespace. Namespace of the object.
        /// If there's no name space for the object <code>null </code> is returned.
        /// </summary>
        /// <value>
        /// Namespace of the object. Returns <code>null </code> if name isn't inside a name space, the null reference if
        /// accessible.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        [Category("General")]
        public
            Namespace NamespaceGui
        {
            get
            {
                Namespace Namespace = null;

                this.TryGetNamespace(out Namespace, ErrorHandlingEnum.MessageService);

                return Namespace;
            }
        }

        private
            bool CheckNamespace(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // Same guard as CheckAuthor, applied to Namespace.
            bool Result = this.CheckGetTechnicalEntity(errorHandling, messages);

            #region TechnicalEntity...
            if (false == Result)
            {
                return false;
            }
            if (null == TechnicalEntity || false == TechnicalEntity.CheckGetTarget())
            {
                Result = false;
                string ErrorProviderString;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        {
                            throw new PropertyNotAvailableException("Namespace", "TechnicalEntity");
                        }

                    case ErrorHandlingEnum.ErrorProvider:
                        {
                            ErrorProviderString = String.Format(
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                                "Namespace");
                            this.PropertyErrorMessages.Append(NamespacePropertyName, ErrorProviderString);

                            break;
                        }
                }

                if (null != messages && 0 < messages.Length)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("Namespace", "TechnicalEntity"));
                }
            }
            #endregion // TechnicalEntity...

            #region (InternalCheckNamespace...(...))

            Result = Result
                && this.InternalCheckNamespace(errorHandling, messages);

            #endregion // (InternalCheckNamespace...(...))

            return Result;
        }
        #endregion // Namespace

        #region QualifiedName
        /// <summary>
        /// Gets the qualified name of the object.
        /// The qualified name is the concatenation of <see cref="Namespace" /> and
        /// <see cref="Name" /> separated by a delimiter string.
        /// The delimiter currently is: <code>"::"</code>
        /// </summary>
        /// <value>
        /// The qualified name of the object of the object.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: <see cref="TechnicalEntity" /> is <code>null </code> or the object which is referenced
        /// by <see cref="TechnicalEntity" /> isn't alive.<br />
        /// or<br />
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckQualifiedName(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        [Category("Debug")]
        public
            Pathname QualifiedName
        {
            get
            {
                Pathname QualifiedName = null;

                this.TryGetQualifiedName(out QualifiedName, ErrorHandlingEnum.ExceptionFree);

                return QualifiedName;
            }
        }

        [Category("General")]
        ///<summary>
        /// Gets the qualified name of the object.
        /// The qualified name is the concatenation of <see cref="Namespace" /> and
        /// <see cref="Name" /> separated by a delimiter string.
        /// The delimiter currently is: <code>"::"</code>
        /// </summary>
        /// <value>
        /// The qualified name of the object if accessible, the null reference otherwise.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        public
            Pathname QualifiedNameGui
        {
            get
            {
                Pathname QualifiedName = null;

                this.TryGetQualifiedName(out QualifiedName, ErrorHandlingEnum.MessageService);

                return QualifiedName;
            }
        }

        private
            bool CheckQualifiedName(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // Same guard as CheckAuthor, applied to QualifiedName.
            bool Result = this.CheckGetTechnicalEntity(errorHandling, messages);

            #region TechnicalEntity...
            if (false == Result)
            {
                return false;
            }
            if (null == TechnicalEntity || false == TechnicalEntity.CheckGetTarget())
            {
                Result = false;
                string ErrorProviderString;

                switch (errorHandling)
                {
                    case ErrorHandlingEnum.Exception:
                        {
                            throw new PropertyNotAvailableException("QualifiedName", "TechnicalEntity");
                        }

                    case ErrorHandlingEnum.ErrorProvider:
                        {
                            ErrorProviderString = String.Format(
                                EntityFoundationProperties.EntityFoundationResources.PropertyNotAvailableErrorProviderString,
                                "QualifiedName");
                            this.PropertyErrorMessages.Append(QualifiedNamePropertyName, ErrorProviderString);

                            break;
                        }
                }

                if (null != messages && 0 < messages.Length)
                {
                    messages[0].AddMessage(new PropertyNotAvailableErrorMessage("QualifiedName", "TechnicalEntity"));
                }
            }
            #endregion // TechnicalEntity...

            #region (InternalCheckQualifiedName...(...))

            Result = Result
                && this.InternalCheckQualifiedName(errorHandling, messages);

            #endregion // (InternalCheckQualifiedName...(...))

            return Result;
        }
        #endregion // QualifiedName

        #region TechnicalEntity
        public virtual
            ObjectReference TechnicalEntity
        {
            get
            {
                // The getter uses ExceptionFree, but CheckTechnicalEntity fails only if its
                // internal hook does, so in practice this returns the stored reference, which may
                // have no live target.
                ObjectReference TechnicalEntity = null;

                this.TryGetTechnicalEntity(out TechnicalEntity, ErrorHandlingEnum.ExceptionFree);

                return TechnicalEntity;
            }

            // The setter is guarded by CheckIsWriteable; in ExceptionFree mode a node that is not
            // writable may throw instead of being silently left unchanged.
            internal set
            {
                this.TrySetTechnicalEntity(value, ErrorHandlingEnum.ExceptionFree);
            }
        }

        ///<summary>
        /// Gets the target object of <see cref="TechnicalEntity" />.
        /// </summary>
        /// <value>
        /// The target object of <code>TechnicalEntity</code> or <code>null</code>
        /// if the property reference isn't resolvable.
        /// </value>
        /// <exception cref="TechnicalEntity" />
        public virtual NamedEntity TechnicalEntityTarget
        {
            get
            {
                ObjectReference TechnicalEntityReference;
                // Only the reference check runs here, not a liveness check. If the target cannot
                // be resolved, Target is expected to yield null, and the 'as' cast also turns a
                // non-NamedEntity into null.
                this.TryGetTechnicalEntity(out TechnicalEntityReference, ErrorHandlingEnum.ExceptionFree);

                return TechnicalEntityReference.Target as NamedEntity;
            }
        }

        private
            bool CheckTechnicalEntity(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            // The TechnicalEntity and TextNotices checks start out true and depend only on their
            // internal hooks, so they never test liveness themselves.
            bool Result = true;

            #region (InternalCheckTechnicalEntity...(...))
            Result = Result
                && this.InternalCheckTechnicalEntity(errorHandling, messages);
            #endregion // (InternalCheckTechnicalEntity...(...))

            return Result;
        }
        #endregion // TechnicalEntity

        #region TextNotices
        [Category("Debug")]
        public
            IReadOnlyTextNoticeCollection TextNotices
        {
            // Returns a read-only view; additions and deletions go through the
            // TextNoticeCollection methods, which check writability.
            get
            {
                IReadOnlyTextNoticeCollection TextNotices;

                this.TryGetTextNotices(out TextNotices, ErrorHandlingEnum.ExceptionFree);

                return TextNotices;
            }
        }

        [Category("Content")]
        ///<summary>
        /// Gets the notes to the object.
        /// </summary>
        /// <value>
        /// The notes of the object, if accessible.
        /// Otherwise, throws an exception.
        /// </value>
        /// <exception cref="PropertyNotAvailableException">
        /// Condition: Dynamic errors occur
        /// <see cref="InternalCheckTextNotices(ErrorHandlingEnum, EntityMessageContainer[])" />
        /// </exception>
        public
            IReadOnlyTextNoticeCollection TextNoticesGui
        {
            get
            {
                IReadOnlyTextNoticeCollection TextNotices;

                this.TryGetTextNotices(out TextNotices, ErrorHandlingEnum.MessageService);

                return TextNotices;
            }
        }

        private
            bool CheckTextNotices(
                ErrorHandlingEnum errorHandling,
                params EntityMessageContainer[] messages)
        {
            bool Result = true;

            #region (InternalCheckTextNotices...(...))

            Result = Result
                && this.InternalCheckTextNotices(errorHandling, messages);

            #endregion // (InternalCheckTextNotices...(...))

            return Result;
        }
        #endregion // TextNotices
        #endregion // Properties
    }
}
