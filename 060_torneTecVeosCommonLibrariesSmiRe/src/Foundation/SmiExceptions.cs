using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Libraries.SmiReader.Foundation
{
  /// <summary>
  /// Exception base class for all SMI exceptions.
  /// </summary>
  public class SmiBaseException : System.Exception
  {
    /// <summary>Creates instance of SmiBaseException object.</summary>
    public SmiBaseException() : base() { }
    /// <summary>Creates instance of SmiBaseException object.</summary>
    public SmiBaseException(string message) : base (message) { }
    /// <summary>Creates instance of SmiBaseException object.</summary>
    protected SmiBaseException(SerializationInfo info, StreamingContext context) : base (info, context) { }
    /// <summary>Creates instance of SmiBaseException object.</summary>
    public SmiBaseException(string message, Exception innerException) : base (message, innerException) { }
  }
  
  /// <summary>
  /// Exception class to be used when an invalid index is accessed.
  /// </summary>
  public class SmiArgumentOutOfRangeException : SmiBaseException
  {
    /// <summary>Creates instance of SmiArgumentOutOfRangeException object.</summary>
    public SmiArgumentOutOfRangeException() : base() { }
    /// <summary>Creates instance of SmiArgumentOutOfRangeException object.</summary>
    public SmiArgumentOutOfRangeException(string message) : base (message) { }
    /// <summary>Creates instance of SmiArgumentOutOfRangeException object.</summary>
    protected SmiArgumentOutOfRangeException(SerializationInfo info, StreamingContext context) : base (info, context) { }
    /// <summary>Creates instance of SmiArgumentOutOfRangeException object.</summary>
    public SmiArgumentOutOfRangeException(string message, Exception innerException) : base (message, innerException) { }
  }

  /// <summary>
  /// Exception class to be used when an uninitialized property value is accessed.
  /// </summary>
  public class SmiPropertyValueNotSetException : SmiBaseException
  {
    /// <summary>Creates instance of SmiPropertyValueNotSetException object.</summary>
    public SmiPropertyValueNotSetException() : base() { }
    /// <summary>Creates instance of SmiPropertyValueNotSetException object.</summary>
    public SmiPropertyValueNotSetException(string message) : base (message) { }
    /// <summary>Creates instance of SmiPropertyValueNotSetException object.</summary>
    protected SmiPropertyValueNotSetException(SerializationInfo info, StreamingContext context) : base (info, context) { }
    /// <summary>Creates instance of SmiPropertyValueNotSetException object.</summary>
    public SmiPropertyValueNotSetException(string message, Exception innerException) : base (message, innerException) { }
  }
}
