/*
 * Declares the hook through which a host configures automation event sources, the event arguments
 * that carry an element's new active state, and an attribute that links an automation class to the
 * CLR interface holding its events.
 */
using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation.Events
{

    /// <summary>The host's configuration of automation event sources.</summary>
    public partial interface IEventSourceConfiguration
    {
        void ConfigureEventSource(object automationObject);
    }
}


namespace torneTec.Visualization
{
    public partial class ActiveStateChangedEventArgs : EventArgs
    {
        public bool IsActive { get; set; }

    }
}
namespace torneTec.Common.Types.Automation.Events
{
    /// <summary>Names the CLR interface holding the automation events of an automation class.</summary>
    [System.AttributeUsage(System.AttributeTargets.Class)]
    public partial class CLRAutomationEventInterfaceAttribute : System.Attribute
    {
        /// <summary>
        /// Stores the given type as it is, without checking it, so Value can be null. Because of
        /// the attribute usage above, it can only be applied to classes.
        /// </summary>
        public CLRAutomationEventInterfaceAttribute(System.Type value)
        {
            Value = value;
        }

        public System.Type Value { get; }
    }
}
