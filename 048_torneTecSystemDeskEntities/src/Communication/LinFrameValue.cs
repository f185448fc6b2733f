namespace torneTec.SystemDesk.Entities.Communication
{
    using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using System;
    using System.Security.Permissions;
    using torneTec.SystemDesk.Entities.Communication;

    /// <summary>
    /// Type for getting Lin frame properties.
    /// </summary>
    [DomainClassInfo()]
    public abstract class LinFrameValue : torneTec.SystemDesk.Entities.Communication.FrameValue
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="LinFrameValue"/> class.  Only for ORM purposes.
        /// </summary>
        [Obsolete("Only for ORM purposes", true)]
        protected LinFrameValue()
        {
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="LinFrameValue"/> class.
        /// </summary>
        /// <param name="name">The name of the new instance.</param>
        /// <param name="owner">The owner of the new instance.</param>
        public LinFrameValue(string name, CommunicationFolderValue owner) : 
                base(name, owner)
        {
        }

        /// <summary>
        /// Initializes a new instance of the LinFrameValue class as a copy of given element
        /// within a deep copy context.
        /// </summary>
        /// <param name="source">Element to be copied.</param>
        /// <param name="copyProtocol">The copy protocol manages the object graph of the copied objects.
        /// It contains the already copied objects and feeds the newly copied elements into the concept
        /// of count references.</param>
        protected LinFrameValue(LinFrameValue source, torneTec.SystemDesk.Entities.EntityFoundation.Core.ICopyProtocol copyProtocol) : 
                base(source, copyProtocol)
        {
        }

        /// <summary>
        /// Adds no field info, because this abstract level declares no fields of its own. It only
        /// passes through the FrameValue registration.
        /// </summary>
        protected override torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo CreateDomainClassInfo()
        {
            torneTec.SystemDesk.Entities.EntityFoundation.Core.DomainClassInfo classInfo = base.CreateDomainClassInfo();
            return classInfo;
        }
    }
}
