/*
 * Represents a data element owned by a sender-receiver interface type, and exposes the generic
 * base properties DataEntityType, LibraryReference and DataOwnerType as typed accessors. Each
 * public TryGet call passes AddEntityMessage mode to a private TryGet. That method runs the
 * matching CheckGet, which runs the base check and, for entity and owner type, a subset check,
 * before the private getter reads or casts the base value. Constructors derive a default name and
 * type from the owner namespace. Subsetted roles are set up both when the element is built by a
 * constructor and when it is loaded by the ORM, but only the constructor path calls
 * MakePersistent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Projects;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;

// ReSharper disable once CheckNamespace

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements
{
    /// <summary>
    /// This class is a part of a DataElement.
    /// It contains all downward attributes and relations of a DataElement.
    /// </summary>
    [Serializable]
    [NotificationDelegation("DataElementEntityType", "DataEntityType")]
    [NotificationDelegation("DataElementLibraryReference", "LibraryReference")]
    [NotificationDelegation("DataElementOwnerType", "DataOwnerType")]
    public class DataElementPart : DataInterfaceElementPart, IDataElementPart, IScaleable
    {
        #region Dependent Properties

        /// <summary>
        /// These are the keys in PropertyErrorMessages for the three typed properties; each
        /// CheckGet method clears its key when it is called in ThrowException mode.
        /// </summary>
        private const string DataElementEntityTypePropertyName = "DataElementEntityTypeGui";
        private const string DataElementLibraryReferencePropertyName = "DataElementLibraryReferenceGui";
        private const string DataElementOwnerTypePropertyName = "DataElementOwnerTypeGui";
        #endregion //Dependent Properties

        #region Default Entity Icon

        /// <summary>
        /// Returns the Value of DataElementInformation.DefaultIcon, which is the same image the
        /// instance property DefaultImageInformation holds.
        /// </summary>
        public static Image DefaultEntityIcon
        {
            get
            {
                return DataElementInformation.DefaultIcon.Value;
            }
        }

        #endregion //Default Entity Icon


        /// <summary>
        /// Chains owner to DefaultName to DefaultType(name), so the new type carries the same
        /// generated name the element receives.
        /// </summary>
        static private DataElementType DefaultType(SenderReceiverInterfaceType owner)
        {
            return DefaultType(DefaultName(owner));
        }

        static private DataElementType DefaultType(string name)
        {
            // The second argument is passed as null; the type is created only to serve as the
            // library reference of a new element.
            return new DataElementType(name, null);
        }

        static private string DefaultName(Namespace owner)
        {
            return DefaultName(owner, null);
        }

        /// <summary>
        /// With a null proposal, the name is built from the DataElementPrefix resource; the
        /// library-reference constructor passes the referenced type's Name as the proposal.
        /// </summary>
        static private string DefaultName(Namespace owner, string proposalName)
        {
            return Namespace.CreateNewDefaultNameCIdentifier(owner, SoftwareSystemsResources.DataElementPrefix, proposalName);
        }

        /// <summary>
        /// Generates the name first, then follows the named path, which builds a fresh
        /// DataElementType of that same name.
        /// </summary>
        internal DataElementPart(SenderReceiverInterfaceType owner)
            : this(DefaultName(owner), owner)
        { }

        /// <summary>
        /// A fresh default type becomes the library reference, while the entity type stays null.
        /// </summary>
        internal DataElementPart(string name, SenderReceiverInterfaceType owner)
            : this(DefaultType(name), null, name, owner)
        { }

        /// <summary>
        /// libraryReference is dereferenced for its Name before the base constructor runs, so a
        /// null argument fails with NullReferenceException.
        /// </summary>
        internal DataElementPart(DataElementType libraryReference, SenderReceiverInterfaceType owner)
            : base(null, libraryReference, DefaultName(owner, libraryReference.Name), owner)
        {
            InitializeByConstructor();
        }

        /// <summary>
        /// Both other construction paths lead here; InitializeByConstructor runs only after the
        /// base state is set.
        /// </summary>
        private DataElementPart(DataElementType entityType, DataElementType libraryReference, string name, SenderReceiverInterfaceType owner)
            : base(entityType, libraryReference, name, owner)
        {
            InitializeByConstructor();
        }

        #region Overrides

        /// <summary>
        /// The sender-side port element is bound to this part and to the interface part that owns
        /// the port; the receiver override below does the same for the receiving side.
        /// </summary>
        protected override IPortInterfaceElement CreatePortInterfaceElementSender(SenderReceiverInterfacePart owner)
        {
            return new PortDataElementSender(this, owner);
        }

        protected override IPortInterfaceElement CreatePortInterfaceElementReceiver(SenderReceiverInterfacePart owner)
        {
            return new PortDataElementReceiver(this, owner);
        }

        protected override string CreateDefaultName(Namespace namespaceContext)
        {
            return DefaultName(namespaceContext);
        }

        public override EntityImageDictionary EntityImages
        {
            get
            {
                // Merges DataElementInformation.AllIcons into the base dictionary on every read
                // and returns the result of AddRange.
                return base.EntityImages.AddRange(DataElementInformation.AllIcons);
            }
        }

        public override System.Collections.Generic.KeyValuePair<string, System.Drawing.Image> DefaultImageInformation
        {
            get
            {
                return DataElementInformation.DefaultIcon;
            }
        }

        /// <summary>
        /// The new name must pass both the base rules and the C-identifier rules.
        /// </summary>
        internal override bool InternalCheckSetName(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = base.InternalCheckSetName(value, errorHandling, messages);
            // The non-short-circuit &= still runs the identifier check when the base check fails,
            // so messages from both checks are collected.
            ret &= InternalCheckSetNameCIdentifier(value, errorHandling, messages);

            return ret;
        }

        #endregion //Overrides

        #region base calls

        public DataElementPart(ORInitialize init)
            : base(init)
        { }

        /// <summary>
        /// The base constructor copies the state first; any CopyKind other than DeepCopy or
        /// ShallowCopy then raises ArgumentException.
        /// </summary>
        protected DataElementPart(DataElementPart source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                case CopyKind.ShallowCopy:
                    break;
                default:
                    string exMsg = $"{copyKind} is not a valid enum for CopyKind";
                    throw new ArgumentException(exMsg);
            }
        }

        #endregion //base calls

        #region GetCheck and TryGet methods

        /// <summary>
        /// The public entry point always reports problems as entity messages rather than
        /// exceptions.
        /// </summary>
        public bool CheckGetDataElementEntityType(params EntityMessageContainer[] messages)
        {
            return CheckGetDataElementEntityType(ErrorHandlingEnum.AddEntityMessage, messages);
        }

        /// <summary>
        /// Here &amp;&amp; short-circuits, so the subset check runs only when the base check
        /// passes, unlike the name check above.
        /// </summary>
        internal bool CheckGetDataElementEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // remove the already appropriate queries
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                PropertyErrorMessages.Remove(DataElementEntityTypePropertyName);
            }

            // check the base class state
            var ret = CheckGetDataEntityType(errorHandling, messages);

            // check wheter this class has something to add
            ret = ret && this.InternalCheckGetDataElementEntityType(errorHandling, messages);

            return ret;
        }

        public bool CheckGetDataElementLibraryReference(params EntityMessageContainer[] messages)
        {
            return CheckGetDataElementLibraryReference(ErrorHandlingEnum.AddEntityMessage, messages);
        }

        /// <summary>
        /// Only the base check applies, because the library reference keeps its base type
        /// ObjectReference.
        /// </summary>
        internal bool CheckGetDataElementLibraryReference(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // remove the already appropriate queries
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                PropertyErrorMessages.Remove(DataElementLibraryReferencePropertyName);
            }

            // check the base class state
            var ret = CheckGetLibraryReference(errorHandling, messages);

            // there is no need to check wheter this class has something to add
            // because there is no further test needed regarding this property in this class


            return ret;
        }

        public bool CheckGetDataElementOwnerType(params EntityMessageContainer[] messages)
        {
            return CheckGetDataElementOwnerType(ErrorHandlingEnum.AddEntityMessage, messages);
        }

        internal bool CheckGetDataElementOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // remove the already appropriate queries
            if (errorHandling == ErrorHandlingEnum.ThrowException)
            {
                PropertyErrorMessages.Remove(DataElementOwnerTypePropertyName);
            }

            // check the base class state
            var ret = CheckGetDataOwnerType(errorHandling, messages);

            // check wheter this class has something to add
            ret = ret && this.InternalCheckGetDataElementOwnerType(errorHandling, messages);

            return ret;
        }

        #endregion //GetCheck and TryGet methods

        #region Subsetted Properties

        /// <summary>
        /// The Debug properties read silently and return null whenever the matching check fails.
        /// </summary>
        [Category("Debug")]
        public DataElementType DataElementEntityType
        {
            get
            {
                DataElementType ret;
                this.TryGetDataElementEntityType(out ret, ErrorHandlingEnum.Silent);
                return ret;
            }
        }
        [Category("Debug")]
        public ObjectReference DataElementLibraryReference
        {
            get
            {
                ObjectReference ret;
                this.TryGetDataElementLibraryReference(out ret, ErrorHandlingEnum.Silent);
                return ret;
            }
        }

        /// <summary>
        /// Reads the library reference silently and casts its Target with as, so a target of any
        /// other type yields null.
        /// </summary>
        [Category("Debug")]
        public DataElementType DataElementLibraryReferenceTarget
        {
            get
            {
                ObjectReference oRef;
                this.TryGetDataElementLibraryReference(out oRef, ErrorHandlingEnum.Silent);
                return oRef.Target as DataElementType;
            }
        }
        [Category("Debug")]
        public SenderReceiverInterfaceType DataElementOwnerType
        {
            get
            {
                SenderReceiverInterfaceType ret;
                this.TryGetDataElementOwnerType(out ret, ErrorHandlingEnum.Silent);
                return ret;
            }
        }


        #endregion //Subsetted Properties

        #region Deep/Shallow Copy

        /// <summary>
        /// The copy protocol maps originals that were already copied to their copies, so a repeated
        /// or cyclic reference returns the existing copy instead of building a second one.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var ret = new DataElementPart(this, CopyKind.DeepCopy, copyProtocol);
            // The copy is initialized through the ORM path instead of InitializeByConstructor, so
            // MakePersistent is not called on it.
            ret.InitializeByORMapper();
            return ret;
        }

        #endregion //Deep/Shallow Copy

        #region Subsetted Properties ORM GetterMethods

        /// <summary>
        /// The cast is direct, not an as cast; it is reached only after
        /// CheckGetDataElementEntityType has succeeded.
        /// </summary>
        private DataElementType GetDataElementEntityType()
        {
            return (DataElementType)this.DataEntityType;
        }

        private ObjectReference GetDataElementLibraryReference()
        {
            return this.LibraryReference;
        }

        private SenderReceiverInterfaceType GetDataElementOwnerType()
        {
            return this.DataOwnerType;
        }

        #endregion //Subsetted Properties ORM GetterMethods

        #region Life Cycle Methods

        /// <summary>
        /// When a subclass is being constructed, both steps are skipped here; for an exact
        /// DataElementPart, the roles are initialized before MakePersistent is called.
        /// </summary>
        private void InitializeByConstructor()
        {
            if (GetType() == typeof(DataElementPart))
            {
                //Needs to be called in ORM constructor as well
                InitializeSubsettedRolls();
            }

            if (GetType() == typeof(DataElementPart))
            {
                MakePersistent();
            }
        }

        /// <summary>
        /// The base ORM initialization runs first, so the inherited relations exist before the
        /// subsetted roles are set up.
        /// </summary>
        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();

            if (GetType() == typeof(DataElementPart))
            {
                //Needs to be called in casting constructor as well
                InitializeSubsettedRolls();
            }

            //No MakePersistent() is allowed here!
            //Otherwise for every relation of this object a element role is created.
        }

        #endregion //Life Cycle Methods

        #region Subset Inner Callouts

        /// <summary>
        /// Passes the base value together with both property names to
        /// EntityBase.CheckGetSubsettedProperty, which decides whether DataEntityType can be read
        /// as a DataElementType; the owner-type check below works the same way for
        /// SenderReceiverInterfaceType.
        /// </summary>
        internal bool InternalCheckGetDataElementEntityType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = EntityBase.CheckGetSubsettedProperty<DataElementType>(DataEntityType, "DataEntityType", "DataElementEntityType", this, errorHandling, messages);
            return result;
        }

        internal bool InternalCheckGetDataElementOwnerType(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = EntityBase.CheckGetSubsettedProperty<SenderReceiverInterfaceType>(DataOwnerType, "DataOwnerType", "DataElementOwnerType", this, errorHandling, messages);
            return result;
        }

        #endregion //Subset Inner Callouts

        #region Shallow Copy Implementation

        /// <summary>
        /// A shallow copy uses no copy protocol and is set up from the source with
        /// InitializeShallowCopy rather than through ORM initialization.
        /// </summary>
        public override object ShallowCopy()
        {
            var ret = new DataElementPart(this, CopyKind.ShallowCopy, null);
            ret.InitializeShallowCopy(this);
            return ret;
        }

        #endregion //Shallow Copy Implementation

        #region TryGet methods

        /// <summary>
        /// On success, the value comes from the typed getter and the method returns true; on
        /// failure, the out value is null and it returns false.
        /// </summary>
        private bool TryGetDataElementEntityType(out DataElementType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = true;
            if (CheckGetDataElementEntityType(errorHandling, messages))
            {
                value = this.GetDataElementEntityType();
            }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }

        /// <summary>
        /// The public TryGet overloads fix the mode to AddEntityMessage and leave the choice of
        /// mode to internal callers.
        /// </summary>
        public bool TryGetDataElementEntityType(out DataElementType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataElementEntityType(out value, ErrorHandlingEnum.AddEntityMessage , messages);
        }

        private bool TryGetDataElementLibraryReference(out ObjectReference value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = true;
            if (CheckGetDataElementLibraryReference(errorHandling, messages))
            {
                value = this.GetDataElementLibraryReference();
            }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }

        public bool TryGetDataElementLibraryReference(out ObjectReference value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataElementLibraryReference(out value, ErrorHandlingEnum.AddEntityMessage , messages);
        }

        private bool TryGetDataElementOwnerType(out SenderReceiverInterfaceType value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var ret = true;
            if (CheckGetDataElementOwnerType(errorHandling, messages))
            {
                value = this.GetDataElementOwnerType();
            }
            else
            {
                ret = false;
                value = null;
            }
            return ret;
        }

        public bool TryGetDataElementOwnerType(out SenderReceiverInterfaceType value, params EntityMessageContainer[] messages)
        {
            return this.TryGetDataElementOwnerType(out value, ErrorHandlingEnum.AddEntityMessage , messages);
        }


        #endregion //TryGet methods
    }

}
