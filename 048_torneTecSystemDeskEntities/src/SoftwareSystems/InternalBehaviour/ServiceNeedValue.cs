using System;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using Telerik.OpenAccess;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// The class represents an AUTOSAR ServiceNeedValue.
	/// </summary>
	[DomainClassInfo]
	[Persistent]
	public class ServiceNeedValue : SynchronizableValueElement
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
		protected ServiceNeedValue() : base()
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeedValue" /> class. If name and owner are valid, this instance becomes part of the owner ownedValue collection.
		/// </summary>
		/// <param name="name">The name (AUTOSAR shortName).</param>
		/// <param name="owner">The owner SWC-internal behavior.</param>
		public ServiceNeedValue(string name, InternalBehaviourEntityValue owner)
			: base(name, owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeedValue" /> class with a system-generated name (AUTOSAR shortName). If owner is valid, this instance becomes part of the owner ownedValue collection.
		/// </summary>
		/// <param name="owner">The owner SWC-internal behavior.</param>
		public ServiceNeedValue(InternalBehaviourEntityValue owner)
			: this(DefaultName(owner, null), owner)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="ServiceNeedValue" /> class as DeepCopy mechanism.
		/// </summary>
		/// <param name="source">The service need whose information is to be transferred to the newly created service need.</param>
		/// <param name="copyProtocol">The protocol containing all mappings from source to target objects.</param>
		protected ServiceNeedValue(ServiceNeedValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
		{
		}

		#endregion

		#region Methods

		/// <summary>
		/// The owner is passed on unchanged and may be null. The generated name is built from
		/// "ServiceNeed" and whatever proposal is given; the constructor always passes null as the
		/// proposal.
		/// </summary>
		private static string DefaultName(Namespace owner, string proposalName)
		{
			return Namespace.CreateNewDefaultName(owner, "ServiceNeed", proposalName);
		}

		/// <summary>
		/// The protocol maps each source to its copy. Returning an entry that is already mapped
		/// keeps shared or cyclic references pointing at one copy instead of creating duplicates.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			// Check whether the specified object has already been copied
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}

			// Create a new service need value and copy this value to the newly created value.
			ServiceNeedValue newSource = new ServiceNeedValue(this, copyProtocol);
			// A copy built through the protected copy constructor still needs the same
			// initialization step that the ORM performs on loaded objects before it can be used.
			newSource.InitializeByORMapper();
			return newSource;
		}

		/// <summary>
		/// Initializes a new instance of the ServiceNeedValue attribute containing type information.
		/// The method is to be overridden in subclasses.
		/// </summary>
		/// <returns>A new instance of the ServiceNeedValue attribute.</returns>
		protected override DomainClassInfo CreateDomainClassInfo()
		{
			// No type information is added beyond what the base class supplies.
			DomainClassInfo classInfo = base.CreateDomainClassInfo();
			return classInfo;
		}
		#endregion
	}
}
