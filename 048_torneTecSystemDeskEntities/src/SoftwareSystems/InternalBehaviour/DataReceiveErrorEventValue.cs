using System;
using Telerik.OpenAccess;
using Telerik.OpenAccess.RT;
using Telerik.OpenAccess.SPI.dataobjects;
using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.Properties;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour
{
    /// <summary>
    /// The <see cref="IValueType"> value class</see> of the data receive error event element.
    /// </summary>
    [ElementTypeName("Data Receive Error Event")]
    [DomainClassInfo]
    [ContextID(101, 720, 311)]
    [Serializable]
    [StandardIcon(typeof(SoftwareSystemsProperties.SoftwareSystemsResources), "DataReceiveErrorEventIcon")]
    [PersistentAttribute()]
    public sealed class DataReceiveErrorEventValue : InterfaceElementRelatedRteEventValue
    {
        /// <summary>
        /// Creates an event bound to a library template; the link must be set before
        /// SynchronizeFromLibrary, which reads the template through LibraryElementLink.
        /// </summary>
        internal static DataReceiveErrorEventValue CreateNew(InternalBehaviourEntityValue owner, DataReceiveErrorEvent libraryElement)
        {
            DataReceiveErrorEventValue newValueType = new DataReceiveErrorEventValue(owner);
            newValueType.LibraryElementLink = libraryElement;
            newValueType.SynchronizeFromLibrary();
            return newValueType;
        }
        
        #region CONSTRUCTORS

        /// <summary>
        /// Copy constructor used only by DeepCopy; this class adds no fields of its own, so the
        /// base copies everything.
        /// </summary>
        private DataReceiveErrorEventValue(DataReceiveErrorEventValue source, ICopyProtocol copyProtocol)
          : base(source, copyProtocol)
        {
        }
        
        /// <summary>
        /// The copy protocol maps originals to their copies, so an element reached twice in one
        /// copy run yields one shared copy instead of a duplicate and recursion ends on cycles.
        /// </summary>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            DataReceiveErrorEventValue copy = new DataReceiveErrorEventValue(this, copyProtocol);
            // The copy bypasses the ORM-facing constructor path, so ORM initialization is run
            // explicitly before the copy is handed out.
            copy.InitializeByORMapper();
            return copy;
        }
        
        /// <summary>
        /// Builds a name from the resource prefix that is unique within the owner namespace.
        /// </summary>
        private static string DefaultName(Namespace owner)
        {
            return Namespace.CreateNewDefaultName(owner, SoftwareSystemsProperties.SoftwareSystemsResources.DataReceiveErrorEventPrefix);
        }
        
        /// <summary>
        /// Parameterless constructor kept for the ORM to materialize instances from the database.
        /// </summary>
        [Obsolete("Only ORM purposes")]
        private DataReceiveErrorEventValue()
        {
        }

        /// <summary>
        /// Constructor of the data receive error event.
        /// </summary>
        /// <param name="owner">The owner of the data receive error event.</param>
        public DataReceiveErrorEventValue(InternalBehaviourEntityValue owner)
          : this(DefaultName(owner), owner, null)
        {
        }
        
        /// <summary>
        /// Constructor of the data receive error event.
        /// </summary>
        /// <param name="owner">The owner of the data receive error event.</param>
        /// <param name="runnable">The runnable in which the event is contained.</param>
        public DataReceiveErrorEventValue(InternalBehaviourEntityValue owner, RunnableValue runnable)
          : this(DefaultName(owner), owner, runnable)
        {
        }
        
        /// <summary>
        /// Constructor of the data receive error event.
        /// </summary>
        /// <param name="name">The name of the data receive error event.</param>
        /// <param name="owner">The owner of the data receive error event.</param>
        public DataReceiveErrorEventValue(string name, InternalBehaviourEntityValue owner)
          : this(name, owner, null)
        {
        }
        
        /// <summary>
        /// Constructor of the data receive error event .
        /// </summary>
        /// <param name="name">The name of the data receive error event .</param>
        /// <param name="owner">The owner of the data receive error event .</param>
        /// <param name="runnable">The runnable in which the event is contained.</param>
        public DataReceiveErrorEventValue(string name, InternalBehaviourEntityValue owner, RunnableValue runnable)
          : base(name, owner, runnable)
        {
        }

        #endregion CONSTRUCTORS
        
        /// <summary>
        /// No fields beyond the base are registered, so the base domain class info is returned
        /// unchanged.
        /// </summary>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            DomainClassInfo result = base.CreateDomainClassInfo();
            return result;
        }
    }
}
