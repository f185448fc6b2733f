using System;
using System.Collections;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.Diagrams;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using DiagramsProperties = torneTec.SystemDesk.Entities.Properties.DiagramsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
	/// <summary>
	/// External implementation  of a collection of CompositionDiagrams
	/// </summary>
	[Serializable, NotificationDelegation("CompositionNamespaceContext", "NamespaceContext")]
	public class CompositionTypeDiagramCollection : SoftwareSystemBaseCollection<GraphicalCompositionTypeDiagram>
	{
		#region CONSTRUCTORS

		#region CompositionTypeDiagramCollection(CompositionType namespaceContext)
		/// <summary>
		/// The default constructor for CompositionTypeDiagramCollection
		/// </summary>
		/// <param name="namespaceContext">The namespace of this collection</param>
		internal CompositionTypeDiagramCollection(CompositionType namespaceContext) : base(namespaceContext)
		{
			

			// remark:
			// we do not put in composition
			// because we don't have our owner yet
			
			this.InitializeByConstructor();
		}
		#endregion
		#endregion
		
		#region Class members

		#region Methods
		#region Public
		
		#region protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		/// <exclude />
		protected override void ShallowEntityUpdate(EntityBase sourceEntity)
		{
			// The default diagram is taken over as a reference. It may point at a diagram the
			// target does not contain, and the DefaultDiagram getter then returns null.
			defaultDiagram = ((CompositionTypeDiagramCollection)sourceEntity).defaultDiagram;
			
			base.ShallowEntityUpdate(sourceEntity);
		}
		#endregion
		#region public bool CheckAddNewCompositionDiagram(params EntityMessageContainer[] messages)

		#region public bool CheckAddNewCompositionDiagram(params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="GraphicalCompositionTypeDiagram"/> to this collection.
		/// </summary>
		/// <param name="messages">Returns an array of <see cref="EntityMessageContainer"/> A CheckMethod that checks an EntityMessage has to describe clearly the type, severity, cause and possible solution of an error/warning/message with the type <see cref="EntityMessageContainer"/> being the Container that has to be filled.</param>
		/// <returns>True if it is possible to add a new <see cref="GraphicalCompositionTypeDiagram"/> to this collection.</returns>
		public bool CheckAddNewCompositionDiagram(params EntityMessageContainer[] messages)
		{
			return CheckAddNewCompositionDiagram(ErrorHandlingEnum.HandleErrorAndAddMessage, messages);
		}
		#endregion
		#region public bool CheckAddNewCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		/// <summary>
		/// Checks if it is possible to add a new <see cref="GraphicalCompositionTypeDiagram"/> to this collection.
		/// </summary>
		/// <param name="errorHandling">Error handling method: Rollback, HandleErrorAndAddMessage, AddMessage or DoNothing</param>
		/// <param name="messages">The messages that are added to the container while the check operation</param>
		/// <returns>True if it is possible to add a new <see cref="GraphicalCompositionTypeDiagram"/> to this collection.</returns>
		public bool CheckAddNewCompositionDiagram(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
		{
			return CheckAddNew(errorHandling, messages);
		}
		#endregion
		#endregion
		#region public GraphicalCompositionTypeDiagram AddNewCompositionDiagram()
		/// <summary>
		/// Overload. Adds new <see cref="GraphicalCompositionTypeDiagram"/> to this collection without message container created for possible locatable messages.
		/// </summary>
		/// <returns>The added instance of <see cref="GraphicalCompositionTypeDiagram"/>.</returns>
		public GraphicalCompositionTypeDiagram AddNewCompositionDiagram()
		{
			GraphicalCompositionTypeDiagram addedEntry = AddNew();
			// The first diagram added becomes the default. Later additions leave the default as it
			// is.
			if ((this.Count == 1) && (addedEntry != null))
			{
				this.DefaultDiagram = addedEntry;
			}
			
			return addedEntry;
		}
		#endregion
		#region protected override bool InternalRemove(GraphicalCompositionTypeDiagram item, bool bare)
		/// <exclude />
		protected override bool InternalRemove(GraphicalCompositionTypeDiagram item, bool bare)
		{
			// When the removed item was the default, the first remaining diagram becomes the
			// default. When the collection is empty the stale field stays, and the getter hides it.
			bool isOk = base.InternalRemove(item, bare);
			if ((this.Count > 0) && (this.defaultDiagram == item))
			{
				GraphicalCompositionTypeDiagram firstDiagram = this[0];
				if (firstDiagram != null)
				{
					this.DefaultDiagram = firstDiagram;
				}
			}
			return isOk;
		}
		#endregion
		#region public override GraphicalCompositionTypeDiagram CreateNew()
		#region public override GraphicalCompositionTypeDiagram CreateNew()
		/// <summary>
		/// The acquisition of new generated CompositionDiagrams
		/// </summary>
		/// <returns>The generated CompositionDiagram</returns>
		public override GraphicalCompositionTypeDiagram CreateNew()
		{
			// The name must be unique among both the composition's members and its diagrams,
			// because the two share a namespace.
			string defaultName = Namespace.CreateNewDefaultName(
				DiagramsProperties.DiagramsResources.CompositionDiagramPrefix,
				null,
				new IEnumerable[] { this.CompositionNamespaceContext.OwnedMembers, this.CompositionNamespaceContext.CompositionTypeDiagrams });
			return new GraphicalCompositionTypeDiagram(defaultName, this.CompositionNamespaceContext);
		}
		#endregion
		#endregion

		#region protected override void InternalAdd(GraphicalCompositionTypeDiagram item, bool bare)
		/// <exclude />
		protected override void InternalAdd(GraphicalCompositionTypeDiagram item, bool bare)
		{
			base.InternalAdd(item, bare);
			// The icon is refreshed on add so the item reflects whether it is the default.
			item.UpdateIcon();
		}
		#endregion
		#endregion
		#region Properties

		#region private GraphicalCompositionTypeDiagram defaultDiagram
		/// <remarks>
		/// The private field for holding the value of the public property DefaultDiagram
		/// </remarks>
		private GraphicalCompositionTypeDiagram defaultDiagram;

		#endregion

		#region public GraphicalCompositionTypeDiagram DefaultDiagram { get; set; }

		#region Remarks
		/// <summary>
		/// Accessor for internal property defaultDiagram
		/// </summary>
		/// <value>
		/// <p>
		/// Type: <see cref="GraphicalCompositionTypeDiagram"/>
		/// </p>
		/// <p>
		/// Multiplicity: 1
		/// </p>
		/// </value>
		#endregion
		public GraphicalCompositionTypeDiagram DefaultDiagram
		{
			get
			{
				// The getter can write: with no default set it picks and stores the first diagram.
				// A stale default that is no longer contained gives null. It is not replaced.
				if (this.Count <= 0)
				{
					return null;
				}
				if (this.defaultDiagram == null)
				{
					this.defaultDiagram = this[0];
					return this.defaultDiagram;
				}
				if (!this.Contains(this.defaultDiagram))
				{
					return null;
				}
				return this.defaultDiagram;
			}
			set
			{
				if (this.defaultDiagram != value)
				{
					// The icons of all items are refreshed, because both the old and the new
					// default change appearance.
					SetInternalDefaultDiagram(value, true);
					foreach (GraphicalCompositionTypeDiagram item in this)
					{
						item.UpdateIcon();
					}
				}
			}			
		}
		#endregion	
	
		#region internal void SetInternalDefaultDiagram(GraphicalCompositionTypeDiagram diagram, bool updateCompositionType)
		/// <summary>
		/// Internal update role method for internal property defaultDiagram
		/// </summary>
		/// <param name="diagram">The new value of the defaultDiagram role</param>
		/// <param name="updateCompositionType">Default composition should also updated</param>
		/// <remarks>
		/// Internal update rolename role method for defaultDiagram
		/// If it is possible to connect more than one element than
		/// update could lead to an association to more than one object
		/// </remarks>
		internal void SetInternalDefaultDiagram(GraphicalCompositionTypeDiagram diagram, bool updateCompositionType)
		{
			// Setting a default that is not yet in the collection adds it first, so the default is
			// always a member. A null diagram is passed to Add unchecked.
			if (!this.Contains(diagram))
			{
				this.Add(diagram);
			}
			// Pass false when the composition is the one calling, so the two sides do not keep
			// updating each other.
			if (updateCompositionType)
			{
				this.CompositionNamespaceContext.SetDefaultCompositionDiagram(diagram);	
			}
			this.defaultDiagram = diagram;
		}
		#endregion		
		#endregion

		#endregion

		#region Internal 

		#region protected CompositionTypeDiagramCollection(CompositionTypeDiagramCollection source, CopyKind copyKind, ICopyProtocol copyProtocol) 
		/// <summary>
		/// The copy constructor for CompositionDiagrams
		/// </summary>
		/// <param name="source">The source to be copied</param>
		/// <param name="copyKind">Whether a ShallowCopy or a DeepCopy should be generated</param>
		/// <param name="copyProtocol">The copy protocol needed for the DeepCopy</param>
		protected CompositionTypeDiagramCollection(CompositionTypeDiagramCollection source, CopyKind copyKind, ICopyProtocol copyProtocol)
			:base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.ShallowCopy:
				{
					break;
				}
				case CopyKind.DeepCopy:
				{
					break;
				}
				default:
				{
					string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
				}
			}
		}
		#endregion
		#endregion

		#region Private 

		#region private CompositionType CompositionNamespaceContext

		#region private CompositionType GetCompositionNamespaceContext()
		/// <remarks>
		/// The accessor for the private property namespace
		/// </remarks>
		private CompositionType GetCompositionNamespaceContext()
		{
			// The namespace context is set to a CompositionType by the constructor. The direct
			// cast throws if it is ever something else.
			return ((CompositionType) this.NamespaceContext);
		}
		#endregion

		#region private CompositionType CompositionNamespaceContext { get; }
		#region Remarks
		/// <summary>
		/// Accessor for private CompositionType namespaceContext of this collection
		/// </summary>
		/// <remarks>
		/// This is the accessor method for accessing the namespaceContext of this collection
		/// that is stored in the private variable namespaceContext
		/// </remarks>
		/// <value>
		/// <p>
		/// Type: CompositionType
		/// </p>
		/// </value>
		#endregion
		
		[Category("Debug")]
		private CompositionType CompositionNamespaceContext
		{ 
			get 
			{
				return GetCompositionNamespaceContext();
			}
		}
		#endregion
		#endregion

		#region internal override object DeepCopy(ICopyProtocol copyProtocol)
		/// <exclude />
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// check if an object is allready copied.
			if(copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			
			CompositionTypeDiagramCollection deepCopy = new CompositionTypeDiagramCollection(this, CopyKind.DeepCopy, copyProtocol);
			deepCopy.InitializeByORMapper();
			return deepCopy;
		}
		#endregion
		#region private void InitializeByConstructor()

		#region private void InitializeByConstructor()
		/// <summary>
		/// Initializes the class if created by a constructor
		/// </summary>
		private void InitializeByConstructor()
		{
			if (this.GetType() == typeof(CompositionTypeDiagramCollection))													
			{
				// Get the Roles from the notification service and
				// set the subsetted properties
				InitializeSubsettedRolls();
			}
		}
		#endregion
		#endregion
		#region public override object ShallowCopy()
		/// <summary>
		/// The shallow copy method
		/// </summary>
		/// <remarks>
		/// In case of a ShallowCopy a ShallowCopy has to be performed to each role associated to the CompositionTypeDiagramCollection
		/// </remarks>
		/// <returns>The new generated shallow copy</returns>
		public override object ShallowCopy()
		{
			CompositionTypeDiagramCollection shallowCopy = new CompositionTypeDiagramCollection(this, CopyKind.ShallowCopy, null);
			shallowCopy.InitializeByORMapper();
			return shallowCopy;
		}
		#endregion
		#endregion

		#endregion
	}	

}
