#region imports

using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

#endregion

namespace torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas
{
    /// <summary>
    /// Represents the SwAddrMethod value.
    /// </summary>
    /// <remarks>
    /// Represents the SwAddrMethod value.
    /// </remarks>
    [ContextID(101, 720, 326)]
    [DomainClassInfo]
    [ElementTypeName("SwAddrMethod")]
    [StandardIcon(typeof(SoftwareSystemsResources), "_031062_16")]
    [Telerik.OpenAccess.Persistent]
    public class SwAddrMethodValue : SynchronizableValueElement, Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable
    {
        #region Fields
        /// <summary>
        /// The static domain class info
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        /// <summary>
        /// Number of managed fields inherited from the base class.
        /// </summary>
        private static readonly int OpenAccessEnhancedInheritedFieldCount;

        /// <summary>
        /// Number of slots of this class.
        /// </summary>
        private static readonly int OpenAccessEnhancedSlotCount;

        #endregion

        #region Constructors

        /// <summary>
        /// Initializes a new instance of the <see cref="SwAddrMethodValue" /> class.
        /// Needed for ORM
        /// </summary>
        [System.Obsolete("Only ORM purposes")]
        protected SwAddrMethodValue()
        { 
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwAddrMethodValue" /> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public SwAddrMethodValue(Namespace owner)
            : this(Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.SwAddrMethodPrefix), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwAddrMethodValue" /> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param> 
        public SwAddrMethodValue(string name, Namespace owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="SwAddrMethodValue" /> class.
        /// </summary>
        protected SwAddrMethodValue(SwAddrMethodValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        internal static SwAddrMethodValue CreateNew(Namespace owner, SwAddrMethod libraryElement)
        {
            SwAddrMethodValue createObject = new SwAddrMethodValue(owner);
            // The library element's name overrides the generated default name, and it is set
            // before the link so that synchronisation starts from it.
            createObject.Name = libraryElement.Name; //use library name as default name for new object

            //connect value to library element
            createObject.LibraryElementLink = libraryElement;

            //synchronize to data of library data
            createObject.SynchronizeFromLibrary();

            // The link is set before SynchronizeFromLibrary, which needs it to pull name, author,
            // description and custom attributes from the library element.
            return createObject;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets a value indicating whether SwAddrMethodValue should be visible as singular entity (not within a parent) in object trees. Getter-only.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is browsable entity; otherwise, <c>false</c>.
        /// </value>
        [Category("Debug")]
        [UncheckedGetter]
        public override bool IsBrowsableEntity
        {
            get { return true; }
        }

        #endregion

        #region Methods
        #region public
        #region IClonable implementation

        /// <summary>
        /// Deeps the copy.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>A copy of the current data object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returning the instance already recorded keeps shared references pointing to one copy
            // and prevents endless recursion on cyclic graphs.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            var copyObject = new SwAddrMethodValue(this, copyProtocol);
            // The copy is initialised through the same ORM path as loaded objects before it is
            // returned.
            copyObject.InitializeByORMapper();
            return copyObject;
        }

        #endregion
        #endregion
        #region not public

        /// <summary>
        /// Synchronizes to library. Offers possibility to change the internal sync rules by changing the object structure.
        /// </summary>
        /// <returns>
        /// Collection for error messages.
        /// </returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> errorMessages = base.InternalSynchronizeFromLibrary();
            // Name, author, description and custom attributes are pulled only when a library link
            // exists and the base synchronisation produced no errors, so a base failure leaves
            // them unchanged.
            if (this.LibraryLinkStatus != LibraryLinkStatusEnum.None && errorMessages.Count == 0)
            {
                errorMessages.AddRange(this.SynchronizeNameAuthorDescription());
                errorMessages.AddRange(this.SynchronizeCustomAttributes());
            }
            return errorMessages;
        }
        #region ORM Mapper code

        /// <summary>
        /// Gets a value indicating whether this instance is type only synchronized.
        /// </summary>
        /// <value>
        /// <c>true</c> if this instance is type only synchronized; otherwise, <c>false</c>.
        /// </value>
        [UncheckedGetter]
        public sealed override bool IsTypeOnlySynchronized
        {
            get
            {
                // This value counts as type-only synchronised when it has its own non-empty
                // library link and its owner is not a synchronisable value with a non-empty link
                // of its own.
                if (this.LibraryElementLink != null &&
                    !this.LibraryElementLink.IsEmpty)
                {
                    SynchronizableValueElement syncOwner = Owner as SynchronizableValueElement;
                    if (syncOwner == null ||
                        syncOwner.LibraryElementLink == null ||
                        syncOwner.LibraryElementLink.IsEmpty)
                    {
                        return true;
                    }
                }

                return false;
            }
        }
        #region type info

        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        /// <returns>
        /// The created domain class info
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            
            return result;
        }

        #endregion

        #region contructors

        /// <summary>
        /// ORM Replace field mediator.
        /// </summary>
        /// <param name="i">The field index.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedReplaceField(int i)
        {
            // The class adds no persistent fields, so every index falls through to the base class.
            switch (i - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                break;
            }
            base.OpenAccessEnhancedReplaceField(i);
        }

        /// <summary>
        /// ORM Field update mediator.
        /// </summary>
        /// <param name="i">The field index.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedProvideField(int i)
        {
            switch (i - OpenAccessEnhancedInheritedFieldCount)
            {
                default:
                break;
            }
            base.OpenAccessEnhancedProvideField(i);
        }

        /// <summary>
        /// ORM Field copy mediator.
        /// </summary>
        /// <param name="i">The field index.</param>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override void OpenAccessEnhancedCopyField(int i)
        {
        }

        /// <summary>
        /// ORM static constructor
        /// </summary>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        static SwAddrMethodValue()
        {
            OpenAccessEnhancedSlotCount = 0;
            // The inherited field count must be read from the base before registration, since
            // field indices for this class are offset by it.
            OpenAccessEnhancedInheritedFieldCount = SynchronizableValueElement.OpenAccessEnhancedGetManagedFieldCount();
            System.Reflection.FieldInfo[] fiBaseFields = new System.Reflection.FieldInfo[0];
            System.Type baseType = typeof(SynchronizableValueElement);
            // Registration uses an empty field array because the class adds no persistent fields;
            // the protected ORM constructor supplies the prototype instance.
            Telerik.OpenAccess.RT.PersistentClassesRegistry.RegisterType(typeof(SwAddrMethodValue), fiBaseFields, baseType, new SwAddrMethodValue());
        }

        /// <summary>
        /// Get cound of managed fields.
        /// </summary>
        /// <returns>
        /// The managed fields count.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public static int OpenAccessEnhancedGetManagedFieldCount()
        {
            // With no fields of its own, the managed count equals the inherited count.
            return 0 + OpenAccessEnhancedInheritedFieldCount;
        }

        /// <summary>
        /// ORM New instance constructor for field replacement at once.
        /// </summary>
        /// <param name="sm">The set of ORM callbacks.</param>
        /// <param name="x">Integer value of field index.</param>
        /// <returns>
        /// The persistence capable.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm, object x)
        {
            SwAddrMethodValue newInstance = new SwAddrMethodValue();
            // The state manager is attached first and the flags set after it; the new instance
            // comes from the ORM-only constructor.
            newInstance.OpenAccessEnhancedReplaceStateManager(sm);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// ORM New instance constructor for fields replacement.
        /// </summary>
        /// <param name="sm">The set of ORM callbacks.</param>
        /// <returns>
        /// The persistence capable.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        public override Telerik.OpenAccess.SPI.dataobjects.PersistenceCapable OpenAccessEnhancedNewInstance(Telerik.OpenAccess.SPI.dataobjects.StateManager sm)
        {
            SwAddrMethodValue newInstance = new SwAddrMethodValue();
            newInstance.OpenAccessEnhancedReplaceStateManager(sm);
            newInstance.OpenAccessEnhancedReplaceFlags();
            return newInstance;
        }

        /// <summary>
        /// Shallow copy constructor mediator.
        /// </summary>
        /// <returns>
        /// The memberwise clone.
        /// </returns>
        [System.ComponentModel.EditorBrowsable(EditorBrowsableState.Never)]
        protected override object OpenAccessEnhancedMemberwiseClone()
        {
            SwAddrMethodValue memberwiseClone = (SwAddrMethodValue)base.OpenAccessEnhancedMemberwiseClone();
            return memberwiseClone;
        }
        #endregion

        #endregion

        #endregion
        #endregion
    }
}
