namespace torneTec.SystemDesk.Entities.Communication
{
    using System;
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.Systems;
    using torneTec.SystemDesk.Entities.Properties.CommunicationProperties;
    using FoundationAttributes = torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

    /// <summary>
    /// A PDU represents collected data that have to be send over a bus in a certain time interval.
    /// </summary>
    [Serializable]
    [FoundationAttributes.DomainClassInfo]
    public abstract class PduValue : FibexElement, IAffectsSystemSignals
    {
        #region Constructors and Destructors

        /// <summary>
        /// Only for ORM purposes.
        /// </summary>
        [Obsolete("Only for ORM purposes")]
        protected PduValue()
            : base()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduValue"/> class.
        /// </summary>
        /// <param name="name">The name.</param>
        /// <param name="owner">The owner.</param>
        public PduValue(string name, CommunicationFolderValue owner)
            : base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduValue"/> class.
        /// </summary>
        /// <param name="owner">The owner.</param>
        public PduValue(CommunicationFolderValue owner)
            : this(DefaultName(owner, null), owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="PduValue"/> class.
        /// </summary>
        /// <param name="source">The source.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected PduValue(PduValue source, ICopyProtocol copyProtocol)
            : base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Returns a default name for <b>PdusValue</b>. 
        /// </summary>
        /// <param name="owner">The designated owner.</param>
        /// <param name="proposalName">Because this name needs not to be unique, it would be used rather then a numbered name. Can be null to ignore it.</param>
        /// <returns>The default name.</returns>
        private static string DefaultName(CommunicationFolderValue owner, string proposalName)
        {
            // Builds the default name from the PDU value resource name, made unique within the
            // owning communication folder unless a proposal name is given.
            return Namespace.CreateNewDefaultName(owner, CommunicationResources.PduValueName, proposalName);
        }

        /// <summary>
        /// Creates the <see cref="DomainClassInfo"/> instance, suited for this object.
        /// </summary>
        /// <returns>The newly created instance.</returns>
        protected override DomainClassInfo CreateDomainClassInfo()
        {
            // This class adds no persistent fields of its own, so the base info, which already
            // holds the package group and import data fields, is used as it is.
            DomainClassInfo info = base.CreateDomainClassInfo();

            return info;
        }

        #endregion 
    }
}
