using System;
using System.Collections;
using System.Drawing;
using torneTec.Common.Automation;
using torneTec.Common.Automation.Enums;
using torneTec.Common.VariableAccessLib;
using torneTec.Visualization.Automation.Internal;

namespace torneTec.Common.Automation.Events
{
    public class ActiveStateChangedEventArgs : EventArgs
    {
        public bool IsActive { get; set; }

    }

    /// <summary>The host's configuration of automation event sources.</summary>
    public interface IEventSourceConfiguration
    {



    }
}
