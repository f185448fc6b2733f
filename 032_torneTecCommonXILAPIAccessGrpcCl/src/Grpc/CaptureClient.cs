/*
 * Drives a capture that lives on the server through the generic client. Every operation is a
 * single call chosen by MethodType, and the server knows the capture only by Name. Start sends the
 * task name and the variable names. Stop reports the server's sample count through the message
 * handler, and Fetch returns the server's result unchanged.
 */
using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Grpc;

/// <summary>
/// Client-side capture on the server's model access port, known to the server by its name; the
/// samples stay on the server until fetched.
/// </summary>
public class CaptureClient : ICaptureWrapper
{
    private readonly GenericServiceClient client;
    private readonly IMessageHandlerWrapper messageHandler;

    public CaptureClient(GenericServiceClient client, IMessageHandlerWrapper messageHandler, string name, TaskInfo task)
    {
        this.client = client;
        this.messageHandler = messageHandler;
        Name = name;
        Task = task;
    }

    public string Name { get; }

    public TaskInfo Task { get; }

    public void Start(IEnumerable<string> variableNames)
    {
        var request = new StartCaptureRequest { CaptureName = Name, TaskName = Task.Name };
        // The repeated VariableNames field of the generated request has no setter, so the names
        // are appended. An empty sequence sends a request with no variables.
        request.VariableNames.AddRange(variableNames);
        client.CallAction(MethodType.StartCapture, request);
    }

    public void Stop()
    {
        var response = client.CallFunction<CaptureRequest, StopCaptureResponse>(MethodType.StopCapture,
            new CaptureRequest { CaptureName = Name });
        messageHandler.ShowInfo($"Capture '{Name}' stopped after {response.SampleCount} samples.");
    }

    public CaptureResult Fetch()
    {
        return client.CallFunction<CaptureRequest, CaptureResult>(MethodType.FetchCapture,
            new CaptureRequest { CaptureName = Name });
    }
}
