using System;
using torneTec.InterfaceDefinitions.PlatformManagement.ClibAccess;

namespace torneTec.PlatformManagement.ClibAccess
{
    /// <summary>
    /// Creates the accesses to the host library (CLIB) platform management verifies the platforms
    /// through (created by qualified name, see ObjectFactoryTypeNames.ClibAccessWrapperFactory).
    /// </summary>
    public sealed class ClibAccessWrapperFactory : IClibAccessWrapperFactory
    {
        public IClibAccessManagement Create()
        {
            return new ClibAccessManagement();
        }
    }

    /// <summary>One application connection to the host library; disposing it closes the connection.</summary>
    public sealed class ClibAccessManagement : IClibAccessManagement, IDisposable
    {
        private int handle;

        /// <summary>The connection kind the access was opened for.</summary>
        public ConnectionType ConnectionType { get; private set; }

        public void Initialize(string applicationName, ConnectionType connectionType)
        {
            int errorCode = Clib.ClibApi.OpenConnection(applicationName, (int)connectionType, out handle);
            if (errorCode != Clib.ClibApi.NoError)
            {
                throw new ClibAccessException("The host library could not be opened for " + applicationName + " (" + connectionType + ").", errorCode);
            }
            ConnectionType = connectionType;
        }

        public void Dispose()
        {
            if (handle != 0)
            {
                Clib.ClibApi.CloseConnection(handle);
                handle = 0;
            }
        }
    }
}
