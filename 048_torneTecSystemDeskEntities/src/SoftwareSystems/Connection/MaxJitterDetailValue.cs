/*
 * Holds one float, the maximum jitter for a data interface element within an assembly connection,
 * and keeps it in step with a library element, persistence and copies. CreateNew names the value
 * after its library element, links it and pulls the library's MaxJitter in through
 * InternalSynchronizeFromLibrary. Writes through the MaxJitter property go to SetMaxJitter, which
 * reports the change. The copy constructor and ShallowEntityUpdate share
 * InitializePrimitivesForCopy, and CreateDomainClassInfo registers static accessors so generic
 * code can read and write maxJitter by field name.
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
    [Persistent]
    [DomainClassInfo]
    public class MaxJitterDetailValue : DataInterfaceElementDetailValue
    {
        /// <summary>
        /// Shared by the property, the library sync delegate, the copy helper and the domain-info
        /// accessors; all but the property write it directly, so only SetMaxJitter reports a
        /// change.
        /// </summary>
        private float maxJitter;

        #region Constructors
        /// <summary>
        /// Constructor for ORM mapping purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        protected MaxJitterDetailValue() { }

        /// <summary>
        /// Constructor for ORM mapping purposes only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        public MaxJitterDetailValue(float maxJitter, DataInterfaceElementValue associatedInterfaceElement)
            : base(associatedInterfaceElement)
        {
            this.maxJitter = maxJitter;
        }

        /// <summary>
        /// Creates a new <see cref="MaxJitterDetailValue" />.
        /// </summary>
        public MaxJitterDetailValue(AssemblyConnectionValue owner, float maxJitter, DataInterfaceElementValue associatedInterfaceElement)
            : base(owner, associatedInterfaceElement)
        {
            this.maxJitter = maxJitter;
        }

        /// <summary>
        /// Constructor for internal use only.
        /// </summary>
        /// <param name="name"></param>
        /// <param name="owner"></param>
        private MaxJitterDetailValue(string name, Namespace owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Constructor for internal use only.
        /// </summary>
        /// <param name="source"></param>
        /// <param name="copyProtocol"></param>
        protected MaxJitterDetailValue(MaxJitterDetailValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
            // The base copy constructor handles inherited state; this adds the one primitive this
            // class owns.
            InitializePrimitivesForCopy(source);
        }
        #endregion
        #region Factory methods
        /// <summary>
        /// LibraryElementLink must be set before SynchronizeFromLibrary, because the sync casts
        /// that link to MaxJitterDetail to read its value.
        /// </summary>
        internal static MaxJitterDetailValue CreateNew(AssemblyConnectionValue owner, MaxJitterDetail libraryElement)
        {
            // The default name is derived from the library element's name within the owner's
            // namespace.
            string defaultName = Namespace.CreateNewDefaultName(owner, null, libraryElement.Name);
            MaxJitterDetailValue value = new MaxJitterDetailValue(defaultName, owner);
            value.LibraryElementLink = libraryElement;
            value.SynchronizeFromLibrary();
            return value;
        }
        #endregion

        #region Primitive Properties
		
		
		
        /// <summary>
        /// Max Jitter
        /// </summary>
        [global::System.ComponentModel.Category("Debug")]
        [UncheckedGetter(), UncheckedSetter()]
        [PropertyChangedEvent()]
        public float MaxJitter
        {
            get { return this.maxJitter; }
            set { this.SetMaxJitter(value); }
        }
        /// <summary>
        /// Assigns first and then calls UpdateAfterPrimitiveChange under the name "MaxJitter" with
        /// UpdateCounter relevance, so listeners see the new value.
        /// </summary>
        internal void SetMaxJitter(float value)
        {
            this.maxJitter = value;
            this.UpdateAfterPrimitiveChange(@"MaxJitter", SynchronizationRelevanceKind.UpdateCounter);
        }
        #endregion

        #region Overrides

        #region IBaseElement and ICopyableElement members

        /// <summary>
        /// The source must be a MaxJitterDetailValue or the cast throws; the primitive is copied
        /// before the base update runs.
        /// </summary>
        protected override void ShallowEntityUpdate(BaseElement sourceEntity)
        {
            InitializePrimitivesForCopy(((MaxJitterDetailValue)(sourceEntity)));
            base.ShallowEntityUpdate(sourceEntity);
        }
		
        /// <summary>
        /// A copy already recorded in the protocol is returned as is, so an element reached twice
        /// during one deep copy maps to a single copy.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            MaxJitterDetailValue result = new MaxJitterDetailValue(this, copyProtocol);
            result.InitializeByORMapper();
            return result;
        }
        private void InitializePrimitivesForCopy(MaxJitterDetailValue source)
        {
            this.maxJitter = source.maxJitter;
        }
        #endregion

        #region Library synchronization
        /// <summary>
        /// Base results come first; the library's MaxJitter is then compared and written straight
        /// into the field, skipping SetMaxJitter.
        /// </summary>
        protected override List<ElementCheckResult> InternalSynchronizeFromLibrary()
        {
            List<ElementCheckResult> result = base.InternalSynchronizeFromLibrary();
            // Scalar fields
            result.AddRange(SynchronizableValueElement.SynchronizePrimitiveProperty<float>(
  				delegate() { return ((MaxJitterDetail)(this.LibraryElementLink)).MaxJitter; },
  				delegate(float item) { this.maxJitter = item; }));

            return result;
        }
        #endregion
        #region DomainClassInfo methods

        protected override DomainClassInfo CreateDomainClassInfo()
        {
             DomainClassInfo result = base.CreateDomainClassInfo();
			// The registered name "maxJitter" matches the private field, not the public property.
			result.AddPrimitiveScalarFieldInfo<float>("maxJitter",
				  new PrimitiveScalarFieldGetter<float>(PrimitiveScalarFieldGetter_maxJitter),
				new PrimitiveScalarFieldSetter<float>(PrimitiveScalarFieldSetter_maxJitter));
            return result;
        }

        /// <summary>
        /// Any item that is not a MaxJitterDetailValue makes the cast throw.
        /// </summary>
        private static float PrimitiveScalarFieldGetter_maxJitter(IBaseElement item)
        {
            return ((MaxJitterDetailValue)(item)).maxJitter;
        }

        private static void PrimitiveScalarFieldSetter_maxJitter(IBaseElement item, float value)
        {
            ((MaxJitterDetailValue)item).maxJitter = value;
        }
		
		
		#endregion
        #endregion
    }
}
