namespace torneTec.SystemDesk.Entities.Diagrams
{
	using System;
	using System.Drawing;
	using System.Diagnostics;
	using System.ComponentModel;
	using torneTec.SystemDesk.Core;
	using Core = torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	
	
	/// <summary>
	/// Use this class to specify the point of anything you want to draw visually.
	/// </summary>
	[Serializable()]
	public class GraphicalPoint : Core.Identifiable, ISortable, IComparable
	{
		
		private const string PositionPropertyName = "PositionGui";
		
		private EventHandler _eventOnNeedPositionUpdate;
		private System.Drawing.PointF position;
		
		#region Constructors

		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		/// <param name="x">X value to set for the new point.</param>
		/// <param name="y">Y value to set for the new point.</param>
		public GraphicalPoint(float x, float y)
		{
			// Persistence is set up before the coordinates are assigned; the fields are written
			// directly, so no undo command or notification arises.
			this.InitializeByConstructor(true);
			this.position.X = x;
			this.position.Y = y;
		}
		
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public GraphicalPoint(GraphicalPoint originalObject, bool makePersistent)
		{
			DoAssert.IfArgumentNull(originalObject, "originalObject");
#line hidden
			InitializeByConstructor(makePersistent);
			this.position.X = originalObject.X;
			this.position.Y = originalObject.Y;
		}
		
		/// <summary>
		/// Constructs a new instance of this class.
		/// </summary>
		public GraphicalPoint(GraphicalPoint originalObject, PointF offset, bool makePersistent)
		{
			DoAssert.IfArgumentNull(originalObject, "originalObject");
#line hidden
			InitializeByConstructor(makePersistent);
			// The offset is added to each coordinate, so a source at (10,5) with offset (2,-7)
			// gives (12,-2), which CheckSetY would not allow.
			this.position.X = originalObject.X + offset.X;
			this.position.Y = originalObject.Y + offset.Y;
		}
		#endregion
		
		#region Properties
		
		/// <summary>
		/// X coordinate of this point.
		/// </summary>
		public float X
		{
			get
			{
				return this.position.X;
			}
			set
			{
				// The undo command is created before the field changes, so it can record the old
				// position; the whole PointF is passed as the old value.
				Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "X", this.position, value);
#line hidden
				// The X setter neither runs CheckSetX nor raises a change notification; negative
				// values are accepted here.
				this.position.X = value;
			}
		}
		
		/// <summary>
		/// Sets the value of X coordinate of this point
		/// to <c>value</c> and validates the result.
		/// </summary>
		/// <param name="errorHandling">Controls how to react on an error.</param>
		/// <returns>Returns <c>false</c> if the operation failes,
		/// otherwise its <c>true</c>.</returns>
		public bool CheckSetX(float x, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSettable = true;
			isSettable = isSettable && this.CheckIsWriteable(errorHandling, messages);
			// Coordinates must not be negative; zero is allowed. The range check runs even when
			// the entity is not writeable, so both errors can be reported.
			if (x < 0.0f)
			{
				isSettable &= this.DoErrorHandlingSetter("X", torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString, null, errorHandling, messages);
			}
#line hidden
			return isSettable;
		}
		
		/// <summary>
		/// Y coordinate of this point.
		/// </summary>
		public float Y
		{
			get
			{
				return this.position.Y;
			}
			set
			{
				Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Y", this.position, value);
#line hidden
				this.position.Y = value;
			}
		}
		
		/// <summary>
		/// Sets the value of Y coordinate of this point
		/// to <c>value</c> and validates the result.
		/// </summary>
		/// <param name="errorHandling">Controls how to react on an error.</param>
		/// <returns>Returns <c>false</c> if the operation failes,
		/// otherwise its <c>true</c>.</returns>
		public bool CheckSetY(float y, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSettable = true;
			isSettable = isSettable && this.CheckIsWriteable(errorHandling, messages);
			// Same rule as for X: negative coordinates are rejected, zero is allowed.
			if (y < 0.0f)
			{
				isSettable &= this.DoErrorHandlingSetter("Y", torneTec.SystemDesk.Entities.Properties.DiagramsProperties.DiagramsResources.NegativePositionCoordinatesErrorProviderString, null, errorHandling, messages);
			}
#line hidden
			return isSettable;
		}
		
		/// <summary>
		/// Always returns false, see Entity.ORefTargetAllowed.
		/// </summary>
		public override bool ORefTargetAllowed
		{
			get
			{
				return false;
			}
		}
		#endregion
		
