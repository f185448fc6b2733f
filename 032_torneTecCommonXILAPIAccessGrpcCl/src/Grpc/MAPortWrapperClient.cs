/*
 * Implements IMAPortWrapper by sending each property read and each method over
 * GenericServiceClient as one call with its own MethodType. Every property read is therefore a
 * network round trip and can throw a rebuilt server exception. Calibration and capture objects
 * created here share the same client and message handler. The instance also holds the server
 * process, which it shuts down only in Dispose, after asking the server to dispose.
 */
using System;
using System.Collections.Generic;
using torneTec.Common.XILAPIAccess.GrpcClient.Remote;
using torneTec.Common.XILAPIAccess.Common.Exception;
using torneTec.Common.XILAPIAccess.Common.Wrapper.Interfaces;
using torneTec.Common.XILAPIAccess.Messages.Messages;
using torneTec.Common.XILAPIAccess.Proto;
using Google.Protobuf.WellKnownTypes;
using Grpc.Core;

namespace torneTec.Common.XILAPIAccess.GrpcClient.Grpc;

public class MaPortWrapperClient : IMAPortWrapper, IDisposable
{
    private readonly GenericServiceClient client;
    private readonly IMessageHandlerWrapper messageHandler;
    /// <summary>
    /// Used only by Dispose; Disconnect leaves the process running.
    /// </summary>
    private readonly ServerProcess serverProcess;

    public MaPortWrapperClient(GenericServiceClient client, IMessageHandlerWrapper messageHandler,
        ServerProcess serverProcess)
    {
        this.messageHandler = messageHandler;
        this.serverProcess = serverProcess;
        this.client = client;
    }

    public MAPortState State
    {
        get
        {
            // Each read performs a fresh RPC, so store the value when it is needed several times.
            var ret = client.CallFunction<GetMAPortStateResponse>(MethodType.GetMaPortState);
            return ret.State;
        }
    }

    public long TargetTimeFrequency
    {
        get
        {
            var response = client.CallFunction<GetTargetTimeFrequencyResponse>(MethodType.GetTargetTimeFrequency);
            return response.TargetTimeFrequency;
        }
    }

    public IReadOnlyList<TaskInfo> Tasks
    {
        get
        {
            var response = client.CallFunction<TaskInfos>(MethodType.GetTasks);
            // The repeated field from the reply is returned as it is; every read fetches a new
            // list.
            return response.Tasks;
        }
    }

    public IReadOnlyList<VariableInfo> VariableInfos
    {
        get
        {
            var response = client.CallFunction<VariableInfosResponse>(MethodType.GetVariableInfo);
            return response.Variables;
        }
    }

    public ImplementationAvailableResponse CanBeUsed(MAPortIdentifier portIdentifier, string manifestFolder)
    {
        var request = new MAPortImplementationInfo
        {
            ManifestFolder = manifestFolder,
            MAPortIdentifier = portIdentifier
        };
        var response = client.CallFunction<MAPortImplementationInfo, ImplementationAvailableResponse>(
            MethodType.CanMaportImplementationBeUsed, request);
        return response;
    }

    public void Configure(MAPortConfiguration apiConfigurationInfo, bool forceConfiguration)
    {
        // Only FileName, FullPath, SourcePath and Files are copied into the request, so any
        // further configuration field must be copied here as well to reach the server.
        var request = new ConfigureRequest
        {
            ForceConfiguration = forceConfiguration,
            MaPortConfiguration = new MAPortConfiguration
            {
                FileName = apiConfigurationInfo.FileName,
                FullPath = apiConfigurationInfo.FullPath,
                SourcePath = apiConfigurationInfo.SourcePath
            }
        };
        // Protobuf repeated fields are read-only properties and cannot be set in an object
        // initializer, hence AddRange.
        request.MaPortConfiguration.Files.AddRange(apiConfigurationInfo.Files);

        client.CallAction(MethodType.Configure, request);
    }

    public void Create(ServerApiInfo serverApiInfo)
    {
        client.CallAction(MethodType.CreateMaport, serverApiInfo);
    }

    public ICalibrationWrapper CreateCalibration()
    {
        // The new object reuses this port's client and message handler rather than opening its own
        // connection.
        return new CalibrationClient(client, messageHandler);
    }

    public ICaptureWrapper CreateCapture(string name, TaskInfo task)
    {
        return new CaptureClient(client, messageHandler, name, task);
    }

    public void Disconnect()
    {
        client.CallAction(MethodType.Disconnect);
    }

    public void Dispose()
    {
        // Order matters: the server must release the port before its process is shut down. If this
        // call throws, ShutDown still runs.
        try
        {
            client.CallAction(MethodType.Dispose);
        }
        finally
        {
            serverProcess.ShutDown();
        }
    }

    public void GetTargetTimeEx(out long targetTime, out long preTime, out long postTime)
    {
        // All three times come from one reply, so they belong to the same moment on the target.
        var response = client.CallFunction<GetTargetTimeExResponse>(MethodType.GetTargetTimeEx);
        targetTime = response.TargetTime;
        preTime = response.PreTime;
        postTime = response.PostTime;
    }

    public void StartSimulation()
    {
        client.CallAction(MethodType.StartSimulation);
    }

    public void StopSimulation()
    {
        client.CallAction(MethodType.StopSimulation);
    }
}
