/*
 * Declares the exception type for a fatal validation event; unlike the platform description
 * exceptions it derives straight from Exception, so handlers of PlatformDescriptionBaseException
 * will not catch it.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation.Validation
{
  public class FatalValidationEventException : Exception
  {
    public FatalValidationEventException()
    { }

    public FatalValidationEventException(string message)
      : base(message)
    { }

    protected FatalValidationEventException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    public FatalValidationEventException(string message, Exception innerException)
      : base(message, innerException)
    { }
  }

}
