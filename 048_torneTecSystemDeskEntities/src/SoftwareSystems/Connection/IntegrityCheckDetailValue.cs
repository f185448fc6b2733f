/*
 * Holds one integrity check detail of an assembly connection as a persistent value element whose
 * only own state is the integrityClass string. That string is set from a constructor argument,
 * from a linked library IntegrityCheckDetail during library synchronization, or from a source
 * instance during deep copy or shallow update. CreateNew gives a new instance a default name,
 * links it to its library element and only then synchronizes, which fills integrityClass from the
 * library. Static getter and setter delegates registered in the domain class info give access to
 * the same field by name.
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
    /// Implementation of class IntegrityCheckDetailValue
    /// </summary>
    [DomainClassInfo]
    [Serializable]
    [Telerik.OpenAccess.Persistent]
    public class IntegrityCheckDetailValue : InterfaceElementDetailValue
    {
        #region Constructors

        /// <summary>
        /// Constructor used by OR mapper
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected IntegrityCheckDetailValue()
        {
        }

        /// <summary>
        /// Constructor used by OR mapper
        /// </summary>
        /// <param name="integrityClass"></param>
        /// <param name="associatedInterfaceElement"></param>
        [Obsolete("Only ORM purposes")]
        public IntegrityCheckDetailValue(string integrityClass, IInterfaceElementValue associatedInterfaceElement)
            : base(associatedInterfaceElement)
        {
            // Assigned without validation, so null or an empty string reaches IntegrityClass
            // unchanged.
            this.integrityClass = integrityClass;
        }

        /// <summary>
        /// Constructor used by the metamodel
        /// </summary>
        /// <param name="owner"></param>
        /// <param name="integrityClass"></param>
        /// <param name="associatedInterfaceElement"></param>
        public IntegrityCheckDetailValue(AssemblyConnectionValue owner, string integrityClass, IInterfaceElementValue associatedInterfaceElement)
            : base(owner, associatedInterfaceElement)
        {
            // Same assignment as the ORM constructor; only the base call differs by also passing
            // the owner.
            this.integrityClass = integrityClass;
        }

        /// <summary>
        /// Constructor used by the metamodel
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        private IntegrityCheckDetailValue(string name, Namespace owner)
            : base(name, owner)
        {
        }
        #endregion Constructors

        #region Policy method impls
        /// <summary>
        /// The private constructor used here takes a Namespace owner, so the
        /// AssemblyConnectionValue is passed as its base type and integrityClass stays unset until
        /// synchronization.
        /// </summary>
        internal static IntegrityCheckDetailValue CreateNew(AssemblyConnectionValue owner, IntegrityCheckDetail libraryElement)
        {
            // The default name is built from the owner and the library element's Name, with null
            // as the second argument.
            string name = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            IntegrityCheckDetailValue newValue = new IntegrityCheckDetailValue(name, owner);
            // Linking must precede SynchronizeFromLibrary, since the getter lambda in
            // InternalSynchronizeFromLibrary casts LibraryElementLink to IntegrityCheckDetail and
            // reads IntegrityClass from it.
            newValue.LibraryElementLink = libraryElement;
            newValue.SynchronizeFromLibrary();
            return newValue;
        }
        #endregion Policy method impls

        #region Properties
        /// <summary>
        /// No setter; inside this class the field changes only through constructors, copying,
        /// synchronization and the registered field setter.
        /// </summary>
        [Category("Debug")]
        [UncheckedGetter]
        public string IntegrityClass
        {
            get
            {
                return integrityClass;
            }
        }

        #endregion Properties

        #region implementation of abstract members of base class "BaseElement"
        /// <summary>
        /// <see cref="BaseElement.DeepCopy(ICopyProtocol)"/>
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already recorded for this element, so shared references within one
            // copy operation lead to a single copy.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // Base state and integrityClass are copied by the copy constructor before
            // InitializeByORMapper is called on the result.
            IntegrityCheckDetailValue newElement = new IntegrityCheckDetailValue(this, copyProtocol);
            newElement.InitializeByORMapper();
            return newElement;
        }
        #endregion implementation of abstract members of base class "BaseElement"

        #region implementation of abstract members of base class "Namespace"
        /// <summary>
        /// <see cref="Namespace.InitializePrimitivesForCopy(Namespace)"/>
        /// </summary>
        /// <param name="source"></param>
        private void InitializePrimitivesForCopy(IntegrityCheckDetailValue source)
        {
            // Not an override of the Namespace method, as the parameter type differs; it is
            // reached only through the explicit calls in the copy constructor and
            // ShallowEntityUpdate.
            integrityClass = source.integrityClass;
        }
        #endregion implementation of abstract members of base class "Namespace"

        #region Copy-Ctor
        /// <summary>
        /// Initializes a new instance of the <see cref="IntegrityCheckDetailValue"/> class for deep-copies
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected IntegrityCheckDetailValue(IntegrityCheckDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Executes once the base copy constructor has processed source and copyProtocol.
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
            // Casting fails with InvalidCastException for a source that is not an
            // IntegrityCheckDetailValue; the own field is updated before the base update.
            this.InitializePrimitivesForCopy((IntegrityCheckDetailValue)sourceEntity);
            base.ShallowEntityUpdate(sourceEntity);
        }
        /// <summary>
        /// <see cref="SynchronizableValueElement.InternalSynchronizeFromLibrary"/>
        /// </summary>
        /// <returns></returns>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            // The list starts with the base results, and the integrityClass result is added after
            // them.
            List<ElementCheckResult> retList = base.InternalSynchronizeFromLibrary();
            // The setter lambda assigns the field directly because IntegrityClass exposes only a
            // getter.
            retList.AddRange(SynchronizePrimitiveProperty<String>(
                                // PropertyGetter "IntegrityClass"
                                () =>
                                {
                                    return ((IntegrityCheckDetail)this.LibraryElementLink).IntegrityClass;
                                },
                                // PropertySetter "IntegrityClass"
                                item =>
                                {
                                    this.integrityClass = item;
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
            // Extends the base info with the single primitive field, registered under its field
            // name.
            DomainClassInfo ret = base.CreateDomainClassInfo();
            ret.AddPrimitiveScalarFieldInfo<System.String>(
                    "integrityClass",
                    new PrimitiveScalarFieldGetter<System.String>(PrimitiveScalarFieldGetter_integrityClass),
                    new PrimitiveScalarFieldSetter<System.String>(PrimitiveScalarFieldSetter_integrityClass));
            return ret;
        }
        /// <summary>
        /// The element arrives as a parameter, so these static methods work for every instance; the
        /// cast throws for any other element type.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_integrityClass(IBaseElement item)
        {
            return ((IntegrityCheckDetailValue)item).integrityClass;
        }
        private static void PrimitiveScalarFieldSetter_integrityClass(IBaseElement item, string value)
        {
            ((IntegrityCheckDetailValue)item).integrityClass = value;
        }
        #endregion implementation of "CreateDomainClassInfo"

    #region ORMapped Fields

        private string integrityClass;

    #endregion ORMapped Fields

    #region Static members
        private static DomainClassInfo staticClassInfo;

    #endregion Static members
        #endregion additional members
    }
}
