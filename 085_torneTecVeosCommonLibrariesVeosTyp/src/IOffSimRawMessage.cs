using System.Collections.Generic;

namespace torneTec.Veos.Common.Libraries.VeosTypes
{
    /// <summary>
    /// A simulator message as it is handed to the message handler: identification (module, main
    /// and sub module number, code), severity, dialog format and parameters.
    /// </summary>
    public interface IOffSimRawMessage
    {
        string ModuleName { get; }
        int MainModuleNumber { get; }
        int SubModuleNumber { get; }
        int MessageCode { get; }
        Severity Severity { get; }
        DialogFormat DialogFormat { get; }
        IList<IOffSimParameterListItem> Parameters { get; }
    }

    /// <summary>
    /// One message parameter with its optional link information.
    /// </summary>
    public interface IOffSimParameterListItem
    {
        object Value { get; }
        string LinkInfo { get; }
    }

    /// <summary>
    /// A parameter naming an object the message browser can link to (link type and name).
    /// </summary>
    public interface IOffSimMessageParameter
    {
        string LinkType { get; }
        string Name { get; }
    }

    /// <summary>
    /// Handles a submitted message; returns the message's id, or an empty string.
    /// </summary>
    public delegate string SubmitMessageEventHandler(IOffSimRawMessage message, OffSimMessageType messageType);
}
