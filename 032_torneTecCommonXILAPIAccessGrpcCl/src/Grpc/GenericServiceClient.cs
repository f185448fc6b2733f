/*
 * Turns typed calls into a single CallMethod RPC, where the MethodType picks the remote operation
 * and the argument travels packed in a protobuf Any. Actions send Empty or the caller's message
 * and expect Empty back, while functions unpack the reply as the requested type. All four methods
 * catch RpcException and pass it to ExceptionExtractor. When that rebuilds a known server
 * exception, they throw it instead; otherwise they rethrow the original RpcException.
 */
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using torneTec.Common.XILAPIAccess.Common.Exception;
using Empty = Google.Protobuf.WellKnownTypes.Empty;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Grpc;

public class GenericServiceClient
{
    private readonly GenericCallService.GenericCallServiceClient client;

    public GenericServiceClient(GenericCallService.GenericCallServiceClient client)
    {
        this.client = client;
    }

    public void CallAction(MethodType type)
    {
        try
        {
            var methodCall = new MethodCall
            {
                MethodType = type,
                Argument = Any.Pack(new Empty())
            };

            var ret = client.CallMethod(methodCall);
            // Unpacking as Empty throws if the server replied with another message type, so a
            // protocol mismatch surfaces here.
            ret.Argument.Unpack<Empty>();
        }
        catch (RpcException ex)
        {
            if(ExceptionExtractor.TryGetExceptionInfos(ex, out var knowException))
            {
                // The rebuilt exception replaces the RpcException, while the bare throw below
                // keeps the original exception and its stack trace.
                throw knowException;
            }
            throw;
        }
    }

    public void CallAction<T>(MethodType type, T message) where T : IMessage
    {
        try
        {
            // Packing records the message's type URL, which the receiving side needs to unpack it
            // as the right type.
            var methodCall = new MethodCall
            {
                MethodType = type,
                Argument = Any.Pack(message)
            };

            var ret = client.CallMethod(methodCall);
            ret.Argument.Unpack<Empty>();
        }
        catch (RpcException ex)
        {
            if(ExceptionExtractor.TryGetExceptionInfos(ex, out var knowException))
            {
                throw knowException;
            }
            throw;
        }
    }

    public TReturn CallFunction<TReturn>(MethodType type) where TReturn : IMessage, new()
    {
        try
        {
            var methodCall = new MethodCall
            {
                MethodType = type,
                Argument = Any.Pack(new Empty())
            };

            var ret = client.CallMethod(methodCall);
            // Unpack<TReturn> throws when the reply's type URL differs from TReturn, instead of
            // returning a default or empty message.
            return ret.Argument.Unpack<TReturn>();
        }
        catch (RpcException ex)
        {
            if(ExceptionExtractor.TryGetExceptionInfos(ex, out var knowException))
            {
                throw knowException;
            }
            throw;
        }
    }

    public TReturn CallFunction<T, TReturn>(MethodType type, T message)
        where T : IMessage
        where TReturn : IMessage, new()
    {
        try
        {
            var methodCall = new MethodCall
            {
                MethodType = type,
                Argument = Any.Pack(message)
            };

            var ret = client.CallMethod(methodCall);
            return ret.Argument.Unpack<TReturn>();
        }
        catch (RpcException ex)
        {
            if(ExceptionExtractor.TryGetExceptionInfos(ex, out var knowException))
            {
                throw knowException;
            }
            throw;
        }
    }
}
