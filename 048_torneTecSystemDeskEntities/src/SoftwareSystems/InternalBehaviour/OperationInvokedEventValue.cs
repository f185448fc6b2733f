using System;
using System.ComponentModel;

using Telerik.OpenAccess;

using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Messages;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
	/// <summary>
	/// This class represents operation invoked event for a certain operation. This means that 
	/// each time the operation will be called, the operation invoked event will be raised and the 
	/// runnable assigned to this event will be executed. 
	/// Entity Type = <see cref="RteEvent"/>.
	/// </summary>
    [Serializable]
	[ElementTypeName("Operation Invoked Event")]
	[StandardIcon(typeof(Properties.SoftwareSystemsProperties.SoftwareSystemsResources), "OperationInvokedEventIcon")]
    [ContextID(101, 720, 317)]
    [Persistent]
    [DomainClassInfo]
    public sealed class OperationInvokedEventValue :
        OperationRelatedRteEventValue
    {
        /// <summary>
        /// Links to the library element first, then pulls its data, so the new value mirrors an
        /// existing OperationInvokedEvent.
        /// </summary>
        internal static OperationInvokedEventValue CreateNew(InternalBehaviourEntityValue owner,
                                                             OperationInvokedEvent libraryElement)
        {
			// The owner-only constructor gives a default name and no runnable; both may be
			// replaced by SynchronizeFromLibrary.
			OperationInvokedEventValue result = new OperationInvokedEventValue(owner);
			result.LibraryElementLink = libraryElement;
			result.SynchronizeFromLibrary();
			return result;
        }

		/// <summary>
		/// No fields of its own; everything is copied by the base class.
		/// </summary>
		private OperationInvokedEventValue(OperationInvokedEventValue source, ICopyProtocol copyProtocol)
			: base(source, copyProtocol)
        {
        }

		/// <summary>
		/// Gets the operation on the associated server port.
		/// </summary>
		[UncheckedGetter]
		[Category("Debug")]
		public OperationValue AssociatedServer
		{
			// Another name for the base AssociatedOperation, so it is null whenever that is.
			get { return AssociatedOperation; }
		}

		/// <summary>
		/// Returning the already registered copy keeps one copy per source and stops recursion on
		/// cycles.
		/// </summary>
		internal override object DeepCopy(ICopyProtocol copyProtocol)
		{
			if (copyProtocol.Contains(this))
			{
				return copyProtocol[this];
			}
			OperationInvokedEventValue result = new OperationInvokedEventValue(this, copyProtocol);
			// The private copy constructor does not run the ORM initialization, so it is done
			// here.
			result.InitializeByORMapper();
			return result;
		}

		#region Constructor for Client

		#region Default Name

		/// <summary>
		/// Prefix-based default name made unique within the owner's namespace.
		/// </summary>
		private static String DefaultName(Namespace owner)
		{
			return Namespace.CreateNewDefaultName(
				owner, Properties.SoftwareSystemsProperties.SoftwareSystemsResources.OperationInvokedEventPrefix, null);
		}

		#endregion


		#region Default Runnable

		// nothing here, because of additional parameterization (port/server)
		// next 4 are needed one time only (no other Ctor here)
		#endregion

		/// <summary>
		/// Only ORM purposes
		/// </summary>
		[Obsolete("Only ORM purposes")]
        private OperationInvokedEventValue()
        {}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationInvokedEventValue"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntityValue"/> which should hold the event instance.</param>
        public OperationInvokedEventValue(InternalBehaviourEntityValue owner)
            : this(DefaultName(owner), owner, null)
        {}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationInvokedEventValue"/> class.
		/// </summary>
		/// <param name="owner">The <see cref="InternalBehaviourEntityValue"/> which should hold the event instance.</param>
		/// <param name="runnable">The runnable assigned to the event.</param>
        public OperationInvokedEventValue(InternalBehaviourEntityValue owner, RunnableValue runnable)
            : this(DefaultName(owner), owner, runnable)
        {}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationInvokedEventValue"/> class.
		/// </summary>
		/// <param name="name">The name of the event.</param>
		/// <param name="owner">The <see cref="InternalBehaviourEntityValue"/> which should hold the event instance.</param>
        public OperationInvokedEventValue(string name, InternalBehaviourEntityValue owner)
			: this(name, owner, null)
		{
		}

		/// <summary>
		/// Initializes a new instance of the <see cref="OperationInvokedEventValue"/> class.
		/// </summary>
		/// <param name="name">The name of the event.</param>
		/// <param name="owner">The InternalBehaviorEntity which will store this event instance.</param>
		/// <param name="runnable">The runnable assigned to the event.</param>
        public OperationInvokedEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
			: base(name, owner, runnable)
		{
		}

        #endregion

        /// <summary>
        /// Adds no fields; this type's metadata is the base metadata.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            return result;
        }


        /// <summary>
        /// Per-type cache filled lazily on first use; the unsynchronized check may build it more
        /// than once under concurrency, which is harmless since the result is the same.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        protected override DomainClassInfo GetDomainClassInfo()
        {
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }
            return staticClassInfo;
        }
    }
}