		/// <summary>
		/// Event will be raised when the point needs to update its position.
		/// </summary>
		public event EventHandler OnNeedsUpdatePosition
		{
			// Synchronized accessors lock the instance while the handler list is combined or
			// removed, so concurrent subscriptions are not lost.
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			add
			{
				this._eventOnNeedPositionUpdate = ((EventHandler)(System.Delegate.Combine(this._eventOnNeedPositionUpdate, value)));
			}
			[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.Synchronized)]
			remove
			{
				this._eventOnNeedPositionUpdate = ((EventHandler)(System.Delegate.Remove(this._eventOnNeedPositionUpdate, value)));
			}
		}
		///<summary>Compares the current instance with another object of the same type.</summary>
		///<returns>A 32-bit signed integer that indicates the relative order of the objects being compared.</returns>
		///<param name="obj">An object to compare with this instance.</param>
		public int CompareTo(object obj)
		{
			// Only objects of exactly the same runtime type can be compared; a subclass instance
			// is rejected, and a null argument throws on GetType.
			if ((obj.GetType() != this.GetType()))
			{
				throw new ArgumentException(string.Format("Can not compare an object of type {0} with a graphicalPoint", obj.GetType()));
			}
			GraphicalPoint point = ((GraphicalPoint)(obj));
			// Points are ordered by squared distance from the origin. For (3,4) and (1,1) this
			// compares 25 with 2, so the first sorts later.
			float ownD = ((this.X * this.X) + (this.Y * this.Y));
			float otherD = ((point.X * point.X) + (point.Y * point.Y));
			return ownD.CompareTo(otherD);
		}
		#region Class initialize methods



		/// <summary>
		/// Constructor used by the ORMapper.
		/// </summary>
		public GraphicalPoint(ORInitialize init) : 
				base(init)
		{
			this.Initialize();
		}


		/// <summary>
		/// Constructor for copying.
		/// </summary>
		/// <param name="source">The object to be copied.</param>
		/// <param name="copyKind">Copy kind.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		protected GraphicalPoint(GraphicalPoint source, CopyKind copyKind, Core.ICopyProtocol copyProtocol) : 
				base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// Both copy kinds take the coordinates from the source before any
					// kind-specific initialization.
					this.InitializePrimitivesForCopy(source);
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					this.InitializePrimitivesForCopy(source);
					this.InitializeForShallowCopy(source);
					break;
				default:
					string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(exceptionMessage);
			}
		}

		/// <summary>
		/// Default constructor used by the system.
		/// </summary>
		public GraphicalPoint() : 
				base()
		{
			this.InitializeByConstructor(true);
		}
		#endregion

		/// <summary>
		/// Returns true if it is allowed to call the Position property getter, otherwise false.
		/// </summary>
		internal bool CheckGetPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.HandledByError)
			{
				this.PropertyErrorMessages.Remove(GraphicalPoint.PositionPropertyName);
			}
			bool retVal = this.CheckPosition(errorHandling, messages);
			retVal = retVal && this.InternalCheckGetPosition(errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Position property getter, otherwise false.
		/// </summary>
		public bool CheckGetPosition(params EntityMessageContainer[] messages)
		{
			return this.CheckGetPosition(ErrorHandlingEnum.HandledByException, messages);
		}
		
		/// <summary>
		/// Wrapper for CheckPosition().
		/// </summary>
		private bool CheckPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			retVal = retVal && this.InternalCheckPosition(errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Position property setter, otherwise false.
		/// </summary>
		/// <param name="value">Value to set the Position property to.</param>
		internal bool CheckSetPosition(System.Drawing.PointF value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.HandledByError)
			{
				this.PropertyErrorMessages.Remove(GraphicalPoint.PositionPropertyName);
			}
			bool retVal = this.CheckIsWriteable(errorHandling, messages);
			retVal = retVal && this.CheckPosition(errorHandling, messages);
			retVal = retVal && this.InternalCheckSetPosition(value, errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Position property setter, otherwise false.
		/// </summary>
		/// <param name="value">Value to set the Position property to.</param>
		public bool CheckSetPosition(System.Drawing.PointF value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetPosition(value, ErrorHandlingEnum.HandledByException, messages);
		}
		
		internal override object DeepCopy(Core.ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return ((GraphicalPoint)(copyProtocol[this]));
			}
			
			GraphicalPoint copy = new GraphicalPoint(this, CopyKind.DeepCopy, copyProtocol);
			copy.InitializeByORMapper();
#line hidden
			return copy;
		}
		
		/// <summary>
		/// The gettermethod for the property Position.
		/// </summary>
		private System.Drawing.PointF GetPosition()
		{
			return this.position;
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalPoint"/> class.
		/// </summary>
		private void Initialize()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalPoint"/> class.
		/// </summary>
		/// <param name="makePersistent">Specifies, if this instance should be underwired by ORM.</param>
		private void InitializeByConstructor(bool makePersistent)
		{
			this.Initialize();
			this.InternalInitialize();
			if (this.GetType() == typeof(GraphicalPoint))
			{
				this.InitializeSubsettedRolls();
			}
			if (makePersistent && this.GetType() == typeof(GraphicalPoint))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Used by the ORMapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			base.InitializeByORMapper();
			this.InternalInitialize();
			if (this.GetType() == typeof(GraphicalPoint))
			{
				this.InitializeSubsettedRolls();
			}
		}
		
		/// <summary>
		/// Helper method for deep copy initialization.
		/// </summary>
		/// <param name="source">The object which will be copied.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		private void InitializeForDeepCopy(GraphicalPoint source, Core.ICopyProtocol copyProtocol)
		{
		}
		
		/// <summary>
		/// Helper method for shallow copy initialization.
		/// </summary>
		/// <param name="source">The object which will be copied.</param>
		private void InitializeForShallowCopy(GraphicalPoint source)
		{
		}

		/// <summary>
		/// Helper method for copy initialization.
		/// </summary>
		/// <param name="source">The object which will be copied.</param>
		private void InitializePrimitivesForCopy(GraphicalPoint source)
		{
			// PointF is a value type, so this copies the coordinates; later changes to the source
			// do not affect the copy.
			this.position = source.position;
		}
		
		/// <summary>
		/// Initializes all singletons of specializing objects
		/// that directly or indirectly specialize GraphicalPoint.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
#line hidden
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Internal method for Position getter checks to check business conditions.
		/// </summary>
		internal bool InternalCheckGetPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Internal method for Position checks to check business conditions.
		/// </summary>
		private bool InternalCheckPosition(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Internal method for Position setter checks to check business conditions.
		/// </summary>
		/// <param name="value">Value to set the Position property to.</param>
		internal bool InternalCheckSetPosition(System.Drawing.PointF value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Initializes class specific cached fields.
		/// </summary>
		private void InternalInitialize()
		{
		}
		
		/// <summary>
		/// Returns the point data as PointF structure.
		/// </summary>
		[Category("Debug")]
		public System.Drawing.PointF Position
		{
			get
			{
				System.Drawing.PointF value;
				bool isSuccess = this.TryGetPosition(out value, ErrorHandlingEnum.NoHandling, new EntityMessageContainer[0]);
#line hidden
				Debug.Assert(isSuccess, "Unexpected error during getting Position property.");
#line hidden
				return value;
			}
			set
			{
				bool isSuccess = this.TrySetPosition(value, ErrorHandlingEnum.NoHandling, new EntityMessageContainer[0]);
#line hidden
				Debug.Assert(isSuccess, "Unexpected error during setting Position property.");
#line hidden
			}
		}
		
		/// <summary>
		/// The settermethod for the property Position.
		/// </summary>
		internal void SetPosition(System.Drawing.PointF value)
		{
			// Setting an equal position records no undo step and raises no notification.
			if ((this.position != value))
			{
				Core.EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Position", this.position, value);
#line hidden
				this.position = value;
			this.NotifyPropertyChanged("Position");
			}
		}
		
		/// <summary>
		/// Creates a shallow copy of this object.
		/// </summary>
		/// <returns>A shallow copy of the object.</returns>
		public override object ShallowCopy()
		{
			GraphicalPoint copy = new GraphicalPoint(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
#line hidden
			return copy;
		}
		
		/// <summary>
		/// Same as GetPosition() but does not throw an exception.
		/// </summary>
		private bool TryGetPosition(out System.Drawing.PointF value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSuccess = true;
			if (this.CheckGetPosition(errorHandling, messages))
			{
				value = this.GetPosition();
			}
			else
			{
				isSuccess = false;
				// On failure the out value is (0,0), which cannot be told apart from a real point
				// at the origin without the return value.
				value = new System.Drawing.PointF();
			}
#line hidden
			return isSuccess;
		}
		
		/// <summary>
		/// Same as GetPosition() but does not throw an exception.
		/// </summary>
		public bool TryGetPosition(out System.Drawing.PointF value, params EntityMessageContainer[] messages)
		{
			return this.TryGetPosition(out value, ErrorHandlingEnum.HandledByException, messages);
		}
		
		/// <summary>
		/// Same as SetPosition() but does not throw an exception.
		/// </summary>
		/// <param name="value">Value to set the Position property to.</param>
		private bool TrySetPosition(System.Drawing.PointF value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSuccess = true;
			if (this.CheckSetPosition(value, errorHandling, messages))
			{
				this.SetPosition(value);
			}
			else
			{
				isSuccess = false;
			}
#line hidden
			return isSuccess;
		}
		
		/// <summary>
		/// Same as SetPosition() but does not throw an exception.
		/// </summary>
		/// <param name="value">Value to set the Position property to.</param>
		public bool TrySetPosition(System.Drawing.PointF value, params EntityMessageContainer[] messages)
		{
			return this.TrySetPosition(value, ErrorHandlingEnum.HandledByException, messages);
		}

		/// <summary>
		/// Copies property values of source object to this entity.
		/// </summary>
		/// <param name="sourceEntity">Source entity.</param>
		/// <remarks>
		/// BasicEntity implementation, see <see cref="torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityBase.UpdateByEntity"/>.
		/// </remarks>
		protected override void ShallowEntityUpdate(Core.EntityBase sourceEntity)
		{
			// The coordinates are copied before the base update runs; the cast throws if the
			// source is not a GraphicalPoint.
			this.InitializePrimitivesForCopy((GraphicalPoint)(sourceEntity));
			base.ShallowEntityUpdate(sourceEntity);
		}
	}
}
