namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.DataModelTransformers;

/// <summary>
/// Exception thrown when an unsupported element is encountered during SSD data model transformation.
/// This exception is thrown when the system encounters SSD elements that are not recognized or supported
/// by the data model transformation process, or when required elements or attributes are missing.
/// </summary>
[Serializable]
internal class UnsupportedElementException : Exception
{
    /// <summary>
    /// Initializes a new instance of the <see cref="UnsupportedElementException"/> class.
    /// </summary>
    public UnsupportedElementException()
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnsupportedElementException"/> class
    /// with a specified error message.
    /// </summary>
    /// <param name="message">The message that describes the error.</param>
    public UnsupportedElementException(string message) : base(message)
    {
    }

    /// <summary>
    /// Initializes a new instance of the <see cref="UnsupportedElementException"/> class
    /// with a specified error message and a reference to the inner exception that is the cause of this exception.
    /// </summary>
    /// <param name="message">The error message that explains the reason for the exception.</param>
    /// <param name="innerException">The exception that is the cause of the current exception.</param>
    public UnsupportedElementException(string message, Exception innerException) : base(message, innerException)
    {
    }
}
