/*
 * Plain exception type that only passes its message to the base exception.
 */
using System;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Exception;
public class NoNetworkPortAvailableException : System.Exception
{
    public NoNetworkPortAvailableException(string message) : base(message)
    {
    }
}
