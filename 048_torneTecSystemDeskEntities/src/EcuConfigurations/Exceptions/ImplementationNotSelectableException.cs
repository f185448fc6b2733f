/*
 * Serializable exception type whose constructors only pass their arguments on to
 * BaseEntityException, so message storage and serialization are handled by the base class.
 */
using System;
using System.Runtime.Serialization;

using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EcuConfigurations.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Exceptions;

namespace torneTec.SystemDesk.Entities.EcuConfigurations.Exceptions
{
  [Serializable]
  public class ImplementationNotSelectableException : BaseEntityException
  {
    #region constructors regarding Exception

    public ImplementationNotSelectableException()
    {
    }

    /// <summary>
    /// Takes the structured error message, which carries the implementation name and link info, and
    /// passes it unchanged to the base constructor.
    /// </summary>
    public ImplementationNotSelectableException(ImplementationNotSelectableErrorMessage baseMessage) : base(baseMessage)
    {
    }

    public ImplementationNotSelectableException(string message) : base(message)
    {
    }

    public ImplementationNotSelectableException(string message, Exception innerException) : base(message, innerException)
    {
    }

    /// <summary>
    /// Protected serialization constructor that lets the [Serializable] exception be rebuilt from
    /// SerializationInfo during deserialization.
    /// </summary>
    protected ImplementationNotSelectableException(SerializationInfo info, StreamingContext context) : base(info, context)
    {
    }

    #endregion
  }
}
