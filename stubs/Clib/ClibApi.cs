// Stand-in for the native host library (CLIB): an application opens a connection under its name
// on one connection kind (bus, network, over XMCD) and closes it again; a name can be open only
// once per connection kind. Error codes as the library returns them (0: no error).
using System.Collections.Generic;

namespace Clib
{
    public static class ClibApi
    {
        public const int NoError = 0;
        public const int ErrorInvalidName = 1;
        public const int ErrorAlreadyOpen = 2;

        private static readonly object Sync = new object();
        private static readonly Dictionary<int, KeyValuePair<string, int>> Open = new Dictionary<int, KeyValuePair<string, int>>();
        private static int nextHandle = 1;

        /// <summary>Opens the application's connection of the kind; gives its handle (0 on error).</summary>
        public static int OpenConnection(string applicationName, int connectionKind, out int handle)
        {
            handle = 0;
            if (string.IsNullOrEmpty(applicationName))
            {
                return ErrorInvalidName;
            }

            lock (Sync)
            {
                foreach (var connection in Open.Values)
                {
                    if (connection.Key == applicationName && connection.Value == connectionKind)
                    {
                        return ErrorAlreadyOpen;
                    }
                }

                handle = nextHandle++;
                Open[handle] = new KeyValuePair<string, int>(applicationName, connectionKind);
                return NoError;
            }
        }

        /// <summary>Closes the connection of the handle.</summary>
        public static void CloseConnection(int handle)
        {
            lock (Sync)
            {
                Open.Remove(handle);
            }
        }

        /// <summary>The number of connections open.</summary>
        public static int OpenConnections
        {
            get
            {
                lock (Sync)
                {
                    return Open.Count;
                }
            }
        }
    }
}
