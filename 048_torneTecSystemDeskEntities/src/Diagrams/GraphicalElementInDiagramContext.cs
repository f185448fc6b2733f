namespace torneTec.SystemDesk.Entities.Diagrams
{
	using System;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;


	/// <summary>
	/// Links one graphical element to the diagram that shows it. Faulty and locked state come from
	/// the element; the wrapped entity is passed through from the element when it is an entity
	/// container.
	/// </summary>
	[Serializable()]
	public class GraphicalElementInDiagramContext : EntityBase, IEntityContainer
	{

        #region Properties

        public IGraphicalDiagram GraphicalDiagram
        {
            get 
            { 
                IGraphicalDiagram result;
                // Uses ErrorHandlingEnum.None so reading the property shows no popup; when the
                // check fails the result is null instead of an exception.
                this.TryGetGraphicalDiagram(out result, ErrorHandlingEnum.None);
                return result; 
            }
        }

        public GraphicalElement GraphicalElement
        {
            get 
            { 
                GraphicalElement result;
                // Same as GraphicalDiagram: no popup, and null when the check fails.
                this.TryGetGraphicalElement(out result, ErrorHandlingEnum.None);
                return result; 
            }
        }

        #endregion

        #region Private Primitives

        /// <summary>
        /// Keys into PropertyErrorMessages. CheckGet... removes this entry when called with
        /// ErrorHandlingEnum.Clear.
        /// </summary>
        private const string GraphicalDiagramPropertyName = "GraphicalDiagramGui";

        private const string GraphicalElementPropertyName = "GraphicalElementGui";



        private IGraphicalDiagram graphicalDiagram;


        private GraphicalElement graphicalElement;


        #endregion

        #region IEntityContainer Members

        /// <summary>
        /// This property returns the implicite external Entity, that acts as decorator for this Entity.
        /// <br />
        /// Returns null if the graphical element is no entity container.
        /// </summary>
        public EntityBase ContainedEntity
        {
            get
            {
                // An element that is not an IEntityContainer has no wrapped entity, so this
                // returns null rather than failing.
                if (GraphicalElement is IEntityContainer)
                {
                    return ((IEntityContainer)GraphicalElement).ContainedEntity;
                }
                else
                {
                    return null;
                }
            }
        }

        /// <summary>
        /// This method returns the contained entity in a safe way (not throwing any exceptions).
        /// </summary>
        /// <param name="errorHandling">Defines whether all given messages should be shown to the user or not.</param>
        /// <param name="messages">Contains additional messages are given up to the caller.</param>
        /// <returns>
        /// True, if containedEntity is not null and no critical (errors or faults) messages occured during the runtime of the method, otherwise false.
        /// </returns>
        public bool CheckGetContainedEntity(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Short-circuits: for an element that is not an entity container the result is false
            // and the messages are never passed on.
            return ((GraphicalElement is IEntityContainer)
                && ((IEntityContainer)GraphicalElement).CheckGetContainedEntity(errorHandling, messages));
        }

        /// <summary>
        /// Tests if this entity is in faulty state.
        /// This test base on the element which is referenced by this entity.
        /// If no such element exists the entity is in faulty state.
        /// </summary>
        public override bool IsFaulty
        {
            get
            {
                bool faulty = false;
                // A missing element makes this context faulty. It also keeps the cast below from
                // running on null.
                if (this.GraphicalElement == null)
                {
                    faulty = true;
                }
                if (!faulty)
                {
                    // Only reached with a non-null element, so the faulty state comes from the
                    // element alone.
                    faulty = (this.GraphicalElement is IEntityContainer)
                        ? ((IEntityContainer)this.GraphicalElement).IsFaulty
                        : this.GraphicalElement.IsFaulty;
                }
                return faulty;
            }
        }

        /// <summary>
        /// If containing element is locked or missing this element also has to be locked.
        /// </summary>
        public override bool IsLocked
        {
            get
            {
                // A missing element counts as locked, so a context without an element cannot be
                // edited.
                return GraphicalElement == null || GraphicalElement.IsLocked;
            }
        }

        #endregion

        #region Construction

		public GraphicalElementInDiagramContext(
            GraphicalElement graphicalElement, 
            IGraphicalDiagram graphicalDiagram)
        {
            // This constructor does not run InitializeByConstructor, so nothing is made persistent
            // here.
            this.graphicalElement = graphicalElement;
            this.graphicalDiagram = graphicalDiagram;
        }


        /// <summary>Creates a new instance of this <c>EntityBase</c> class.
		/// This constructor is neccessary for spezial purposes,
		/// where it is also important to initialize him deep.</summary>
		/// <param name="init">It contains indentification useful for bulk loading.</param>
		public GraphicalElementInDiagramContext(ORInitialize init) : base(init)
		{
			// The ORMapper constructor runs only Initialize; InitializeByORMapper does the rest of
			// the setup.
			this.Initialize();
		}

		/// <summary>
		/// Clone constructor.
		/// Required for DeepCopy and ShallowCopy.
		/// </summary>
		/// <param name="source">Source for cloning.<br />
		/// (Caution: Only properties can be accessed directly, not primitives!)</param>
		/// <param name="copyKind">DeepCopy or ShallowCopy?</param>
		/// <param name="copyProtocol">
		/// Handler for DeepCopy. In DeepCopy he provides every copied Entity currently in process,
		/// so this constructor can copy all in process Entities consistently.
		/// </param>
		protected GraphicalElementInDiagramContext(
            GraphicalElementInDiagramContext source, 
            CopyKind copyKind, 
            ICopyProtocol copyProtocol) 
            : base(source, copyKind, copyProtocol)
		{
            // Only the element is copied; the diagram reference goes over unchanged in
            // InitializePrimitivesForCopy. Both copies then point at the same diagram.
            switch (copyKind)
			{
				case CopyKind.DeepCopy:
                    if (source.graphicalElement != null)
                    {
                        // Goes through the copy protocol, so an element reached by several paths
                        // in one deep copy is copied once and shared.
                        this.graphicalElement = source.graphicalElement.DeepCopy(copyProtocol) as GraphicalElement;
                    }
                    else
                    {
                        this.graphicalElement = null;
                    }
                     
					// Runs after the element is set, so both fields are filled before the
					// kind-specific hooks run.
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
                    if (source.graphicalElement != null)
                    {
                        // A shallow copy still makes a new element instance, but with no protocol,
                        // so repeated calls give distinct element copies.
                        this.graphicalElement = source.graphicalElement.ShallowCopy() as GraphicalElement;
                    }
                    else
                    {
                        this.graphicalElement = null;
                    }
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				default:
					// Any CopyKind other than DeepCopy or ShallowCopy ends in an
					// ArgumentException.
					string mess = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(mess);
			}
		}


		#endregion
	
		#region Public Methods

        /// <summary>
        /// Tests, if the requested property can be retrieved without errors.
        /// </summary>
        /// <param name="messages">Contains custom message optional given by parameters."</param>
        public bool CheckGetGraphicalDiagram(params EntityMessageContainer[] messages)
        {
            return CheckGetGraphicalDiagram(ErrorHandlingEnum.PopupAndRaise, messages);
        }

        /// <summary>
        /// Tests, if the calculation can be done without errors. The calculation depends on all connected graphical diagrams.
        /// </summary>
        internal bool CheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clear drops the stored message for this property first, so a passing re-check leaves
            // no old error behind.
            if (errorHandling == ErrorHandlingEnum.Clear)
            {
                this.PropertyErrorMessages.Remove(GraphicalDiagramPropertyName);
            }
            bool isOK = CheckGraphicalDiagram(errorHandling, messages);

            // only do the actual check if no critical error happened
            isOK = isOK && InternalCheckGetGraphicalDiagram(errorHandling, messages);
            return isOK;
        }

        /// <summary>
        /// Tests, if the requested property can be retrieved without errors.
        /// </summary>
        /// <param name="messages">Contains custom message optional given by parameters."</param>
        public bool CheckGetGraphicalElement(params EntityMessageContainer[] messages)
        {
            return CheckGetGraphicalElement(ErrorHandlingEnum.PopupAndRaise, messages);
        }

        /// <summary>
        /// Tests, if the calculation can be done without errors. The calculation depends on all connected graphical diagrams.
        /// </summary>
        internal bool CheckGetGraphicalElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            // Clear drops the stored message for this property first, so a passing re-check leaves
            // no old error behind.
            if (errorHandling == ErrorHandlingEnum.Clear)
            {
                this.PropertyErrorMessages.Remove(GraphicalElementPropertyName);
            }
            bool isOK = CheckGraphicalElement(errorHandling, messages);

            // only do the actual check if no critical error happened
            isOK = isOK && InternalCheckGetGraphicalElement(errorHandling, messages);
            return isOK;
        }

		/// <summary> 
		/// Does check calculation without all subsequent calculations
		/// </summary> 
        private bool CheckGraphicalDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOK = true;
            isOK = isOK && InternalCheckGraphicalDiagram(errorHandling, messages);
			return isOK;
		} // CheckGraphicalDiagram

		/// <summary> 
		/// Does check calculation without all subsequent calculations
		/// </summary> 
        private bool CheckGraphicalElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isOK = true;
            isOK = isOK && InternalCheckGraphicalElement(errorHandling, messages);
			return isOK;
		} // CheckGraphicalElement

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Make certain that we didn't already deep copy this object.
			// If the protocol knows of an element, its property is already filled
			// and we don't need to call a copy constructor on it.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
	
			GraphicalElementInDiagramContext copy = new GraphicalElementInDiagramContext(this, CopyKind.DeepCopy, copyProtocol);
            // The copy constructor leaves ORMapper-side setup undone, so it runs here before the
            // copy is handed out.
            copy.InitializeByORMapper();
			return copy;
		}

		#endregion

        #region Private Methods

        private IGraphicalDiagram GetGraphicalDiagram()
        {
            return this.graphicalDiagram;
        }

        private GraphicalElement GetGraphicalElement()
        {
            return this.graphicalElement;
        }

        #endregion

        #region Initialization

        /// <summary>
        /// Template Pattern Initialize, called by constructor.
        /// </summary>
        private void Initialize() 
		{
		} // Initialize

		/// <summary>
		/// Initialize through constructors.
		/// </summary>
		/// <param name="makePersistent">Decides if this entity is immediatly written to the Database or not.</param>
        private void InitializeByConstructor(bool makePersistent)
		{
			Initialize();
            InternalInitialize();
			// The type test makes sure subsetted roles run only for this exact type; a subclass
			// runs its own steps.
			if (this.GetType() == typeof(GraphicalElementInDiagramContext))
            {
                this.InitializeSubsettedRolls();
            }
			// Only persisted when asked for and only for this exact type, so a subclass is not
			// saved before its own fields are set.
			if (makePersistent && this.GetType() == typeof(GraphicalElementInDiagramContext))
            {
                this.MakePersistent();
            }
        } // InitializeByConstructor

		/// <summary>
		/// Initializes this entities primitives with the entity id from the ORMapper
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base runs first because ORMapper resets every stored value; only values not kept
			// in the database may be set after it.
			base.InitializeByORMapper();
			// All values that are stored in the database are reset by ORMapper
			// Do not initialize values here that could be in the database!
			this.InternalInitialize();
			// The type test makes sure subsetted roles run only for this exact type.
			if (this.GetType() == typeof(GraphicalElementInDiagramContext))
            {
                this.InitializeSubsettedRolls();
            }
		}

		/// <summary>
		/// Copy constructor for Deep Copy
		/// </summary>
		/// <param name="source">Source for cloning.<br />
		/// (Caution: Only properties can be accessed directly, not primitives!)</param>
		/// <param name="copyProtocol">
		/// Handler for DeepCopy. In DeepCopy he provides every copied Entity currently in process,
		/// so this constructor can copy all in process Entities consistently.
		/// </param>
        private void InitializeForDeepCopy(
            GraphicalElementInDiagramContext source, 
            ICopyProtocol copyProtocol)
		{
		} // InitializeForDeepCopy

		/// <summary>
		/// Copy constructor for Shallow Copy
		/// </summary>
		/// <param name="source">Source for cloning.<br />
		/// (Caution: Only properties can be accessed directly, not primitives!)</param>
        private void InitializeForShallowCopy(GraphicalElementInDiagramContext source)
		{
		} // InitializeForShallowCopy

		/// <summary>
		/// Initializes attributes after copy constructor.
		/// </summary>
        private void InitializePrimitivesForCopy(GraphicalElementInDiagramContext source)
		{
			// The diagram is taken by reference, not copied. The deep, shallow and shallow-update
			// paths all end up sharing the source's diagram.
			this.graphicalDiagram = source.graphicalDiagram;
		} // InitializePrimitivesForCopy



        /// <summary>
        /// Template Pattern Initialize
        /// Override neccessary, when subclass needs more role information initialized (subsetted roles)
        /// </summary>
        protected override void InitializeSubsettedRolls()
        {
            base.InitializeSubsettedRolls();
        }
        #endregion

        #region Initialization with internal Methods

        /// <summary> 
        /// Does check without calculating property check
        /// </summary> 
        internal bool InternalCheckGetGraphicalDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } // InternalCheckGetGraphicalDiagram

        /// <summary> 
        /// Does check without calculating property check
        /// </summary> 
        internal bool InternalCheckGetGraphicalElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } // InternalCheckGetGraphicalElement

        private bool InternalCheckGraphicalDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } // InternalCheckGraphicalDiagram

        private bool InternalCheckGraphicalElement(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            return true;
        } // InternalCheckGraphicalElement

		/// <summary>
		/// Template Pattern Initialize step 2, called by InitializeByConstructor and InitializeByORMapper
		/// </summary>
		private void InternalInitialize()
		{
		} // InternalInitialize
		#endregion

		#region Shallow Copying

		/// <summary>
		/// Creates a new instance from this instance.<br />
		/// All value type properties are copied een weak references to other instances.
		/// </summary>
		/// <returns>Copy of this instance</returns>
		public override object ShallowCopy()
		{
			// Passes no copy protocol; the shallow branch of the copy constructor does not use
			// one.
			GraphicalElementInDiagramContext copy = new GraphicalElementInDiagramContext(this, CopyKind.ShallowCopy, null);
            // Same post-copy setup as DeepCopy, so both copy kinds come out in the same state.
            copy.InitializeByORMapper();
			return copy;
		} // ShallowCopy

        #endregion

        #region TryGet-Methods

        /// <summary> 
        /// Returns the requested property without throwing any exceptions.
        /// </summary> 
        /// <param name="value">In case of an error this out param is null.</param> 
        /// <param name="errorHandling">Handling of error inside here.</param> 
        /// <param name="messages">Contains custom message optional given by parameters."</param> 
        /// <returns>true, if the requested value can be read back without errors.</returns>
        private bool TryGetGraphicalDiagram(out IGraphicalDiagram value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isOK = true;
            // The value is read only after the check passes; otherwise the out value is null and
            // the result is false.
            if (this.CheckGetGraphicalDiagram(errorHandling, messages))
            {
                // it is save to read property
                value = this.GetGraphicalDiagram();
            }
            else
            {
                // the returned result can not be set as expected
                isOK = false; // indicates error

                // we have an error get default result
                value = null;
            }
            return isOK;
        } // TryGetGraphicalDiagram

        /// <summary>
        /// Returns the requested property withour throwing any exceptions.
        /// </summary>
        /// <param name="value">In case of an error this out param is null</param>
        /// <param name="messages">Contains custom message optional given by parameters."</param>
        /// <returns>true, if the requested value can be read back without errors.</returns>
        public bool TryGetGraphicalDiagram(out IGraphicalDiagram value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses PopupAndRaise, so failures reach the user. The
            // property getters use None instead.
            return this.TryGetGraphicalDiagram(out value, ErrorHandlingEnum.PopupAndRaise, messages);
        } // TryGetGraphicalDiagram

        /// <summary> 
        /// Returns the requested property without throwing any exceptions.
        /// </summary> 
        /// <param name="value">In case of an error this out param is null.</param> 
        /// <param name="errorHandling">Handling of error inside here.</param> 
        /// <param name="messages">Contains custom message optional given by parameters."</param> 
        /// <returns>true, if the requested value can be read back without errors.</returns>
        private bool TryGetGraphicalElement(out GraphicalElement value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            bool isOK = true;
            // The value is read only after the check passes; otherwise the out value is null and
            // the result is false.
            if (this.CheckGetGraphicalElement(errorHandling, messages))
            {
                // it is save to read property
                value = this.GetGraphicalElement();
            }
            else
            {
                // the returned result can not be set as expected
                isOK = false; // indicates error

                // we have an error get default result
                value = null;
            }
            return isOK;
        } // TryGetGraphicalElement

        /// <summary>
        /// Returns the requested property withour throwing any exceptions.
        /// </summary>
        /// <param name="value">In case of an error this out param is null</param>
        /// <param name="messages">Contains custom message optional given by parameters."</param>
        /// <returns>true, if the requested value can be read back without errors.</returns>
        public bool TryGetGraphicalElement(out GraphicalElement value, params EntityMessageContainer[] messages)
        {
            // The public overload always uses PopupAndRaise, so failures reach the user.
            return this.TryGetGraphicalElement(out value, ErrorHandlingEnum.PopupAndRaise, messages);
        } // TryGetGraphicalElement

        #endregion




		/// <summary>
		/// Assigns the values of the sourceEntity to the attributes of this entity.
		/// For an explanation what an Shallow-Assign is,
		/// see also the documentation at this methods in EntityBase.
		/// </summary>
		/// <param name="sourceEntity">The Entity, which has the sourceValues for the assigning process.</param>
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The cast throws InvalidCastException for a source of another type. Only the diagram
			// is assigned here; the element is left as it is.
			this.InitializePrimitivesForCopy((GraphicalElementInDiagramContext)sourceEntity);
			// The local fields are set before the base update runs.
			base.ShallowEntityUpdate(sourceEntity);
		} // ShallowEntityUpdate

    }
}
