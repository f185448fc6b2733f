using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// The class represents an AUTOSAR ServiceNeed.
	/// </summary>
	[Persistent]
	[DomainClassInfo]
	public class ServiceNeed : LibraryElement
	{
		#region Fields

		/// <summary>
		/// Held per class and not read in the code shown here, so it stays null unless something
		/// outside these members sets it.
		/// </summary>
		private static DomainClassInfo staticClassInfo;

		#endregion

		#region Constructors and destructors

		/// <summary>
		/// This constructor is only used for the ORM purposes. Never use it!
		/// </summary>
		[Obsolete("Only ORM purposes")]
		protected ServiceNeed() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeed" /> class. If name and owner are valid, this instance becomes part of the owner ownedType collection.
		/// </summary>
		/// <param name="name">The name (AUTOSAR shortName).</param>
		/// <param name="owner">The owner software system model.</param>
		public ServiceNeed(string name, Namespace owner)
			: base(name, owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeed" /> class with a system-generated name (AUTOSAR shortName). If owner is valid, this instance becomes part of the owner ownedType collection.
		/// </summary>
		/// <param name="owner">The owner software system model.</param>
		public ServiceNeed(Namespace owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeed" /> class as DeepCopy mechanism.
		/// </summary>
		/// <param name="source">The service need whose information is to be transferred to the newly created service need.</param>
		/// <param name="copyProtocol">The protocol containing all mappings from source to target objects.</param>
		protected ServiceNeed(ServiceNeed source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// The owner may be null. The name is generated from "ServiceNeed" plus an optional
		/// proposal; the constructor passes null as the proposal.
		/// </summary>
		private static string DefaultName(Namespace owner, string proposalName)
		{
			return Namespace.CreateNewDefaultName(owner, "ServiceNeed", proposalName);
		}

		/// <summary>
		/// Returns the existing mapping when this element was already copied, so repeated
		/// references share one copy.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Check whether the specified object has already been copied
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// Create a new service need and copy this service need to the newly created value.
			ServiceNeed newSource = new ServiceNeed(this, copyProtocol);
			// The copy constructor alone does not perform the ORM initialization, so it is called
			// here before the copy is returned.
			newSource.InitializeByORMapper();
			return newSource;
		}

		/// <summary>
		/// Initializes a new instance of the ServiceNeed class containing type information.
		/// The method is to be overridden in subclasses.
		/// </summary>
		/// <returns>An instance of the ServiceNeed class.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// The base type information is returned unchanged.
			DomainClassInfo classInfo = base.CreateDomainClassInfo();
			return classInfo;
		}
		#endregion
	}
}
