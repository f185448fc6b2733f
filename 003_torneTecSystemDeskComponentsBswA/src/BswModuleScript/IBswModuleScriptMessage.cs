/*
 * A script message has a settable severity and nested child messages. A message parameter pairs an
 * element with a link type.
 */
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.BswAutomationBase.BswModuleScript
{
    public interface IBswModuleScriptMessage
    {
        MessageSeverity Severity { get; set; }
        List<IBswModuleScriptMessage> ChildMessages { get; }
    }

    public interface IMessageParameter
    {
        object Element { get; }
        MessageLinkType LinkType { get; }
    }
}
