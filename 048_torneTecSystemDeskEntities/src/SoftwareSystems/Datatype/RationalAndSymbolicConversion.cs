namespace torneTec.SystemDesk.Entities.SoftwareSystems.Datatype
{
	using System;
	using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation.Messages;
	using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
	using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

	[Serializable]
	[DomainClassInfo()]
	[Telerik.OpenAccess.Persistent]
	public class RationalAndSymbolicConversion : Conversion
	{
		[OwnedEntities]
		private RationalConversion rationalScale;

		[OwnedEntities]
		private SymbolicConversion symbolicScale;

		private ORLimit rationalLowerLimit;

		private ORLimit rationalUpperLimit;

		[Obsolete("Only ORM purposes")]
			protected RationalAndSymbolicConversion() : base()
		{
		}
		/// <summary>
		///		Initializes a new instance of the RationalAndSymbolicConversion class
		///		without initialization of contained objects.
		/// </summary>
		/// <param name="owner">The owner of the object.</param>
		public RationalAndSymbolicConversion(BaseElement owner) : base(owner)
		{
			InitializeByConstructor();
		}

		/// <summary>
		///		Initializes a new instance of the RationalAndSymbolicConversion class
		///		by copying an object of the class RationalAndSymbolicConversion.
		/// </summary>
		/// <param name="source">The source to copy.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		protected RationalAndSymbolicConversion(RationalAndSymbolicConversion source, ICopyProtocol copyProtocol) : base(source,
                                                                                                                         copyProtocol)
		{
			if(source.RationalScale != null)
			{
				// The child is deep copied through the same protocol, so an element already copied
				// in this run is reused rather than duplicated.
				rationalScale = (RationalConversion)(source.RationalScale.DeepCopy(copyProtocol));
				// The copied child still points at the source's owner until it is re-owned here.
				UpdateOwnerAfterCopy(rationalScale);
			}
			if(source.SymbolicScale != null)
			{
				symbolicScale = (SymbolicConversion)(source.SymbolicScale.DeepCopy(copyProtocol));
				UpdateOwnerAfterCopy(symbolicScale);
			}
			// Limits are copied after the children; they are plain values and need no protocol
			// lookup.
			InitializePrimitivesForCopy(source);
		}

		/// <summary>
		///		Initializes the created instance with contained objects.
		/// </summary>
		private void Initialize()
		{
			rationalScale = new RationalConversion(this);
			symbolicScale = new SymbolicConversion(this);
		}

		/// <summary>
		///		Initializes the created instance with contained objects for a constructed instance.
		/// </summary>
		private void InitializeByConstructor()
		{
			// Initialize
			this.Initialize();
		} 
		
		private void InitializePrimitivesForCopy(RationalAndSymbolicConversion source)
        {
            // The lower limit is read through the public property and cast back to ORLimit, while
            // the upper limit is read from the field directly.
            rationalLowerLimit = (ORLimit)source.RationalLowerLimit;
			rationalUpperLimit = source.rationalUpperLimit;
        }

		protected override void ShallowEntityUpdate(BaseElement sourceEntity)
		{
			// Primitives are refreshed before the base update runs, so base logic sees the new
			// limits.
			this.InitializePrimitivesForCopy((RationalAndSymbolicConversion)sourceEntity);
			base.ShallowEntityUpdate(sourceEntity);
		}

		/// <summary>
		/// Gets the Property of type "RationalConversion".
		/// </summary>
		[UncheckedGetter()]
		public RationalConversion RationalScale
		{
			get
			{
                return rationalScale;
			}
		}
		
		/// <summary>
		/// Gets the Property of type "SymbolicConversion".
		/// </summary>
		[UncheckedGetter()]
		public SymbolicConversion SymbolicScale
		{
			get
			{
                return symbolicScale;
			}
		}
		
		/// <summary>
        /// Gets the property of type <see cref="Limit">Limit</see>.
        /// </summary>
        /// <value>
        /// <para>
        /// Settable: yes (checkable).
        /// </para><para>
        /// Stereotype: <code>PropertyChangedEvent, UncheckedGetter</code>
        /// </para>
        /// </value>
        [UncheckedGetter()]
        [PropertyChangedEvent()]
        public Limit RationalLowerLimit
        {
            get
            {
                return (Limit)rationalLowerLimit;
            }
            set
            {
                // Throws when the check result reports failure; the value is only stored if the
                // writeable check passes.
                EvaluateResultForException(TrySetRationalLowerLimit(value));
            }
        }
		
		private ElementCheckResult TrySetRationalLowerLimit(Limit limit)
		{
			ElementCheckResult result = CheckSetRationalLowerLimit(limit);
			if(result)
			{
				SetRationalLowerLimit(limit);
			}
			return result;
		}
		/// <summary>
        /// Checks if it is possible to set the Property <see cref="RationalLowerLimit">RationalLowerLimit</see>.
        /// </summary>
        /// <param name="limit">The value to check.</param>
        /// <returns>An <see cref="ElementCheckResult">ElementCheckResult</see> instance indicating if
        /// it is possible to set the property.</returns>
		public ElementCheckResult CheckSetRationalLowerLimit(Limit limit)
        {
            return CheckIsWriteable();
		}
		
        // Called when the Value of the Property RationalLowerLimit has to be set internally
		private void SetRationalLowerLimit(Limit limit)
		{
            // Setting an equal value is a no-op, so no change event fires and the update counter
            // is not raised.
            if(RationalLowerLimit != limit)
			{
                // The cast assumes every Limit passed in is an ORLimit.
                rationalLowerLimit = (ORLimit)limit;
                // The property name string must match the property, since change notification is
                // keyed by it.
                UpdateAfterPrimitiveChange("RationalLowerLimit", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		/// <summary>
        /// Gets the property of type <see cref="Limit">Limit</see>.
        /// </summary>
        /// <value>
        /// <para>
        /// Settable: yes (checkable).
        /// </para><para>
        /// Stereotype: <code>PropertyChangedEvent, UncheckedGetter</code>
        /// </para>
        /// </value>
        [PropertyChangedEvent()]
        [UncheckedGetter()]
        public Limit RationalUpperLimit
        {
            get
            {
                return (Limit)rationalUpperLimit;
            }
            set
            {
                EvaluateResultForException(TrySetRationalUpperLimit(value));
            }
        }
		
        /// <summary>
        /// Sets the Property <see cref="RationalUpperLimit">RationalUpperLimit</see>.
        /// </summary>
        /// <param name="limit">The value to set.</param>
        /// <returns>An <see cref="ElementCheckResult">ElementCheckResult</see> instance indicating if
        /// the property was set properly.</returns>
		public ElementCheckResult TrySetRationalUpperLimit(Limit limit)
		{
			ElementCheckResult result = CheckSetRationalUpperLimit(limit);
			if(result)
			{
				SetRationalUpperLimit(limit);
			}
			return result;
		}
		/// <summary>
        /// Checks if it is possible to set the Property <see cref="RationalUpperLimit">RationalUpperLimit</see>.
        /// </summary>
        /// <param name="limit">The value to check.</param>
        /// <returns>An <see cref="ElementCheckResult">ElementCheckResult</see> instance indicating if
        /// it is possible to set the property.</returns>
		public ElementCheckResult CheckSetRationalUpperLimit(Limit limit)
        {
            return CheckIsWriteable();
		}
		
        // Called when the Value of the Property RationalUpperLimit has to be set internally
		private void SetRationalUpperLimit(Limit limit)
		{
            // Same no-op rule as the lower limit: equal values raise no change.
            if(RationalUpperLimit != limit)
			{
                rationalUpperLimit = (ORLimit)limit;
                UpdateAfterPrimitiveChange("RationalUpperLimit", SynchronizationRelevanceKind.UpdateCounter);
			}
		}
		
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Returning the registered copy keeps shared references and cycles from producing a
			// second copy.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			RationalAndSymbolicConversion ret = new RationalAndSymbolicConversion(this, copyProtocol);
			// The ORM initialization runs only after the copy constructor has filled all fields.
			ret.InitializeByORMapper();
            return ret;
		}
		
		protected override bool DeletePropertyChild(BaseElement child)
		{
			// Only reference identity with an owned child counts; anything else is passed to the
			// base class.
			if(child == rationalScale)
			{
				rationalScale = null;
				return true;
			}
            if(child == symbolicScale)
            {
            	symbolicScale = null;
            	return true;
            }
			return base.DeletePropertyChild(child);
		}
		
		public override bool IsCompatibleConversion(Conversion compareElement)
		{
			RationalAndSymbolicConversion rasc = compareElement as RationalAndSymbolicConversion;
			if(rasc == null)
			{
				return false;
			}
			// Limits are compared first; both owned scales are dereferenced without a null check,
			// so a deleted child on either side fails here.
			return this.RationalUpperLimit == rasc.RationalUpperLimit 
				&& this.RationalLowerLimit == rasc.RationalLowerLimit
				&& this.rationalScale.IsCompatibleConversion(rasc.rationalScale)
				&& this.symbolicScale.IsCompatibleConversion(rasc.symbolicScale);
		}
		
		public override double Convert(double input)
		{
			// Conversion uses only the linear scale; the text-value table and the limits play no
			// part.
			return this.rationalScale.Convert(input);
		}
		
		public ElementCheckResult CheckConvert(double input)
		{
			// Every input is accepted, regardless of the limits.
			return ElementCheckResult.Empty;
		}

		/// <summary>
		/// The conversion's check as every conversion has it: the extended check above, as a flag.
		/// </summary>
		public override bool CheckConvert(double input, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckConvert(input);
		}
		
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo info = base.CreateDomainClassInfo();
            // The field names given here must match the private field names for reflection-free
            // access and copying.
            info.AddElementScalarFieldInfo<RationalConversion>(
                "rationalScale",
                delegate(IBaseElement item)
	            { return ((RationalAndSymbolicConversion)item).RationalScale; },
                delegate(IBaseElement item, RationalConversion value)
	            { ((RationalAndSymbolicConversion)item).rationalScale = value; },
                OwnedEntitiesAttribute.ID);
            info.AddElementScalarFieldInfo<SymbolicConversion>(
                "symbolicScale",
                delegate(IBaseElement item)
	            { return ((RationalAndSymbolicConversion)item).SymbolicScale; },
                delegate(IBaseElement item, SymbolicConversion value)
	            { ((RationalAndSymbolicConversion)item).symbolicScale = value; },
                OwnedEntitiesAttribute.ID);
            // Limits are registered as primitives, so they are copied by value and not owned.
            info.AddPrimitiveScalarFieldInfo<ORLimit>(
                "rationalLowerLimit",
                delegate(IBaseElement item)
                { return ((RationalAndSymbolicConversion)item).rationalLowerLimit; },
                delegate(IBaseElement item, ORLimit value)
                { ((RationalAndSymbolicConversion)item).rationalLowerLimit = value; });
            info.AddPrimitiveScalarFieldInfo<ORLimit>(
                "rationalUpperLimit",
                delegate(IBaseElement item)
                { return ((RationalAndSymbolicConversion)item).rationalUpperLimit; },
                delegate(IBaseElement item, ORLimit value)
                { ((RationalAndSymbolicConversion)item).rationalUpperLimit = value; });
			return info;
		}
	}
}
