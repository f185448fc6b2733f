/*
 * Declares the exception for malformed platform description XML; each constructor only passes its
 * arguments on to PlatformDescriptionBaseException, so handlers of that base type catch it too.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  public class PlatformDescriptionXmlFormatException : PlatformDescriptionBaseException
  {
    public PlatformDescriptionXmlFormatException()
    { }

    public PlatformDescriptionXmlFormatException(string message)
      : base(message)
    { }

    protected PlatformDescriptionXmlFormatException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    public PlatformDescriptionXmlFormatException(string message, Exception innerException)
      : base(message, innerException)
    { }
  }
}
