/*
 * Holds the state of the combined port collection, its creation, copy and re-owning paths, and the
 * two nested list types. New instances create both lists, register them with the owning
 * composition and as owned entities, and persist themselves. Mapper-loaded instances register only
 * after base initialization. Deep copies reuse clones already recorded in the copy protocol and
 * point the copied assembly ports back at the new collection.
 */
using System;
using System.ComponentModel;
using torneTec.Common;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using System.Diagnostics;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent 
{ 
[Serializable()]
[NotificationDelegation("CompositionContext", "Owner")]
public partial class CombinedPortCollection : Identifiable, IDelegationPortList, IAssemblyPortList
{
	// constants
	private const string AssemblyPortsPropertyName = "AssemblyPortsGui";
    private const string IsFixedSizePropertyName = "IsFixedSizeGui";
    private const string IsReadOnlyPropertyName = "IsReadOnlyGui";
    private const string IsSynchronizedPropertyName = "IsSynchronizedGui";

    /// <summary>
    /// This write-only switch selects the inner list that receives ListChanged and listener
    /// registrations; its default of false means the assembly list.
    /// </summary>
    internal bool CalledForDelegationPortList
    {
        set
        {
            this.calledForDelegationPortList = value;
        }
    }

    private bool calledForDelegationPortList;
    
	/// <summary>
	/// Both lists stay null until Initialize runs.
	/// </summary>
	private AssemblyPortList assemblyPorts = null;
    private DelegationPortList delegationPorts = null;

    /// <summary>
    /// The order matters: InternalInitialize needs the lists that Initialize creates. The GetType
    /// checks keep subclasses from running subsetted-roll setup or persistence here.
    /// </summary>
    private void InitializeByConstructor()
	{
		this.Initialize();
		this.InternalInitialize();
		if(this.GetType() == typeof(CombinedPortCollection))
			this.InitializeSubsettedRolls();
		if (this.GetType() == typeof(CombinedPortCollection))
			MakePersistent();
	}

	/// <summary>
	/// The lists already exist from the ORInitialize constructor; this only binds them to the
	/// owner.
	/// </summary>
	public override void InitializeByORMapper()
	{
		base.InitializeByORMapper();
		this.InternalInitialize();
		if (this.GetType() == typeof(CombinedPortCollection))
			this.InitializeSubsettedRolls();
	}

    public override object ShallowCopy()
    {
        CombinedPortCollection clone = new CombinedPortCollection(this, CopyKind.ShallowCopy, null);
        clone.InitializeShallowCopy(this);
        return clone;
    }

	/// <summary>
	/// Unregisters the assembly list from the old composition before changing the owner, so it is
	/// not left registered with two compositions. The null check covers an instance that has no
	/// owner yet.
	/// </summary>
	internal void UpdateCompositionNamespace(CompositionType context)
	{
		if (CompositionContext != null)
		{
			CompositionContext.OwnedMembers.UnregisterEntityList(this.assemblyPorts);
		}
		SetOwner(context);
		InternalInitialize();
	}

	/// <summary>
	/// Both inner lists become owned entities before the base performs its own registration.
	/// </summary>
	protected override void InitializeSubsettedRolls()
	{
		OwnedEntities.RegisterEntityList(this.assemblyPorts);
		OwnedEntities.RegisterEntityList(this.delegationPorts);
		base.InitializeSubsettedRolls();
	}
	
	/// <summary>
	/// Copy-Constructor: It is needed by several external clients.
	/// </summary>
    /// <param name="source">Source object for this constructor</param>
    /// <param name="copyKind">Kind of copying this object</param>
    /// <param name="copyProtocol">Protocol used during copy</param>
	protected CombinedPortCollection(CombinedPortCollection source,
		CopyKind copyKind, ICopyProtocol copyProtocol)
		: base(source, copyKind, copyProtocol)
	{
		// Only DeepCopy and ShallowCopy are accepted; any other value throws ArgumentException.
		switch (copyKind)
		{
		case CopyKind.DeepCopy:
			assemblyPorts = source.assemblyPorts.DeepCopy(copyProtocol) as AssemblyPortList;
			delegationPorts = source.delegationPorts.DeepCopy(copyProtocol) as DelegationPortList;
			break;
		case CopyKind.ShallowCopy:
			assemblyPorts = source.assemblyPorts.ShallowCopy() as AssemblyPortList;
			delegationPorts = source.delegationPorts.ShallowCopy() as DelegationPortList;
			break;
		default:
			string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
			throw new ArgumentException(message);
		}
		// Points every deep-copied assembly port back at the new collection instead of the source.
		if ( assemblyPorts != null && copyKind == CopyKind.DeepCopy )
			assemblyPorts.SetNewOwnerCollection(this);
	}

	internal override object DeepCopy(ICopyProtocol copyProtocol)
	{
		
		// A clone already recorded for this instance is returned, so a shared collection is copied
		// once and reference cycles end.
		if (copyProtocol.Contains(this))
			return copyProtocol[this];
		
		CombinedPortCollection clone = new CombinedPortCollection(this, CopyKind.DeepCopy, copyProtocol);
		clone.InitializeByORMapper();
		return clone;
	}
	
	[Category("Debug")]
	private CompositionType CompositionContext
	{
		// The cast throws InvalidCastException if the owner is not a CompositionType.
		get { return GetCompositionContext(); }
	}

	[Category("Debug")]    
	private DelegationPortList DelegationPorts
    {
        get { return GetDelegationPorts(); }
    }		
    /// <summary>
    /// Returns the same list as AssemblyPorts, shown under a different category.
    /// </summary>
    [Category("Content")]
    private AssemblyPortList AssemblyPortsGui 
    {
		get{ return GetAssemblyPorts(); }
	}

	[Category("Debug")]    
	private AssemblyPortList AssemblyPorts 
	{
		get{ return GetAssemblyPorts(); }
	}

    private CompositionType GetCompositionContext()
    {
        return (CompositionType)this.Owner;
    }
    private DelegationPortList GetDelegationPorts()
    {
        return this.delegationPorts;
    }
    private AssemblyPortList GetAssemblyPorts()
    {
        return this.assemblyPorts;
    }
	#region Nested Types
	/// <summary>
	/// Beware: This nested type must be declared AFTER all members which may be accessed by its constructors!
	/// </summary>
	[Serializable()]
	public class AssemblyPortList : AssemblyPortCollection
	{
        /// <summary>
        /// The combined collection is stamped onto every port added to this list.
        /// </summary>
        private CombinedPortCollection ownerCollection;

		public AssemblyPortList(SoftwareComponentType namespaceContext, CombinedPortCollection ownerCollection)
			: base(namespaceContext)
        {
            this.ownerCollection = ownerCollection;
            this.InitializeByConstructor();
        }
        public AssemblyPortList(CombinedPortCollection ownerCollection)
        {
            this.ownerCollection = ownerCollection;
            this.InitializeByConstructor();
        }
        protected override void NewEntityAdded(AssemblyPortPart item)
        {
            item.IncludedInList = ownerCollection;
        }
        /// <summary>
        /// Re-stamps every existing port, so ports copied from another collection refer to their
        /// new owner.
        /// </summary>
        internal void SetNewOwnerCollection(CombinedPortCollection ownerCollection)
        {
            this.ownerCollection = ownerCollection;
            foreach (AssemblyPortPart item in this)
            {
                item.IncludedInList = this.ownerCollection;
            }
        }
		#region Copy Constructor

		/// <summary>
		/// Copy-Constructor
		/// </summary>
		/// <param name="source">Source object</param>
		/// <param name="copyKind">Kind of copying this object</param>
		/// <param name="copyProtocol">Protocol that is used during copying</param>
		protected AssemblyPortList(AssemblyPortList source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			// Accepts only the two copy kinds; any other value throws.
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					break;
				case CopyKind.ShallowCopy:
					break;
				default:
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		} 
		#endregion

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Reuses the clone already recorded in the copy protocol, as the outer DeepCopy does.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			AssemblyPortList clone = new AssemblyPortList(this, CopyKind.DeepCopy, copyProtocol);
			clone.InitializeByORMapper();
			return clone;
		}
		/// <summary>
		/// The exact-type check leaves subsetted-roll setup to subclasses.
		/// </summary>
		private void InitializeByConstructor()
		{
			if (this.GetType() == typeof(AssemblyPortList))
				this.InitializeSubsettedRolls();
		}
        public override object ShallowCopy()
        {
					AssemblyPortList clone = new AssemblyPortList(this, CopyKind.ShallowCopy, null);
					clone.InitializeByORMapper();
					return clone;
        }
	}
	
	/// <summary>
	/// Beware: This nested type must be declared AFTER all members which may be accessed by its constructors!
	/// </summary>
	[Serializable()]
	public class DelegationPortList : DelegationPortCollection
	{
		/// <summary>
		/// Unlike AssemblyPortList, this list keeps no reference to its owning collection.
		/// </summary>
		public DelegationPortList()
		{
			this.InitializeByConstructor();
		}

		#region Copy Constructor

		/// <summary>
		/// Copy-Constructor
		/// </summary>
		/// <param name="source">Source object</param>
		/// <param name="copyKind">Kind of copying this object</param>
		/// <param name="copyProtocol">Protocol that is used during copying</param>
		protected DelegationPortList(DelegationPortList source, CopyKind copyKind, ICopyProtocol copyProtocol)
			: base(source, copyKind, copyProtocol)
		{
			switch (copyKind)
			{
				case CopyKind.DeepCopy:
					break;
				case CopyKind.ShallowCopy:
					break;
				default:
					string message = String.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
					throw new ArgumentException(message);
			}
		} 
		#endregion

		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Reuses the clone already recorded in the copy protocol.
			if (copyProtocol.Contains(this))
				return copyProtocol[this];
			DelegationPortList clone = new DelegationPortList(this, CopyKind.DeepCopy, copyProtocol);
			clone.InitializeByORMapper();
			return clone;
		}
		private void InitializeByConstructor()
		{
			if (this.GetType() == typeof(DelegationPortList))
				this.InitializeSubsettedRolls();
		}
        public override object ShallowCopy()
        {
					DelegationPortList clone = new DelegationPortList(this, CopyKind.ShallowCopy, null);
					clone.InitializeByORMapper();
					return clone;
        }
	}
	#endregion
} 
}
