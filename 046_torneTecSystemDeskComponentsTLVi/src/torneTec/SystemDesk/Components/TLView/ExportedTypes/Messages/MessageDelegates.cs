namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages
{
    /// <summary>
    /// Hands a message of the translation to the host (its message browser).
    /// </summary>
    public delegate void MessageSubmit(BaseMessage message);

    /// <summary>
    /// Encodes the link to a modelling-tool entity that a message parameter points at.
    /// </summary>
    public delegate string MessageEncodeParameterLinkInfo(object systemDeskEntity);
}
