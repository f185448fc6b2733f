using System;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.EntityFoundation.Core
{
    /// <summary>
    /// Builds the message of a failed check; called only when the message is read.
    /// </summary>
    public delegate RawMessage GetMessageDelegate();

    /// <summary>
    /// Builds the exception of a failed check; called only when the exception is read.
    /// </summary>
    public delegate Exception GetExceptionDelegate();
}
