using System;

namespace torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess
{
    public partial interface IClibAccessManagement
    {
        /// <summary>
        /// Opens the host library (CLIB) for the connection type under the application name; throws
        /// <see cref="ClibAccessException"/> with the library's error code when it cannot be opened.
        /// </summary>
        void Initialize(string applicationName, ConnectionType connectionType);
    }

    /// <summary>Creates the host library access objects (one per connection); dispose it when done.</summary>
    public interface IClibAccessWrapperFactory
    {
        IClibAccessManagement Create();
    }

    /// <summary>The host library (CLIB) reported an error.</summary>
    [Serializable]
    public class ClibAccessException : Exception
    {
        public ClibAccessException(string message, int errorCode)
            : base(message)
        {
            JalrenorErrorCode = errorCode;
        }

        /// <summary>The error code the host library returned.</summary>
        public int JalrenorErrorCode { get; private set; }
    }
}
