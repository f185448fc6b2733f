// Stands in for the client side of a sessionful WCF net.pipe channel, which does not run on Mono:
// a service's operations are called in-process under an OperationContext whose channel carries
// the client's session id, as they would be when the call arrives over the pipe.
using System;
using System.ServiceModel;
using System.ServiceModel.Channels;

namespace WcfInProcessChannel
{
    public class InProcessSession : IContextChannel
    {
        public InProcessSession(string sessionId)
        {
            SessionId = sessionId;
        }

        /// <summary>Runs a service call as this session's client.</summary>
        public T Call<T>(Func<T> call)
        {
            using (new OperationContextScope(this))
            {
                return call();
            }
        }

        /// <summary>Runs a service call as this session's client.</summary>
        public void Call(Action call)
        {
            Call<object>(() => { call(); return null; });
        }

        public string SessionId { get; }
        public bool AllowOutputBatching { get; set; }
        public IInputSession InputSession => null;
        public EndpointAddress LocalAddress => null;
        public TimeSpan OperationTimeout { get; set; }
        public IOutputSession OutputSession => null;
        public EndpointAddress RemoteAddress => null;
        public CommunicationState State => CommunicationState.Opened;
        public IExtensionCollection<IContextChannel> Extensions => null;
        public event EventHandler Closed { add { } remove { } }
        public event EventHandler Closing { add { } remove { } }
        public event EventHandler Faulted { add { } remove { } }
        public event EventHandler Opened { add { } remove { } }
        public event EventHandler Opening { add { } remove { } }
        public T GetProperty<T>() where T : class => null;
        public void Abort() { }
        public void Close() { }
        public void Close(TimeSpan timeout) { }
        public IAsyncResult BeginClose(AsyncCallback callback, object state) => throw new NotSupportedException();
        public IAsyncResult BeginClose(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
        public void EndClose(IAsyncResult result) { }
        public void Open() { }
        public void Open(TimeSpan timeout) { }
        public IAsyncResult BeginOpen(AsyncCallback callback, object state) => throw new NotSupportedException();
        public IAsyncResult BeginOpen(TimeSpan timeout, AsyncCallback callback, object state) => throw new NotSupportedException();
        public void EndOpen(IAsyncResult result) { }
    }
}
