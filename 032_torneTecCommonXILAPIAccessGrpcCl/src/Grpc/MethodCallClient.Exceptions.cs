/*
 * Rebuilds server-side exceptions from gRPC failures that have status Internal and carry an
 * Any-wrapped ErrorDetail in the "grpc-status-details-bin" trailer. The "ExceptionType" metadata
 * entry chooses the result. "APIException" yields an APIException with the status detail and the
 * numeric code from "ExceptionCode", and "Exception" yields a plain System.Exception. Any other
 * status, a missing trailer or an unknown type name returns false and null, so the caller rethrows
 * the original RpcException.
 */
using System;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Grpc;

internal static class ExceptionExtractor
{
    public static bool TryGetExceptionInfos(RpcException ex, out System.Exception knownException)
    {
        if (ex.Status.StatusCode == StatusCode.Internal)
        {
            var errorDetailBin = ex.Trailers.Get("grpc-status-details-bin");
            if (errorDetailBin != null)
            {
                var any = Any.Parser.ParseFrom(errorDetailBin.ValueBytes);
                var errorDetail = any.Unpack<ErrorDetail>();
                // The map indexer throws KeyNotFoundException when the key is absent, rather than
                // leading to a false result.
                var exType = errorDetail.MetaData["ExceptionType"];
                if (exType.Unpack<ExceptionType>().Name == "APIException")
                {
                    var exceptionCodeAny = errorDetail.MetaData["ExceptionCode"];
                    var exceptionCode = exceptionCodeAny.Unpack<ExceptionCode>();
                    // The transported integer is cast directly to ErrorCode, so a value with no
                    // enum member still produces an exception.
                    knownException = new APIException(ex.Status.Detail, (torneTec.Common.XILAPIAccess.Exception.ErrorCode)exceptionCode.Code);
                    return true;
                }
                if (exType.Unpack<ExceptionType>().Name == "Exception")
                {
                    knownException = new System.Exception(ex.Status.Detail);
                    return true;
                }
            }
        }
        knownException = null;
        return false;
    }
}
