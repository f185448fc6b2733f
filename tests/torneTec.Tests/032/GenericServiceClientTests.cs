/*
 * Runs GenericServiceClient against an in-process gRPC server on a free local port. The server's
 * one service records each MethodCall and answers with whatever message the current test's Answer
 * delegate returns, packed into a MethodResult. The tests cover how an action or function packs
 * its argument as Any and unpacks the reply. They also cover how server errors with status details
 * become APIException or System.Exception while other errors stay RpcException. Each test gets a
 * fresh server and channel, and Dispose shuts both down.
 */
using System;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using torneTec.Common.XILAPIAccess;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Exception;
using torneTec.Common.XILAPIAccess.GrpcClient.Grpc;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using Xunit;
using MethodType = torneTec.Common.XILAPIAccess.MethodType;

namespace torneTec.Tests.P032
{
    /// <summary>The generic client against an in-process server that answers each call as the test says.</summary>
    public class GenericServiceClientTests : IDisposable
    {
        private readonly Answering service = new Answering();
        private readonly Server server;
        private readonly Channel channel;
        private readonly GenericServiceClient client;

        private class Answering : GenericCallService.GenericCallServiceBase
        {
            /// <summary>
            /// Set by each test before the call; it may throw instead, and a thrown RpcException
            /// reaches the client as the call's status and trailers.
            /// </summary>
            public Func<MethodCall, IMessage> Answer;
            public MethodCall Received;

            public override Task<MethodResult> CallMethod(MethodCall request, ServerCallContext context)
            {
                Received = request;
                // The answer travels as Any, so the client must unpack it to the type it expects.
                return Task.FromResult(new MethodResult { Argument = Any.Pack(Answer(request)) });
            }
        }

        public GenericServiceClientTests()
        {
            // Port 0 lets the operating system pick a free port; the loop below reads the port
            // actually bound, and since only one port is added the channel is set exactly once.
            server = new Server
            {
                Services = { GenericCallService.BindService(service) },
                Ports = { new ServerPort("localhost", 0, ServerCredentials.Insecure) }
            };
            server.Start();
            foreach (var port in server.Ports)
            {
                channel = new Channel("localhost", port.BoundPort, ChannelCredentials.Insecure);
            }
            client = new GenericServiceClient(new GenericCallService.GenericCallServiceClient(channel));
        }

        public void Dispose()
        {
            channel.ShutdownAsync().Wait();
            server.ShutdownAsync().Wait();
        }

        /// <summary>
        /// Builds the failure a server reports for an exception: status Internal with the message,
        /// plus a grpc-status-details-bin trailer holding an Any-packed ErrorDetail whose metadata
        /// gives the exception type name and its numeric code.
        /// </summary>
        private static RpcException ServerError(string exceptionType, int code)
        {
            var detail = new ErrorDetail();
            detail.MetaData["ExceptionType"] = Any.Pack(new ExceptionType { Name = exceptionType });
            detail.MetaData["ExceptionCode"] = Any.Pack(new ExceptionCode { Code = code });
            var trailers = new Metadata { { "grpc-status-details-bin", Any.Pack(detail).ToByteArray() } };
            return new RpcException(new Status(StatusCode.Internal, "server says no"), trailers);
        }

        [Fact]
        public void ActionSendsItsTypeAndAcceptsEmpty()
        {
            service.Answer = call => new Empty();
            // The wrapper gets no message handler and no server process; StartSimulation must
            // still send its own method type with an Empty argument.
            var port = new MaPortWrapperClient(client, null, null);

            port.StartSimulation();

            Assert.Equal(MethodType.StartSimulation, service.Received.MethodType);
            Assert.True(service.Received.Argument.Is(Empty.Descriptor));
        }

        [Fact]
        public void FunctionPacksItsArgumentAndUnpacksTheReturn()
        {
            // The server replies with the length of the requested variable name, so "abc" must
            // come back as 3 after packing and unpacking.
            service.Answer = call => new ValueResponse { Value = call.Argument.Unpack<ReadValueRequest>().VariableName.Length };

            var ret = client.CallFunction<ReadValueRequest, ValueResponse>(MethodType.ReadValue, new ReadValueRequest { VariableName = "abc" });

            Assert.Equal(3, ret.Value);
        }

        [Fact]
        public void ApiExceptionDetailsBecomeAnApiException()
        {
            service.Answer = call => throw ServerError("APIException", (int)ErrorCode.VariableNotFound);

            var ex = Assert.Throws<APIException>(() => client.CallAction(MethodType.StopSimulation));

            // Both the error code from the details and the status message carry over into the
            // APIException.
            Assert.Equal(ErrorCode.VariableNotFound, ex.Code);
            Assert.Equal("server says no", ex.Message);
        }

        [Fact]
        public void PlainExceptionDetailsBecomeAnException()
        {
            service.Answer = call => throw ServerError("Exception", 0);

            // Throws<System.Exception> matches the exact type, so a derived exception such as
            // APIException would fail this test.
            var ex = Assert.Throws<System.Exception>(() => client.CallFunction<TaskInfos>(MethodType.GetTasks));

            Assert.Equal("server says no", ex.Message);
        }

        [Fact]
        public void OtherServerErrorsStayRpcExceptions()
        {
            service.Answer = call => throw new RpcException(new Status(StatusCode.Unavailable, "down"));

            // A status without the details trailer is passed through as it is.
            var ex = Assert.Throws<RpcException>(() => client.CallAction(MethodType.Disconnect));

            Assert.Equal(StatusCode.Unavailable, ex.StatusCode);
        }

        [Fact]
        public void ActionRejectsAReturnValue()
        {
            service.Answer = call => new ValueResponse { Value = 1 };

            // An action expects Empty; a packed ValueResponse fails the type check while
            // unpacking, which raises InvalidProtocolBufferException.
            Assert.Throws<InvalidProtocolBufferException>(() => client.CallAction(MethodType.Disconnect));
        }
    }
}
