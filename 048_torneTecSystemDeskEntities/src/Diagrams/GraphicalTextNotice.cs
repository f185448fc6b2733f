#pragma warning disable CS0409

using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;

using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.Diagrams
{
	/// <summary>
	/// This class represents annotation text elements.<br />
	/// A <see cref="GraphicalTextNotice"/> is a text 
	/// displayed within a diagram (see <see cref="IBoundaryElement"/>).<br />
	/// In this way, it can be used as a comment for diagrams and elements 
	/// in diagrams.<br />
	/// You can create a <see cref="GraphicalTextNotice"/> via a diagram 
	/// (<see cref="GraphicalDiagram.CreateGraphicalTextNotice(PointF,InsertVariant,out GraphicalTextNotice,EntityMessageContainer[])"/>).
	/// </summary>
	[Serializable]
	[NotificationDelegation("Node", "Owner")]
	[NotificationDelegation("PortConnection", "Owner")]
	[NotificationDelegation("Diagram", "Owner")]
	public class GraphicalTextNotice 
		: GraphicalTextElement
		, IBoundaryElementInternal
	{
		#region ConstantCombinationString

		private const string ConnectionPropertyName = "ConnectionGui";
		private const string DiagramPropertyName = "DiagramGui";
		private const string NodePropertyName = "NodeGui";
		private const string PortConnectionPropertyName = "PortConnectionGui";
		#endregion

		private PropertyChangedEventHandler parentPropertyChangedEventHandler;
		private GraphicalNoticeConnection connection;
		private System.Guid connectionId;
		internal GraphicalTextNotice(PointF position, HierarchicallyEntity owner)
			: base(position, owner)
		{
			InitializeByConstructor(true);
			// New notices get the default background color, while copies keep the one inherited
			// from their source.
			this.BackgroundColor = GraphicalConstants.DefaultTextNoticeBackgroundColor;
		}
		internal GraphicalTextNotice (
			GraphicalTextNotice originalObject,
			bool makePersistent)
			: base(originalObject)
		{
			// Copies reuse the base copy and then rerun initialization. makePersistent decides
			// whether the copy is saved.
			this.InitializeByConstructor(makePersistent);
		}

		internal GraphicalTextNotice(
			GraphicalTextNotice originalObject,
			PointF offset,
			bool makePersistent)
			: base(originalObject, offset)
		{
			this.InitializeByConstructor(makePersistent);
		}

		/// <summary>
		/// Gets/sets the Visible member.
		/// </summary>
		public bool Visible
		{
			get
			{
				// Visibility follows the owner. A node owner decides through its own Visible, and
				// an interface also requires its port to be visible if it has one. A port
				// connection owner passes its Visible through. A diagram owner, or no owner at
				// all, gives true. A node of any other type gives false.
				if (CheckGetNode())
				{
					if (this.Node is GraphicalComponent)
					{
						return ((GraphicalComponent)this.Node).Visible;
					}
					else if (this.Node is GraphicalPort)
					{
						return ((GraphicalPort)this.Node).Visible;
					}
					else if (this.Node is GraphicalInterface)
					{
						GraphicalInterface note = (GraphicalInterface)this.Node;
						if (note.Port != null)
						{
							return note.Visible && note.Port.Visible;
						}
						else
						{
							return note.Visible;
						}
					}
					else
					{
						return false;
					}
				}
				else if (this.CheckGetPortConnection())
				{
					return this.PortConnection.Visible;
				}
				else
				{
					return true;
				}
			}
			
		}

		/// <summary>
		/// Overrides <see cref="GraphicalTextElement.Diagram"/>.<br />
		/// Gets the relation of the ORSalt class Diagram as subset.
		/// </summary>
		public override GraphicalDiagram Diagram
		{
			get
			{
				// A diagram owner is checked first and uses the base lookup. Otherwise the diagram
				// is taken from the owning node or port connection. An unsupported node type, or
				// no owner, gives null.
				if (this.DiagramOwner != null)
				{
					return base.Diagram;
				}
				else if (this.CheckGetNode())
				{
					if (this.Node is GraphicalComponent)
					{
						return ((GraphicalComponent)this.Node).Diagram;
					}
					else if (this.Node is GraphicalPort)
					{
						return ((GraphicalPort)this.Node).Diagram;
					}
					else if (this.Node is GraphicalInterface)
					{
						return ((GraphicalInterface)this.Node).Diagram;
					}
					else
					{
						return null;
					}
				}
				else if (this.CheckGetPortConnection())
				{
					return this.PortConnection.Diagram;
				}
				else
				{
					return null;
				}
			}
			
		}

		internal void SynchronizeWithParent()
		{
			// A new handler instance is created on every call and the old one is never
			// unsubscribed. Calling this a second time on the same notice therefore adds a second
			// subscription, and each parent change then raises Visible twice.
			parentPropertyChangedEventHandler =
				new PropertyChangedEventHandler(ParentPropertyChangedEventHandler);
			if (CheckGetNode() && (this.Node != null))
			{
				Node.PropertyChanged +=
					new PropertyChangedEventHandler(parentPropertyChangedEventHandler);
				// An interface's visibility also depends on its port, as the Visible getter shows.
				// Without this subscription, hiding the port would not refresh the notice.
				if(Node is GraphicalInterface)
				{
					GraphicalInterface note = (GraphicalInterface)this.Node;
					if (note.Port != null)
					{
						note.Port.PropertyChanged +=
							new PropertyChangedEventHandler(parentPropertyChangedEventHandler);						
					}
				}
			}
			else if (CheckGetPortConnection() && (this.PortConnection != null))
			{
				PortConnection.PropertyChanged +=
					new PropertyChangedEventHandler(parentPropertyChangedEventHandler);
			}
		}

		internal bool InternalCheckGetPortConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			// Node and PortConnection are subsets of Owner. This checks that Owner is of the
			// requested type before the cast in the getter is allowed to run.
			return CheckGetSubsettedProperty<GraphicalPortConnection>(
				this.Owner, "Owner",
				"PortConnection", this, 
				errorHandling, messages);
		}

		internal bool InternalCheckGetDiagram (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			// Only a missing Owner is asserted here, and only in debug builds. The result is
			// always true, so a notice with no diagram owner still passes, and GetDiagramOwner
			// then returns null.
			System.Diagnostics.Debug.Assert(
				this.Owner != null,
				"GraphicalTextNotice Owner is not defined ", this.ToString());
			return true;
		}

		internal bool InternalCheckGetNode (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return CheckGetSubsettedProperty<GraphicalNodeElement>(
				this.Owner, "Owner",
				"Node", this, 
				errorHandling, messages);
		}

		/// <summary>
		/// PropertyChangedEventHandler on Node and
		/// PortConnection for Visible.
		/// </summary>
		private void ParentPropertyChangedEventHandler(object sender, PropertyChangedEventArgs e)
		{
			// Only Visible is forwarded, and it is passed with NotifyPropertyChangedSetsIsDirty.no
			// because it is derived from the parent. A parent toggling visibility must not mark
			// the notice as modified.
			if (e.PropertyName.Equals("Visible"))
			{
				NotifyPropertyChanged("Visible", NotifyPropertyChangedSetsIsDirty.no);
			}
		}

		#region Constructors
		

		/// <summary>
		/// Initializes a new instance of the GraphicalTextNotice class with 
		/// the methods that are necessary for object relational mapping.
		/// </summary>
		/// <remarks>
		/// This constructor is required for the ORMapper tool. 
		/// </remarks>
		public GraphicalTextNotice(ORInitialize init)
		: base(init)
		{
				// Objects created by the ORMapper only run Initialize here. Relations and event
				// hooks are set up later in InitializeByORMapper, once the mapped fields are
				// loaded.
				Initialize();
		}

		#endregion

		#region Copy constructors
		

		/// <summary>
		/// Initializes a new instance of the GraphicalTextNotice class as copy
		/// of an exisiting object.
		/// </summary>
		/// <remarks>
		/// It is a copy constructor initialising data members of a newly created
		/// object.<br />
		/// DeepCopy and ShallowCopy are meant for classes derived 
		/// from GraphicalTextNotice.
		/// </remarks>
		/// <param name="source">original object which is to be copied</param>
		/// <param name="copyKind">flag for deep copy or shallow copy</param>
		/// 
		protected GraphicalTextNotice (
			GraphicalTextNotice source,
			CopyKind copyKind,
			ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					// A deep copy also copies the linking line through the same protocol, so a
					// line shared elsewhere maps to a single copy. A null connection stays null.
					if (source.connection != null)
					{
						this.connection = source.connection.DeepCopy(copyProtocol) as GraphicalNoticeConnection;
					}
					else
					{
						this.connection = null;
					}
					// The copied connection has to be reparented to this new notice. Otherwise it
					// would still point at the source's owner structure.
					this.UpdateOwnerAfterCopy(this.connection);
					InitializeForDeepCopy(source, copyProtocol);
					break;

				case CopyKind.ShallowCopy:
					// A shallow copy shares the same connection instance with the source.
					this.connection = source.connection;
					InitializeForShallowCopy(source);
					break;

				default:
					// The switch guards against an enum value outside DeepCopy and ShallowCopy,
					// which would otherwise leave the copy uninitialized.
					string message = string.Format ("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new System.ArgumentException (message);
			}
		}

		#endregion


		#region invoking-methods
		

		private bool CheckConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckConnection(
				errorHandling, messages);

			return result;
		}

		private bool CheckDiagramOwner (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckDiagramOwner(
				errorHandling, messages);

			return result;
		}


		/// <summary>
		/// Check if the property GetConnection has a valid value.
		/// </summary>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckGetConnection (params EntityMessageContainer[] messages)
		{
			return CheckGetConnection(
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckGetConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			// In remove mode, messages stored earlier for this property are cleared before the
			// checks run again. That way a check that now passes leaves no stale error behind.
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(ConnectionPropertyName);
			}

			bool result = CheckConnection(
				errorHandling, messages);

			result = result && InternalCheckGetConnection(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property GetDiagramOwner has a valid value.
		/// </summary>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckGetDiagramOwner (params EntityMessageContainer[] messages)
		{
			return CheckGetDiagramOwner(
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckGetDiagramOwner (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(DiagramPropertyName);
			}

			// The checks run in a fixed order and use short-circuit &&. Once a step fails, the
			// later steps are skipped and add no further messages.
			bool result = CheckDiagramOwner(errorHandling, messages);

			result = result && CheckGetOwner(
				errorHandling, messages);

			result = result && InternalCheckGetDiagram(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property GetNode has a valid value.
		/// </summary>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckGetNode (params EntityMessageContainer[] messages)
		{
			return CheckGetNode(
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckGetNode (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(NodePropertyName);
			}

			bool result = CheckNode(
				errorHandling, messages);

			result = result && CheckGetOwner(
				errorHandling, messages);

			result = result && InternalCheckGetNode(errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property GetPortConnection has a valid value.
		/// </summary>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckGetPortConnection (params EntityMessageContainer[] messages)
		{
			return CheckGetPortConnection(
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckGetPortConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(PortConnectionPropertyName);
			}

			bool result = CheckPortConnection(
				errorHandling, messages);

			result = result && CheckGetOwner(
				errorHandling, messages);

			result = result && InternalCheckGetPortConnection(errorHandling, messages);

			return result;
		}

		private bool CheckNode (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckNode(
				errorHandling, messages);

			return result;
		}

		private bool CheckPortConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			result = result && InternalCheckPortConnection(
				errorHandling, messages);

			return result;
		}


		/// <summary>
		/// Check if the property value of the property SetConnection is 
		/// allowed. 
		/// </summary>
		/// <param name="value">new value for property</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckSetConnection (
			GraphicalNoticeConnection value,
			params EntityMessageContainer[] messages)
		{
			return CheckSetConnection(value,
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckSetConnection (
			GraphicalNoticeConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(ConnectionPropertyName);
			}

			bool result = CheckIsWriteable(
				errorHandling, messages);

			result = result && CheckConnection(
				errorHandling, messages);

			result = result && InternalCheckSetConnection(
				value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property value of the property SetDiagram is 
		/// allowed. 
		/// </summary>
		/// <param name="value">new value for property</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckSetDiagram (
			GraphicalDiagram value,
			params EntityMessageContainer[] messages)
		{
			return CheckSetDiagramOwner(value,
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckSetDiagramOwner (
			GraphicalDiagram value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(DiagramPropertyName);
			}

			// Every setter first requires the entity to be writeable, then checks the relation,
			// and then checks ownership through CheckSetOwner.
			bool result = CheckIsWriteable(
				errorHandling, messages);

			result = result && CheckDiagramOwner(
				errorHandling, messages);

			result = result && CheckSetOwner(value, 
				errorHandling, messages);

			result = result && InternalCheckSetDiagramOwner(
				value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property value of the property SetNode is 
		/// allowed. 
		/// </summary>
		/// <param name="value">new value for property</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckSetNode (
			GraphicalNodeElement value,
			params EntityMessageContainer[] messages)
		{
			return CheckSetNode(value,
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckSetNode (
			GraphicalNodeElement value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(NodePropertyName);
			}

			bool result = CheckIsWriteable(
				errorHandling, messages);

			result = result && CheckNode(
				errorHandling, messages);

			result = result && CheckSetOwner(value, 
				errorHandling, messages);

			result = result && InternalCheckSetNode(
				value, errorHandling, messages);

			return result;
		}

		/// <summary>
		/// Check if the property value of the property SetPortConnection is 
		/// allowed. 
		/// </summary>
		/// <param name="value">new value for property</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool CheckSetPortConnection (
			GraphicalPortConnection value,
			params EntityMessageContainer[] messages)
		{
			return CheckSetPortConnection(value,
				ErrorHandlingEnum.collectMessages, messages);
		}

		internal bool CheckSetPortConnection (
			GraphicalPortConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			if (errorHandling == ErrorHandlingEnum.remove)
			{
				PropertyErrorMessages.Remove(PortConnectionPropertyName);
			}

			bool result = CheckIsWriteable(
				errorHandling, messages);

			result = result && CheckPortConnection(
				errorHandling, messages);

			result = result && CheckSetOwner(value, 
				errorHandling, messages);

			result = result && InternalCheckSetPortConnection(
				value, errorHandling, messages);

			return result;
		}


		#endregion

		#region properties
		

		/// <summary>
		/// Gets/Sets the Connection relation.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
				public GraphicalNoticeConnection Connection
				{
						get 
				{
						GraphicalNoticeConnection value;
						// The public property getters and setters use critical error handling, so
						// a failed check is handled as critical and not collected as messages. The
						// Try methods collect messages and return false instead.
						this.TryGetConnection(out value, 
							ErrorHandlingEnum.critical);
						return value;
				}
						set 
				{ 
						this.TrySetConnection(value,
							ErrorHandlingEnum.critical);
				}
		}

		/// <summary>
		/// Deep copy of this object, 
		/// needed (e.g. for empty diagram instances).<br />
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// The copy protocol maps originals to copies already made. When the graph is copied, a
			// notice reached again through another path reuses the same copy, which prevents
			// duplicates and endless recursion on cycles.
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			GraphicalTextNotice newGraphicalTextNotice
				= new GraphicalTextNotice(this, CopyKind.DeepCopy, copyProtocol);
			newGraphicalTextNotice.InitializeByORMapper();
			return newGraphicalTextNotice;

		}


				
		/// <summary>
		/// Gets/Sets the DiagramOwner relation.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
				public GraphicalDiagram DiagramOwner
				{
						get 
				{
						GraphicalDiagram value;
						this.TryGetDiagramOwner(out value, 
							ErrorHandlingEnum.critical);
						return value;
				}
						internal set 
				{ 
						this.TrySetDiagramOwner(value,
							ErrorHandlingEnum.critical);
				}
		}

		private GraphicalNoticeConnection GetConnection ()
		{
			return this.connection;
		}

		/// <summary>
		/// Owner holds exactly one of diagram, node or port connection, and these getters are
		/// different views of that single field. Setting any of the three replaces the others.
		/// </summary>
		private GraphicalDiagram GetDiagramOwner ()
		{
			if (this.Owner is GraphicalDiagram)
			{
				return (GraphicalDiagram)this.Owner;
			}
			else
			{
				return null;
			}
		}

		private GraphicalNodeElement GetNode ()
		{
			// This is a direct cast rather than an "as" test. It relies on CheckGetNode having
			// confirmed through CheckGetSubsettedProperty that Owner is a GraphicalNodeElement. If
			// that check is bypassed and Owner is some other type, it throws InvalidCastException.
			return (GraphicalNodeElement)this.Owner;
		}

		private GraphicalPortConnection GetPortConnection ()
		{
			// This cast also depends on CheckGetPortConnection having run first in
			// TryGetPortConnection.
			return (GraphicalPortConnection)this.Owner;
		}



		private void Initialize ()
		{
			// non recursive attribute initialization
			
		}
		private void InitializeByConstructor (bool makePersistent)
		{
			this.Initialize();
			// SynchronizeWithParent reads Node and PortConnection, so it has to run after Owner is
			// set by the base constructor. It hooks the parent's PropertyChanged so that changes
			// to Visible are passed on to this notice.
			this.InternalInitialize();
			// Subsetted roles are registered only when the runtime type is exactly
			// GraphicalTextNotice, so a derived class registers them itself once its own state
			// exists. Registering here would run before the subclass constructor body has
			// finished.
			if (this.GetType() == typeof(GraphicalTextNotice))
			{
				this.InitializeSubsettedRolls();
			}
			// Persistence is limited to the exact type for the same reason: a derived class must
			// call MakePersistent only after its own fields are initialized. If makePersistent is
			// false, the copy stays transient.
			if (makePersistent && this.GetType() == typeof(GraphicalTextNotice))
			{
				this.MakePersistent();
			}
		}

		/// <summary>
		/// Initializes an object which was created by the ORMapper.
		/// </summary>
		public override void InitializeByORMapper()
		{
			// The base initialization comes first so that Owner and the related fields are
			// available before parent events are hooked.
			base.InitializeByORMapper();

			// add here the relations explicitley defined in the constraints
			// attribute multiplicity
			this.InternalInitialize();
			if (this.GetType() == typeof(GraphicalTextNotice))
			{
				this.InitializeSubsettedRolls();
			}
		}
		private void InitializeForDeepCopy (
			GraphicalTextNotice source,
			ICopyProtocol copyProtocol)
		{
		}


		private void InitializeForShallowCopy (
			GraphicalTextNotice source)
		{
		}
		
		
		/// <summary>
		/// Invokes the initialization of subsetted roll
		/// references which are defined by CK(Initialize = true)
		/// </summary>
		protected override void InitializeSubsettedRolls()
		{
			(this.OwnedEntities as IReadOnlyUnionEntityList<HierarchicallyEntity>).RegisterEntity(this.connection, this, "Connection");

			base.InitializeSubsettedRolls();
		}


		private bool InternalCheckConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}

		private bool InternalCheckDiagramOwner (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckGetConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}

		private bool InternalCheckNode (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}

		private bool InternalCheckPortConnection (
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetConnection (
			GraphicalNoticeConnection value,
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}

		internal bool InternalCheckSetDiagramOwner (
			GraphicalDiagram value,
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetNode (
			GraphicalNodeElement value,
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}
		internal bool InternalCheckSetPortConnection (
			GraphicalPortConnection value,
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			return true;
		}
		private void InternalInitialize ()
		{
			SynchronizeWithParent();
		}

		/// <summary>
		/// Gets/Sets the Node relation.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
				public GraphicalNodeElement Node
				{
						get 
				{
						GraphicalNodeElement value;
						this.TryGetNode(out value, 
							ErrorHandlingEnum.critical);
						return value;
				}
						internal set 
				{ 
						this.TrySetNode(value,
							ErrorHandlingEnum.critical);
				}
		}

		/// <summary>
		/// Gets/Sets the PortConnection relation.
		/// </summary>
		[System.ComponentModel.Category("Debug")]
				public GraphicalPortConnection PortConnection
				{
						get 
				{
						GraphicalPortConnection value;
						this.TryGetPortConnection(out value, 
							ErrorHandlingEnum.critical);
						return value;
				}
						internal set 
				{ 
						this.TrySetPortConnection(value,
							ErrorHandlingEnum.critical);
				}
		}
		internal void SetConnection (
			GraphicalNoticeConnection value)
		{
			// The value is compared by reference so that assigning the same instance again raises
			// no change notification.
			if (System.Object.ReferenceEquals(this.connection, value) == false)
			{
				this.connection = value;
				this.NotifyPropertyChanged("Connection");
			}
		}

		internal void SetDiagramOwner (GraphicalDiagram value)
		{
			// All three owner setters write to Owner. Setting one of them detaches the notice from
			// whatever parent it had before, and only the property name that was used gets
			// notified.
			if (System.Object.ReferenceEquals(this.Owner, value) == false)
			{
				this.Owner = value;
				this.NotifyPropertyChanged("DiagramOwner");
			}
		}

		internal void SetNode (
			GraphicalNodeElement value)
		{
			if (System.Object.ReferenceEquals(this.Owner, value) == false)
			{
				this.Owner = value;
				this.NotifyPropertyChanged("Node");
			}
		}

		internal void SetPortConnection (
			GraphicalPortConnection value)
		{
			if (System.Object.ReferenceEquals(this.Owner, value) == false)
			{
				this.Owner = value;
				this.NotifyPropertyChanged("PortConnection");
			}
		}
		
		
				
		
		
		/// <summary>
		/// Shallow copy of this object, 
		/// needed (e.g. for empty diagram instances).<br />
		/// </summary>
		public override object ShallowCopy()
		{
			GraphicalTextNotice newGraphicalTextNotice
				= new GraphicalTextNotice(this, CopyKind.ShallowCopy, null);
			newGraphicalTextNotice.InitializeShallowCopy(this);
			return newGraphicalTextNotice;

		}

		private bool TryGetConnection (
			out GraphicalNoticeConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetConnection(errorHandling, messages))
			{
				value = GetConnection();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}



		/// <summary>
		/// Try to get the value of the subsetted entity GetConnection.
		/// </summary>
		/// <param name="value">reference to retrieved value</param> 
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool TryGetConnection (
			out GraphicalNoticeConnection value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetConnection(out value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TryGetDiagramOwner (
			out GraphicalDiagram value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetDiagramOwner(errorHandling, messages))
			{
				value = GetDiagramOwner();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}



		/// <summary>
		/// Try to get the value of the subsetted entity GetDiagramOwner.
		/// </summary>
		/// <param name="value">reference to retrieved value</param> 
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool TryGetDiagramOwner (
			out GraphicalDiagram value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetDiagramOwner(out value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TryGetNode (
			out GraphicalNodeElement value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetNode(errorHandling, messages))
			{
				value = GetNode();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}



		/// <summary>
		/// Try to get the value of the subsetted entity GetNode.
		/// </summary>
		/// <param name="value">reference to retrieved value</param> 
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool TryGetNode (
			out GraphicalNodeElement value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetNode(out value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TryGetPortConnection (
			out GraphicalPortConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool returnValue = true;

			if (CheckGetPortConnection(errorHandling, messages))
			{
				value = GetPortConnection();
			}
			else
			{
				returnValue = false;
				value = null;
			}
			return returnValue;
		}



		/// <summary>
		/// Try to get the value of the subsetted entity GetPortConnection.
		/// </summary>
		/// <param name="value">reference to retrieved value</param> 
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool TryGetPortConnection (
			out GraphicalPortConnection value, 
			params EntityMessageContainer[] messages)
		{
			return TryGetPortConnection(out value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TrySetConnection (
			GraphicalNoticeConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetConnection(value, errorHandling, messages))
			{
				this.SetConnection(value);
			}
			else
			{
				result = false;
			}
			return result;
		}



		/// <summary>
		/// Try to set the value of the subsetted property
		/// GetConnection.
		/// </summary>
		/// <param name="value">value to set</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		public bool TrySetConnection (
			GraphicalNoticeConnection value, 
			params EntityMessageContainer[] messages)
		{
			return TrySetConnection(value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TrySetDiagramOwner (
			GraphicalDiagram value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetDiagramOwner(value, errorHandling, messages))
			{
				this.SetDiagramOwner(value);
			}
			else
			{
				result = false;
			}
			return result;
		}



		/// <summary>
		/// Try to set the value of the subsetted property
		/// GetDiagramOwner.
		/// </summary>
		/// <param name="value">value to set</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		internal bool TrySetDiagramOwner (
			GraphicalDiagram value, 
			params EntityMessageContainer[] messages)
		{
			return TrySetDiagramOwner(value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TrySetNode (
			GraphicalNodeElement value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetNode(value, errorHandling, messages))
			{
				this.SetNode(value);
			}
			else
			{
				result = false;
			}
			return result;
		}



		/// <summary>
		/// Try to set the value of the subsetted property
		/// GetNode.
		/// </summary>
		/// <param name="value">value to set</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		internal bool TrySetNode (
			GraphicalNodeElement value, 
			params EntityMessageContainer[] messages)
		{
			return TrySetNode(value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		private bool TrySetPortConnection (
			GraphicalPortConnection value, 
			ErrorHandlingEnum errorHandling, 
			params EntityMessageContainer[] messages)
		{
			bool result = true;

			if (CheckSetPortConnection(value, errorHandling, messages))
			{
				this.SetPortConnection(value);
			}
			else
			{
				result = false;
			}
			return result;
		}



		/// <summary>
		/// Try to set the value of the subsetted property
		/// GetPortConnection.
		/// </summary>
		/// <param name="value">value to set</param>
		/// <param name="messages">Variable number of instances implementing the
		/// IEntityMessage.<br>It will be used to report the error messages and
		/// warnings.</br></param>
		internal bool TrySetPortConnection (
			GraphicalPortConnection value, 
			params EntityMessageContainer[] messages)
		{
			return TrySetPortConnection(value, ErrorHandlingEnum.collectMessages,
				messages);
		}

		#endregion
	} 
} 
