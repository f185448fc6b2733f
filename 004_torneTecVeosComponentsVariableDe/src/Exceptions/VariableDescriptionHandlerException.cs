namespace torneTec.Veos.Components.VariableDescriptionHandler.Exceptions
{
    using System;

    /// <summary>
    /// Thrown when a variable description file cannot be created; the text is that of the message
    /// submitted for the failure.
    /// </summary>
    [Serializable]
    public sealed class VariableDescriptionHandlerException : Exception
    {
        public VariableDescriptionHandlerException(string message)
            : base(message)
        {
        }
    }
}
