// Stand-in for the XIL API server (outside program): dispatches each generic call to the simulated
// model access port and reports its errors the way the server does, as status Internal with an
// ErrorDetail in the "grpc-status-details-bin" trailer.
using System.Threading;
using System.Threading.Tasks;
using Google.Protobuf;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;
using torneTec.Common.XILAPIAccess;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using MethodType = torneTec.Common.XILAPIAccess.MethodType;

namespace XilApiServer
{
    public class GenericCallHandler : GenericCallService.GenericCallServiceBase
    {
        private readonly SimulatedMaPort port;

        public GenericCallHandler(SimulatedMaPort port)
        {
            this.port = port;
        }

        public ManualResetEventSlim Disposed { get; } = new ManualResetEventSlim();

        public override Task<MethodResult> CallMethod(MethodCall request, ServerCallContext context)
        {
            try
            {
                return Task.FromResult(new MethodResult { Argument = Any.Pack(Call(request.MethodType, request.Argument)) });
            }
            catch (APIException ex)
            {
                var detail = Detail("APIException");
                detail.MetaData["ExceptionCode"] = Any.Pack(new ExceptionCode { Code = (int)ex.Code });
                throw Error(ex.Message, detail);
            }
            catch (System.Exception ex) when (!(ex is RpcException))
            {
                throw Error(ex.Message, Detail("Exception"));
            }
        }

        private IMessage Call(MethodType type, Any argument)
        {
            switch (type)
            {
                case MethodType.GetMaPortState: return new GetMAPortStateResponse { State = port.State };
                case MethodType.GetTargetTimeFrequency: return new GetTargetTimeFrequencyResponse { TargetTimeFrequency = SimulatedMaPort.TargetTimeFrequency };
                case MethodType.GetTasks: return port.GetTasks();
                case MethodType.GetVariableInfo: return port.GetVariableInfos();
                case MethodType.CanMaportImplementationBeUsed: return port.CanBeUsed(argument.Unpack<MAPortImplementationInfo>());
                case MethodType.Configure: port.Configure(argument.Unpack<ConfigureRequest>()); break;
                case MethodType.CreateMaport: port.Create(argument.Unpack<ServerApiInfo>()); break;
                case MethodType.Disconnect: port.Disconnect(); break;
                case MethodType.Dispose: port.Disconnect(); Disposed.Set(); break;
                case MethodType.GetTargetTimeEx: return port.GetTargetTimeEx();
                case MethodType.StartSimulation: port.StartSimulation(); break;
                case MethodType.StopSimulation: port.StopSimulation(); break;
                case MethodType.ReadValue: return new ValueResponse { Value = port.Read(argument.Unpack<ReadValueRequest>().VariableName) };
                case MethodType.WriteValue: return new ValueResponse { Value = port.Write(argument.Unpack<WriteValueRequest>()) };
                case MethodType.StartCapture: port.StartCapture(argument.Unpack<StartCaptureRequest>()); break;
                case MethodType.StopCapture: return port.StopCapture(argument.Unpack<CaptureRequest>().CaptureName);
                case MethodType.FetchCapture: return port.FetchCapture(argument.Unpack<CaptureRequest>().CaptureName);
                default: throw new System.NotSupportedException("Unknown method type " + type);
            }
            return new Empty();
        }

        private static ErrorDetail Detail(string exceptionType)
        {
            var detail = new ErrorDetail();
            detail.MetaData["ExceptionType"] = Any.Pack(new ExceptionType { Name = exceptionType });
            return detail;
        }

        private static RpcException Error(string message, ErrorDetail detail)
        {
            var trailers = new Metadata { { "grpc-status-details-bin", Any.Pack(detail).ToByteArray() } };
            return new RpcException(new Status(StatusCode.Internal, message), trailers);
        }
    }
}
