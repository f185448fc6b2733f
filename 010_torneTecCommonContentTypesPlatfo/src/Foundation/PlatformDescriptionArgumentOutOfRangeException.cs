/*
 * Declares an exception for out-of-range arguments in the platform description model; each
 * constructor only forwards its arguments to PlatformDescriptionBaseException, so handlers of the
 * base type also catch this one.
 */
using System;
using System.Runtime.Serialization;

namespace torneTec.Common.ContentTypes.PlatformDescription.Foundation
{
  public class PlatformDescriptionArgumentOutOfRangeException:PlatformDescriptionBaseException
  {
    public PlatformDescriptionArgumentOutOfRangeException()
    { }

    public PlatformDescriptionArgumentOutOfRangeException(string message)
      : base(message)
    { }

    protected PlatformDescriptionArgumentOutOfRangeException(SerializationInfo info, StreamingContext context)
      : base(info, context)
    { }

    public PlatformDescriptionArgumentOutOfRangeException(string message, Exception innerException)
      : base(message, innerException)
    { }
  }
}
