/*
 * Gives lazy, cached static access to the IBswAutomationBase service through the MultiPort
 * mechanism, and defines an immutable record of one BSW generation's naming data. The first read
 * of BswAutomationBase asks GetService for the service and stores it in a static field. Later
 * reads return that field until ClearBufferedServices sets it back to null.
 */
using System;

using torneTec.SystemDesk.ComponentFoundation;

namespace torneTec.SystemDesk.Components
{
    /// <summary>
    /// Class which handles the component access via the multiport mechanism .
    /// </summary>
    public class BswAutomationBaseComponentAccess : torneTec.SystemDesk.ComponentFoundation.MultiPort
    {
        /// <summary>
        /// Gets the BswAutomationBase object. Note: Create version dependent instances via your own MultiPort.
        /// </summary>
        public static IBswAutomationBase BswAutomationBase
        {
            get
            {
                // A null field means no service is cached yet, either on first use or after
                // ClearBufferedServices. A fresh BswAutomationBaseComponentAccess is then passed
                // as the port.
                if (bswAutomationBase == null)
                {
                    bswAutomationBase = GetService<IBswAutomationBase>(new BswAutomationBaseComponentAccess());
                }
                return bswAutomationBase;
            }
        }

        static IBswAutomationBase bswAutomationBase;

        protected override void ClearBufferedServices()
        {
            bswAutomationBase = null;
        }
    }
}

namespace torneTec.SystemDesk.Components.BswAutomationBase
{
    public class BswGenerationResult
    {
        private readonly string name;
        private readonly string version;
        private readonly string fullname;
        private readonly string primaryNamespace;
        private readonly string primaryInterface;

        /// <summary>
        /// The constructor takes fullname before name, which differs from the property order, so
        /// positional callers must pass them in this order.
        /// </summary>
        public BswGenerationResult(string fullname, string name, string version, string primaryNamespace, string primaryInterface)
        {
            this.name = name;
            this.version = version;
            this.fullname = fullname;
            this.primaryNamespace = primaryNamespace;
            this.primaryInterface = primaryInterface;
        }

        public string Name { get { return name; } }
        public string Version { get { return version; } }
        public string Fullname { get { return fullname; } }
        public string PrimaryNamespace { get { return primaryNamespace; } }
        public string PrimaryInterface { get { return primaryInterface; } }
    }
}
