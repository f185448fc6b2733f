namespace torneTec.SystemDesk.Entities.Diagrams
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics;
	using System.Drawing;
	using torneTec.SystemDesk.Core;
	using Core = torneTec.SystemDesk.Entities.EntityFoundation.Core;
	using torneTec.SystemDesk.Entities.EntityFoundation;
	using torneTec.SystemDesk.Entities.EntityFoundation.Core;
	
	
	/// <summary>
	/// Basic class for connecting ports.
	/// </summary>
	[Serializable()]
	[Core.NotificationDelegation("Connection", "Owner")]
	public class GraphicalNoticePort : GraphicalElement
	{
		
		private const string ConnectionPropertyName = "ConnectionGui";

		/// <summary>
		/// Constructor used by the system.
		/// </summary>
		internal GraphicalNoticePort(PointF position, 
			GraphicalNoticeConnection owner) : 
				base(position, 
				owner)
		{
			this.InitializeByConstructor(true);
		}
		
		
		/// <summary>
		/// Constructor used by the system.
		/// </summary>
		internal GraphicalNoticePort(GraphicalNoticePort originalObject, PointF offset, bool makePersistent) : 
				base(originalObject, offset)
		{
			this.InitializeByConstructor(makePersistent);
		}
		
		public override GraphicalDiagram Diagram
		{
			get
			{
				// The diagram is reached only through the owning connection's notice; a port with
				// no connection, or a connection with no notice or whose notice may not expose its
				// diagram, reports no diagram instead of throwing.
				if (this.Connection != null && this.Connection.Notice != null && this.Connection.Notice.CheckGetDiagramOwner(new EntityMessageContainer[0]))
				{
					return this.Connection.Notice.Diagram;
				}
				else
				{
					return null;
				}
			}
		}
		#region Class initialize methods



		/// <summary>
		/// Constructor used by the ORMapper.
		/// </summary>
		public GraphicalNoticePort(ORInitialize init) : 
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
		protected GraphicalNoticePort(GraphicalNoticePort source, CopyKind copyKind, Core.ICopyProtocol copyProtocol) : 
				base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					this.InitializeForDeepCopy(source, copyProtocol);
					break;
				case CopyKind.ShallowCopy:
					this.InitializeForShallowCopy(source);
					break;
				// Only deep and shallow copies are supported; any other value is rejected.
				default:
					string exceptionMessage = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(exceptionMessage);
			}
		}

		#endregion

		/// <summary>
		/// Wrapper for CheckConnection().
		/// </summary>
		private bool CheckConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool retVal = true;
			retVal = retVal && this.InternalCheckConnection(errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Connection property getter, otherwise false.
		/// </summary>
		public bool CheckGetConnection(params EntityMessageContainer[] messages)
		{
			return this.CheckGetConnection(ErrorHandlingEnum.HandledByException, messages);
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Connection property getter, otherwise false.
		/// </summary>
		internal bool CheckGetConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.HandledByError)
			{
				// With error-based handling, the old message for this property is removed first so
				// only the result of this check remains.
				this.PropertyErrorMessages.Remove(GraphicalNoticePort.ConnectionPropertyName);
			}
			// Checks run in this order and stop at the first failure: general connection rules,
			// then reading Owner, then the subsetted property check.
			bool retVal = this.CheckConnection(errorHandling, messages);
			retVal = retVal && this.CheckGetOwner(errorHandling, messages);
			retVal = retVal && this.InternalCheckGetConnection(errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Connection property setter, otherwise false.
		/// </summary>
		public bool CheckSetConnection(GraphicalNoticeConnection value, params EntityMessageContainer[] messages)
		{
			return this.CheckSetConnection(value, ErrorHandlingEnum.HandledByException, messages);
		}
		
		/// <summary>
		/// Returns true if it is allowed to call the Connection property setter, otherwise false.
		/// </summary>
		/// <param name="value">Value to set the Connection property to.</param>
		internal bool CheckSetConnection(GraphicalNoticeConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.HandledByError)
			{
				this.PropertyErrorMessages.Remove(GraphicalNoticePort.ConnectionPropertyName);
			}
			// Writeability is checked first, so a read-only entity fails before any rule about the
			// new owner is evaluated.
			bool retVal = this.CheckIsWriteable(errorHandling, messages);
			retVal = retVal && this.CheckConnection(errorHandling, messages);
			retVal = retVal && this.CheckSetOwner(value, errorHandling, messages);
			retVal = retVal && this.InternalCheckSetConnection(value, errorHandling, messages);
#line hidden
			return retVal;
		}
		
		/// <summary>
		/// Returns the noticeconnection this port belongs to
		/// </summary>
		[Category("Debug")]
		public GraphicalNoticeConnection Connection
		{
			get
			{
				GraphicalNoticeConnection value;
				// The getter uses no error handling and only asserts in debug builds; in release
				// builds a failed check returns null without notice.
				bool isSuccess = this.TryGetConnection(out value, ErrorHandlingEnum.NoHandling, new EntityMessageContainer[0]);
#line hidden
				Debug.Assert(isSuccess, "Unexpected error during getting Connection property.");
#line hidden
				return value;
			}
			internal set
			{
				// A failed check in the setter leaves the connection unchanged; only debug builds
				// assert.
				bool isSuccess = this.TrySetConnection(value, ErrorHandlingEnum.NoHandling, new EntityMessageContainer[0]);
#line hidden
				Debug.Assert(isSuccess, "Unexpected error during setting Connection property.");
#line hidden
			}
		}
		
		internal override object DeepCopy(Core.ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to copies, so a port reached twice in one deep copy
			// yields the same copy and cycles end here.
			if (copyProtocol.Contains(this))
			{
				return ((GraphicalNoticePort)(copyProtocol[this]));
			}
			
			GraphicalNoticePort copy = new GraphicalNoticePort(this, CopyKind.DeepCopy, copyProtocol);
			// The copy is built by the copying constructor, which does not initialize for the
			// ORMapper, so this call finishes its set-up.
			copy.InitializeByORMapper();
#line hidden
			return copy;
		}
		
		/// <summary>
		/// The gettermethod for the property Connection.
		/// </summary>
		private GraphicalNoticeConnection GetConnection()
		{
			// Connection is stored as the Owner; this cast fails if Owner holds an object of
			// another type.
			return ((GraphicalNoticeConnection)(this.Owner));
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalNoticePort"/> class.
		/// </summary>
		private void Initialize()
		{
		}
		
		/// <summary>
		/// Initializes a new instance of the <see cref="GraphicalNoticePort"/> class.
		/// </summary>
		/// <param name="makePersistent">Specifies, if this instance should be underwired by ORM.</param>
		private void InitializeByConstructor(bool makePersistent)
		{
			this.Initialize();
			this.InternalInitialize();
			// The exact type test keeps subclasses from running this twice; a subclass runs its
			// own initialization for its whole hierarchy.
			if (this.GetType() == typeof(GraphicalNoticePort))
			{
				this.InitializeSubsettedRolls();
			}
			// Only an exact GraphicalNoticePort becomes persistent here, so a subclass is not
			// registered with the ORMapper before its own constructor has finished.
			if (makePersistent && this.GetType() == typeof(GraphicalNoticePort))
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
			// Same exact type test as in construction: subsetted roles are initialized once, by
			// the most derived class.
			if (this.GetType() == typeof(GraphicalNoticePort))
			{
				this.InitializeSubsettedRolls();
			}
		}
		
		/// <summary>
		/// Helper method for deep copy initialization.
		/// </summary>
		/// <param name="source">The object which will be copied.</param>
		/// <param name="copyProtocol">The copy protocol.</param>
		private void InitializeForDeepCopy(GraphicalNoticePort source, Core.ICopyProtocol copyProtocol)
		{
		}
		
		/// <summary>
		/// Helper method for shallow copy initialization.
		/// </summary>
		/// <param name="source">The object which will be copied.</param>
		private void InitializeForShallowCopy(GraphicalNoticePort source)
		{
		}

		/// <summary>
		/// Initializes all singletons of specializing objects
		/// that directly or indirectly specialize GraphicalNoticePort.
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
#line hidden
			base.InitializeSubsettedRolls();
		}

		/// <summary>
		/// Internal method for Connection getter checks to check business conditions.
		/// </summary>
		private bool InternalCheckConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return true;
		}
		
		/// <summary>
		/// Internal method for Connection getter checks to execute implementation conditions.
		/// </summary>
		internal bool InternalCheckGetConnection(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			// Owner must be a GraphicalNoticeConnection for the Connection property to be readable
			// through this subsetted role.
			return Core.EntityBase.CheckGetSubsettedProperty<GraphicalNoticeConnection>(this.Owner, "Owner", "Connection", this, errorHandling, messages);
		}
		
		/// <summary>
		/// Internal method for Connection setter checks to check business conditions.
		/// </summary>
		internal bool InternalCheckSetConnection(GraphicalNoticeConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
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
		/// The settermethod for the property Connection.
		/// </summary>
		/// <param name="value">Value to set the Connection property to.</param>
		internal void SetConnection(GraphicalNoticeConnection value)
		{
			// Setting the same owner again raises no change notification.
			if ((this.Owner != value))
			{
				this.Owner = value;
				this.NotifyPropertyChanged("Connection");
			}
		}
		
		/// <summary>
		/// Creates a shallow copy of this object.
		/// </summary>
		/// <returns>A shallow copy of the object.</returns>
		public override object ShallowCopy()
		{
			GraphicalNoticePort copy = new GraphicalNoticePort(this, CopyKind.ShallowCopy, null);
			copy.InitializeShallowCopy(this);
#line hidden
			return copy;
		}
		
		/// <summary>
		/// Same as GetConnection() but does not throw an exception.
		/// </summary>
		private bool TryGetConnection(out GraphicalNoticeConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSuccess = true;
			if (this.CheckGetConnection(errorHandling, messages))
			{
				value = this.GetConnection();
			}
			else
			{
				isSuccess = false;
				value = null;
			}
#line hidden
			return isSuccess;
		}
		
		/// <summary>
		/// Same as GetConnection() but does not throw an exception.
		/// </summary>
		public bool TryGetConnection(out GraphicalNoticeConnection value, params EntityMessageContainer[] messages)
		{
			return this.TryGetConnection(out value, ErrorHandlingEnum.HandledByException, messages);
		}
		
		/// <summary>
		/// Same as SetConnection() but does not throw an exception.
		/// </summary>
		private bool TrySetConnection(GraphicalNoticeConnection value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			bool isSuccess = true;
			if (this.CheckSetConnection(value, errorHandling, messages))
			{
				this.SetConnection(value);
			}
			else
			{
				isSuccess = false;
			}
#line hidden
			return isSuccess;
		}
		
		/// <summary>
		/// Same as SetConnection() but does not throw an exception.
		/// </summary>
		/// <param name="value">Value to set the Connection property to.</param>
		internal bool TrySetConnection(GraphicalNoticeConnection value, params EntityMessageContainer[] messages)
		{
			return this.TrySetConnection(value, ErrorHandlingEnum.HandledByException, messages);
		}
	}
}
