/*
 * Holds one integrity-check-free encryption detail of an assembly connection as a persistent value
 * element whose only own state is the cryptClass string. The string comes from a constructor
 * argument, from a linked library EncryptionDetail through library synchronization, or from
 * another instance during deep copy or shallow update. CreateNew names a new instance, links it to
 * its library element and then synchronizes, so the string is taken from the library. The same
 * field is also exposed by name through static getter and setter delegates registered in the
 * domain class info.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Implementation of class EncryptionDetailValue
    /// </summary>
    [DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    public class EncryptionDetailValue : InterfaceElementDetailValue
    {
        #region Constructors

        /// <summary>
        /// Constructor used by OR mapper
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected EncryptionDetailValue()
        {
        }

        /// <summary>
        /// Constructor used by OR mapper
        /// </summary>
        /// <param name="cryptClass"></param>
        /// <param name="associatedInterfaceElement"></param>
        [Obsolete("Only ORM purposes")]
        public EncryptionDetailValue(string cryptClass, IInterfaceElementValue associatedInterfaceElement)
            : base(associatedInterfaceElement)
        {
            // Stored as given with no check, so a null or empty value passes straight through to
            // CryptClass.
            this.cryptClass = cryptClass;
        }

        /// <summary>
        /// Constructor used by the metamodel
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="associatedInterfaceElement"></param>
        /// <param name="cryptClass"></param>
        public EncryptionDetailValue(AssemblyConnectionValue owner, string cryptClass, IInterfaceElementValue associatedInterfaceElement)
            : base(owner, associatedInterfaceElement)
        {
            this.cryptClass = cryptClass;
        }

        /// <summary>
        /// Constructor used by the metamodel
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        private EncryptionDetailValue(string name, AssemblyConnectionValue owner)
            : base(name, owner)
        {
        }
        #endregion Constructors

        #region Policy method impls
        /// <summary>
        /// Builds a value for a library element; the private constructor leaves cryptClass unset,
        /// and the synchronization step at the end is what copies it in.
        /// </summary>
        internal static EncryptionDetailValue CreateNew(AssemblyConnectionValue owner, EncryptionDetail libraryElement)
        {
            // The default name is derived from the owner and the library element's Name, with null
            // passed as the second argument.
            string name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            EncryptionDetailValue newValue = new EncryptionDetailValue(name, owner);
            // The link is set before SynchronizeFromLibrary because the getter lambda in
            // InternalSynchronizeFromLibrary casts LibraryElementLink to EncryptionDetail and
            // reads CryptClass through it.
            newValue.LibraryElementLink = libraryElement;
            newValue.SynchronizeFromLibrary();
            return newValue;
        }
        #endregion Policy method impls

        #region Properties
        /// <summary>
        /// Read-only; within this class the field is written only by the constructors, copying,
        /// library synchronization and the registered field setter, each assigning the field
        /// directly.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public string CryptClass
        {
            get
            {
                return cryptClass;
            }
        }

        #endregion Properties

        #region implementation of abstract members of base class "Namespace"
        /// <summary>
        /// <see cref="Namespace.InitializePrimitivesForCopy(Namespace)"/>
        /// </summary>
        /// <param name="source"></param>
        private void InitializePrimitivesForCopy(EncryptionDetailValue source)
        {
            // Takes the concrete type rather than overriding the Namespace version; the copy
            // constructor and ShallowEntityUpdate call it explicitly to copy the one primitive
            // field.
            cryptClass = source.cryptClass;
        }
        #endregion implementation of abstract members of base class "Namespace"

        #region implementation of abstract members of base class "BaseElement"
        /// <summary>
        /// <see cref="BaseElement.DeepCopy(ICopyProtocol)"/>
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An element already in the protocol returns its recorded copy, so an element reached
            // twice in one copy operation yields a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor sets base state and cryptClass before InitializeByORMapper runs
            // on the new element.
            EncryptionDetailValue newElement = new EncryptionDetailValue(this, copyProtocol);
            newElement.InitializeByORMapper();
            return newElement;
        }
        #endregion implementation of abstract members of base class "BaseElement"

        #region Copy-Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="EncryptionDetailValue"/> class for deep-copies
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected EncryptionDetailValue(EncryptionDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Runs after the base copy constructor has handled source and copyProtocol.
            this.InitializePrimitivesForCopy(source);
        }
        #endregion Copy-Ctor

        #region implementation of abstract members of base class "SynchronizableValueElement"
        /// <summary>
        /// <see cref="SynchronizableValueElement.ShallowEntityUpdate(BaseElement)"/>
        /// </summary>
        /// <param name="sourceEntity"></param>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            // The cast throws InvalidCastException when sourceEntity is not an
            // EncryptionDetailValue; the own field is copied before the base update runs.
            this.InitializePrimitivesForCopy((EncryptionDetailValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// <see cref="SynchronizableValueElement.InternalSynchronizeFromLibrary"/>
        /// </summary>
        /// <returns></returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // Base results come first, and the cryptClass result is appended after them.
            List<ElementCheckResult> retList = base.InternalSynchronizeFromLibrary();
            // The setter writes the field because CryptClass has no setter.
            retList.AddRange(SynchronizePrimitiveProperty<String>(
                                // PropertyGetter "CryptClass"
                                () =>
                                {
                                    return ((EncryptionDetail)this.LibraryElementLink).CryptClass;
                                },
                                // PropertySetter "CryptClass"
                                item =>
                                {
                                    this.cryptClass = item;
                                }
                            ));
            return retList;
        }
        #endregion implementation of abstract members of base class "SynchronizableValueElement"

        #region additional members
        #region implementation of "CreateDomainClassInfo"

        /// <summary>
        /// <see cref="BaseElement.CreateDomainClassInfo"/>
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // Adds this class's one primitive field to the base info, registered under the field's
            // own name.
            DomainClassInfo ret = base.CreateDomainClassInfo();
            ret.AddPrimitiveScalarFieldInfo<System.String>(
                    "cryptClass",
                    new PrimitiveScalarFieldGetter<System.String>(PrimitiveScalarFieldGetter_cryptClass),
                    new PrimitiveScalarFieldSetter<System.String>(PrimitiveScalarFieldSetter_cryptClass));
            return ret;
        }
        /// <summary>
        /// Static accessors receive the element as an argument, so one delegate pair serves every
        /// instance; the cast throws for any other element type.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_cryptClass(IBaseElement item)
        {
            return ((EncryptionDetailValue)item).cryptClass;
        }
        private static void PrimitiveScalarFieldSetter_cryptClass(IBaseElement item, string value)
        {
            ((EncryptionDetailValue)item).cryptClass = value;
        }
        #endregion implementation of "CreateDomainClassInfo"

    #region ORMapped Fields

        private string cryptClass;

    #endregion ORMapped Fields

    #region Static members
        private static DomainClassInfo staticClassInfo;

    #endregion Static members
        #endregion additional members
    }
}
