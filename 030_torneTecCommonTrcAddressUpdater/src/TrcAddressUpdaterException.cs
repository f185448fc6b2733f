using System;

namespace torneTec.Common.TrcAddressUpdater
{
    /// <summary>
    /// This exception is thrown when an Error occurs in the context of a <see cref="TrcAddressUpdater"/>.
    /// </summary>
    public class TrcAddressUpdaterException(string message) : Exception(message)
    {
    }
}
