namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;
    using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
    using torneTec.SystemDesk.Entities.Systems;
    using Telerik.OpenAccess;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
    using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// A createable <see cref="CommunicationValue"/> encapsulates the communication data as port data, frames, pdus, ...
    /// </summary>
    [Serializable]
    [FoundationAttributes.StandardIcon(typeof(CommunicationResources), "_031602_16")]
    [FoundationAttributes.IsSearchable]
    [FoundationAttributes.DomainClassInfo]
    [FoundationAttributes.ContextID(101, 820, 6)]
    [Persistent]
    [FoundationAttributes.ElementTypeName("Network Communication")]
    public sealed class CommunicationValue : CommunicationFolderValue
    {
        /// <summary>
        /// The domain class info shared by all instances.
        /// </summary>
        private static DomainClassInfo staticClassInfo;

        #region Constructors and Destructors

        /// <summary>
        /// Only for ORM purposes.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        private CommunicationValue()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationValue"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public CommunicationValue(SystemValue owner)
            : base(CommunicationResources.CommunicationValueName, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CommunicationValue"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        private CommunicationValue(CommunicationValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        #endregion

        #region Overridden Methods

        /// <summary>
        /// The default name.
        /// </summary>
        /// <param name="owner">The owner.</param>
        /// <param name="proposalName">The proposal name.</param>
        /// <returns>
        /// Returns a name.
        /// </returns>
        private static string DefaultName(SystemValue owner, string proposalName)
        {
            // Builds a default name from the owner and the communication value resource name, and
            // uses the proposal name instead of a numbered name when one is given.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.CommunicationValueName, proposalName);
        }

        /// <summary>
        /// Protected method for deep copy - needs to be implemented in all concrete classes.
        /// </summary>
        /// <param name="copyProtocol">Maintains a dictionary that maps copied instances of classes that
        /// implement <see cref="IIRef"/> to their copies. Contained references will be resolved using this
        /// table.</param>
        /// <returns>
        /// Returns the deep copy.
        /// </returns>
        /// <remarks>
        /// Be sure to initialize the object by calling the <see cref="OODataObject.InitializeByORMapper"/>
        /// method for each instance. Otherwise the object cannot be used in the Layout Manager,
        /// because the components will not get a basis for user interactions. This especially applies
        /// to tree nodes which are required to display hierachical structures.
        /// </remarks>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // An instance that is already in the copy protocol is returned as its existing copy,
            // so a value reached twice during one deep copy is copied only once and shared
            // references stay shared.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }
            // The copy constructor hands the same protocol to the base class, so contained
            // references resolve against the same table.
            CommunicationValue newInstance = new CommunicationValue(this, copyProtocol);
            // Without this call the copy cannot be used in the Layout Manager, because its
            // components and tree nodes get no basis for user interaction.
            newInstance.InitializeByORMapper();
            return newInstance;
        }

        /// <summary>
        /// Creates the domain class info.
        /// </summary>
        /// <returns>
        /// Returns the domain class info.
        /// </returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // This class adds no field info of its own, so the base description is returned
            // unchanged.
            DomainClassInfo domainClassInfo = base.CreateDomainClassInfo();
            return domainClassInfo;
        }

        /// <summary>
        /// Gets the domain class info.
        /// </summary>
        /// <returns>
        /// Returns the domain class info.
        /// </returns>
        protected override DomainClassInfo GetDomainClassInfo()
        {
            // The info is built once, on first request, and then shared by every instance. The
            // check is not locked, so two threads arriving at the same time may each build one and
            // the last one stored is kept.
            if (staticClassInfo == null)
            {
                staticClassInfo = this.CreateDomainClassInfo();
            }

            return staticClassInfo;
        }

        #endregion
    }
}
