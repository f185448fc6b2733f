/*
 * Declares the structural change events of a software component value.
 * InternalStucturalElementAdded and InternalStucturalElementRemoved raise them and return; they
 * forward the change to the parent composition only when no handler is attached. The internal
 * accessors let code in the assembly subscribe.
 */
namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent {
    using System;
    
    using torneTec.Common.MessageHandler;
    using torneTec.SystemDesk.Core;
    using torneTec.SystemDesk.Entities;
    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation;
            using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
            using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
            using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
            using torneTec.SystemDesk.Entities.Diagrams;

    
    /// <SmartDoc>A value of a software component.</SmartDoc>
     partial class SoftwareComponentValue : SoftwareSystemEntityValue {

    #region Events

        #region Single

        /// <summary>
        /// sender is the raising component value, parent the element under which changedElement was
        /// added or removed.
        /// </summary>
        public delegate void InternalStructureChangedHandler(object sender, Identifiable parent, Identifiable changedElement);

        protected event InternalStructureChangedHandler internalElementAdded;
        protected event InternalStructureChangedHandler internalElementRemoved;
        /// <summary>
        /// Subscribing here stops removals from climbing to the parent composition value.
        /// </summary>
        internal event InternalStructureChangedHandler InternalElementRemoved
        {
            add { internalElementRemoved += value; }
            remove { internalElementRemoved -= value; }
        }
        /// <summary>
        /// Subscribing here stops additions from climbing to the parent composition value.
        /// </summary>
        internal event InternalStructureChangedHandler InternalElementAdded
        {
            add { internalElementAdded += value; }
            remove { internalElementAdded -= value; }
        }
        #endregion Single

    #endregion Events
    }

}
