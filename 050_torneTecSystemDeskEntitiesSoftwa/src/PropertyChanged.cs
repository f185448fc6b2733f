using System;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Presentation
{
    /// <summary>
    /// Holds the event handler that is called when data has changed.
    /// </summary>
    public class PropertyChanged
    {
        /// <summary>
        /// Event handler that is called when data has been modified.
        /// </summary>
        protected EventHandler dataModified;

        /// <summary>
        /// This stores a single handler and replaces any handler set before it, unlike an event,
        /// which adds handlers.
        /// </summary>
        public EventHandler DataChanged
        {
            set
            {
                this.dataModified = value;
            }
            get
            {
                return this.dataModified;
            }
        }
    }
}
