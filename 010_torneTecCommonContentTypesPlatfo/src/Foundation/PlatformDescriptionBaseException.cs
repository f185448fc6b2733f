using System;
using System.Runtime.Serialization;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  /// <summary>
  /// The .NET interface and object model contains the following
  /// hierarchy of exceptions, which are thrown when something goes
  /// wrong. You can show the exception message(ex.Message) to the
  /// user.
  ///
  /// PlatformDescriptionBaseException -+-
  ///                                   +- PlatformDescriptionArgumentOutOfRangeException
  ///                                   +- PlatformDescriptionPropertyValueNotSetException
  ///                                   +- PlatformDescriptionXmlFormatException
  /// </summary>
  /// <remarks>
  /// The next level of granularity beneath the MainModule is the SubModule. Add a new custom exception to city the SubModule
  /// to your derived exception class:
  /// [DataContract ...]
  /// public class MyException : PlatformDescriptionBaseException
  ///{ ...
  /// }
  ///
  /// </remarks>
  public class PlatformDescriptionBaseException : Exception
  {
    public PlatformDescriptionBaseException()
    { }

    public PlatformDescriptionBaseException(string message)
      : base(message)
    { }

    /// <summary>
    /// Serialization constructor that passes the data through to Exception.
    /// </summary>
    protected PlatformDescriptionBaseException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    public PlatformDescriptionBaseException(string message, Exception innerException)
      : base(message, innerException)
    { }
  }
}
