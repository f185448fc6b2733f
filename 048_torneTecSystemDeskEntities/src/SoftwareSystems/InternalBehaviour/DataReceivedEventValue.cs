using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using System;
using System.Security.Permissions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using System.Linq;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Algorithms;
 

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    ///  The DataReceivedEvent triggers a runnabel if the validity of a data element, which is represented in a blackboard, changed from invalid to valid (requires provided DataReceiverPoint). 
    /// The DataReceivedEvent refers to a single DataElement provided via an SR interface.
    /// </summary>
    [DomainClassInfo]
    [global::Telerik.OpenAccess.PersistentAttribute()]
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsResources), "DataReceiveErrorEventIcon")]
    [ContextID(101, 720, 310)]
    [ElementTypeName("Data Received Event")]
    public sealed class DataReceivedEventValue : InterfaceElementRelatedRteEventValue, IWaitPointTriggerEvent
    {
        /// <summary>Creates a  <see cref="DataReceivedEventValue"/> and its sub-elements using passed <see cref="DataReceivedEvent"/> as a template.
        /// </summary>
        /// <param name="owner">Owning <see cref="InternalBehaviourEntityValue"/> entity of element being created.</param>
        /// <param name="libraryElement">Library element being looked to instantiate as component element.</param>
        /// <returns>Instance of newly created  <see cref="DataReceivedEventValue"/>.</returns>
        internal static DataReceivedEventValue CreateNew(InternalBehaviourEntityValue owner, DataReceivedEvent libraryElement)
        {
            // The link has to be set before SynchronizeFromLibrary, which copies the template
            // state into the new event.
            DataReceivedEventValue retVal = new DataReceivedEventValue(owner);
            retVal.LibraryElementLink = libraryElement;
            retVal.SynchronizeFromLibrary();
            return retVal;
        }

        #region Copy helpers

        /// <summary>Creates a deep copy of the passed source object and initializes all depending member fields except the parent, this can be set with the method updateOwnerAfterCopy.</summary>
        /// <param name="source">Represents the source object.</param>
        /// <param name="copyProtocol">Represents the copy protocol.</param>
        private DataReceivedEventValue(DataReceivedEventValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }
        #endregion


        /// <summary>
        /// Creates a deep copy of the calling object and initializes all depending member fields.
        /// </summary>
        /// <param name="copyProtocol">Represents the copy protocol which called this method.</param>
        /// <returns>The new deep copy of the calling object.</returns>
        [CloneMethod(CloneMethodKind.DeepCopy)]
        [CloneBuiltinFieldAttribute("MetaArtsId")]
        [CloneBuiltinFieldAttribute("InstanceId")]
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this instance in the protocol, so shared or cyclic
            // references are copied only once.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            DataReceivedEventValue retVal;
            retVal = new DataReceivedEventValue(this, copyProtocol);
            // The copy constructor does not run the normal constructor initialization, so the copy
            // is set up the same way as an element loaded by the ORM.
            retVal.InitializeByORMapper();
            return retVal;
        }

        /// <summary>
        ///  Creates and returns a default name.
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            // Makes a default name with the data-received prefix that is unique within the owner.
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsResources.DataReceivedEventPrefix, null);
        }

        #region Additional members for ORM purposes
        /// <summary>
        /// Parameterless constructor for the ORM only.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataReceivedEventValue()
        {
        }
        #endregion

        /// <summary>Creates a <see cref="DataReceivedEventValue"/>.</summary> 
        /// <param name="owner">Represents the owning <see cref="InternalBehaviourEntityValue"/>.</param> 
        public DataReceivedEventValue(InternalBehaviourEntityValue owner)
            : this(DefaultName(owner), owner, null)
        {
        }

        /// <summary>Creates an <see cref="DataReceivedEventValue"/> and sets the <see cref="RunnableValue"/>.</summary> 
        /// <param name="owner">Represents the owning <see cref="InternalBehaviourEntityValue"/>.</param> 
        /// <param name="runnable">Represents the list of <see cref="RunnableValue"/>.</param>
        public DataReceivedEventValue(InternalBehaviourEntityValue owner, RunnableValue runnable)
            : this(DefaultName(owner), owner, runnable)
        {
        }

        /// <summary>Creates an <see cref="DataReceivedEventValue"/> by using its name.</summary> 
        /// <param name="name">Represents the name.</param> 
        /// <param name="owner">Represents the owning <see cref="InternalBehaviourEntityValue"/>.</param> 
        public DataReceivedEventValue(string name, InternalBehaviourEntityValue owner)
            : this(name, owner, null)
        {
        }

        /// <summary>Creates an <see cref="DataReceivedEventValue"/> by using its name and sets <see cref="RunnableValue"/>.</summary> 
		/// <param name="name">Represents the name.</param> 
		/// <param name="owner">Represents the owning <see cref="InternalBehaviourEntityValue"/>.</param> 
        /// <param name="runnable">Represents the list of <see cref="RunnableValue"/>.</param>
        public DataReceivedEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
			: 
				base(name, owner, runnable)
        {
        }

        /// <inheritdoc/>
        [CloneMethod(CloneMethodKind.DoesNotHaveToBeImplementedExplicitly)]
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            return domainClassInfo;
        }

        /// <inheritdoc/>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // Built lazily and cached in a static field for the whole class. There is no lock, so
            // concurrent first calls may each build an instance, and the last one stored is kept.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        /// <summary />
        private static DomainClassInfo staticClassInfo;
    }
}
