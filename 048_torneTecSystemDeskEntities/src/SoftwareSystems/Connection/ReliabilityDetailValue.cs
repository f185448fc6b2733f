/*
 * Holds one string, the reliability class, for an interface element within an assembly connection,
 * and keeps it in step with a library element, persistence and copies. The public property only
 * reads it; the value changes through constructors, library sync, copying and the registered
 * domain setter. CreateNew names the value after its library element, links it and pulls
 * ReliabilityClass in through InternalSynchronizeFromLibrary. The copy constructor and
 * ShallowEntityUpdate share InitializePrimitivesForCopy, and CreateDomainClassInfo exposes the
 * field to generic code under its field name.
 */
using System;
using System.Collections.Generic;
using Telerik.OpenAccess;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
	[Serializable]
	[DomainClassInfo]
	[Persistent]
    public class ReliabilityDetailValue : InterfaceElementDetailValue
    {
        /// <summary>
        /// Written directly by every path that changes it; there is no setter that reports a
        /// change.
        /// </summary>
        private string reliabilityClass;

        #region Constructors
        /// <summary>
        /// Constructor for ORM mapping purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected ReliabilityDetailValue() { }

        /// <summary>
        /// Constructor for ORM mapping purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        public ReliabilityDetailValue(string reliabilityClass, IInterfaceElementValue associatedInterfaceElement)
            : base(associatedInterfaceElement)
        {
            // The associated element is typed as IInterfaceElementValue, so any interface element
            // value can be given, not only data elements.
            this.reliabilityClass = reliabilityClass;
        }

        /// <summary>
        /// Creates a new <see cref="ReliabilityDetailValue" />.
        /// </summary>
        public ReliabilityDetailValue(AssemblyConnectionValue owner, string reliabilityClass, IInterfaceElementValue associatedInterfaceElement)
            : base(owner, associatedInterfaceElement)
        {
            this.reliabilityClass = reliabilityClass;
        }

        /// <summary>
        /// Constructor for internal use only.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        private ReliabilityDetailValue(string name, Namespace owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor for internal use only.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected ReliabilityDetailValue(ReliabilityDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // Adds the class's own string after the base copy constructor has copied the inherited
            // state.
            InitializePrimitivesForCopy(source);
        }
        #endregion
        #region Factory methods
        /// <summary>
        /// LibraryElementLink is set before SynchronizeFromLibrary because the sync reads the
        /// reliability class from that link.
        /// </summary>
        internal static ReliabilityDetailValue CreateNew(AssemblyConnectionValue owner, ReliabilityDetail libraryElement)
        {
            // The default name is derived from the library element's name within the owner's
            // namespace.
            string defaultName = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            ReliabilityDetailValue value = new ReliabilityDetailValue(defaultName, owner);
            value.LibraryElementLink = libraryElement;
            value.SynchronizeFromLibrary();
            return value;
        }
        #endregion

        #region Primitive Properties
		
		
		
        /// <summary>
        /// Value of the reliability class attribute.
        /// </summary>
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedSetter()]
        public string ReliabilityClass
        {
            // Read-only here; changes arrive through library sync, copying or the registered
            // domain setter.
            get { return this.reliabilityClass; }
        }

        #endregion

        #region Overrides

        #region IBaseElement and ICopyableElement members

        /// <summary>
        /// Returns the copy already recorded in the protocol if there is one, so an element reached
        /// twice during one deep copy maps to a single copy; otherwise builds one through the copy
        /// constructor.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            ReliabilityDetailValue result = new ReliabilityDetailValue(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }
        private void InitializePrimitivesForCopy(ReliabilityDetailValue source)
        {
            // Copies the string reference; strings are immutable, so both elements can share it.
            this.reliabilityClass = source.reliabilityClass;
        }

        /// <summary>
        /// The source must be a ReliabilityDetailValue or the cast throws; the primitive is copied
        /// before the base update.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy(((ReliabilityDetailValue)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }			
		
        #endregion

        #region Library synchronization
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            // Scalar fields
            ReliabilityDetail reliabilityDetail = (ReliabilityDetail)LibraryElementLink;
            // The library value is compared with the current one and written straight into the
            // field when they differ, with the results added after the base results.
            result.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<string>(
                delegate() { return reliabilityDetail.ReliabilityClass; },
                delegate(string item) { this.reliabilityClass = item; }));
            return result;
        }
        #endregion
        #region DomainClassInfo methods

        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
			// Registered under the private field name "reliabilityClass", which generic field
			// access uses as its key.
			result.AddPrimitiveScalarFieldInfo<string>("reliabilityClass",
				  new PrimitiveScalarFieldGetter<string>(PrimitiveScalarFieldGetter_reliabilityClass),
				new PrimitiveScalarFieldSetter<string>(PrimitiveScalarFieldSetter_reliabilityClass));
            return result;
        }

        /// <summary>
        /// Any item that is not a ReliabilityDetailValue makes the cast throw.
        /// </summary>
        private static string PrimitiveScalarFieldGetter_reliabilityClass(IBaseElement item)
        {
            return ((ReliabilityDetailValue)(item)).reliabilityClass;
        }

        /// <summary>
        /// The only writer outside construction, copying and sync; it bypasses any change
        /// reporting.
        /// </summary>
        private static void PrimitiveScalarFieldSetter_reliabilityClass(IBaseElement item, string value)
        {
            ((ReliabilityDetailValue)item).reliabilityClass = value;
        }
		
		
		#endregion
        #endregion
    }
}
