using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Grpc;

/// <summary>
/// Client-side calibration of the server's model access port; each read or write is one round trip.
/// </summary>
public class CalibrationClient : ICalibrationWrapper
{
    private readonly GenericServiceClient client;
    private readonly IMessageHandlerWrapper messageHandler;

    public CalibrationClient(GenericServiceClient client, IMessageHandlerWrapper messageHandler)
    {
        this.client = client;
        this.messageHandler = messageHandler;
    }

    public double Read(string variableName)
    {
        var response = client.CallFunction<ReadValueRequest, ValueResponse>(MethodType.ReadValue,
            new ReadValueRequest { VariableName = variableName });
        return response.Value;
    }

    public void Write(string variableName, double value)
    {
        // The server answers with the value it replaced, so the change can be reported.
        var previous = client.CallFunction<WriteValueRequest, ValueResponse>(MethodType.WriteValue,
            new WriteValueRequest { VariableName = variableName, Value = value });
        messageHandler.ShowInfo($"{variableName}: {previous.Value} -> {value}");
    }
}
