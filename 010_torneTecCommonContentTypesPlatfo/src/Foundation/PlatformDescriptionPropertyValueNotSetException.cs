/*
 * Declares the exception for a property whose value has not been set; its four constructors add
 * nothing and pass message, inner exception or serialization data straight to
 * PlatformDescriptionBaseException, whose handlers also catch it.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  public class PlatformDescriptionPropertyValueNotSetException : PlatformDescriptionBaseException
  {
    public PlatformDescriptionPropertyValueNotSetException()
    { }

    public PlatformDescriptionPropertyValueNotSetException(string message)
      : base(message)
    { }

    protected PlatformDescriptionPropertyValueNotSetException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    public PlatformDescriptionPropertyValueNotSetException(string message, Exception innerException)
      : base(message, innerException)
    { }
  }
}
