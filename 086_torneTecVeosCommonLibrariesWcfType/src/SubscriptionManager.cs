/*
 * Tracks the duplex callback channels of WCF sessions and fans calls out to them, and offers a
 * process-wide event hub for kernel messages. Derived services call Subscribe and Unsubscribe from
 * inside an operation and then use the SubscribersFor methods. Those methods copy the matching
 * entries under the dictionary lock and call each one outside it. A faulted channel, or a call
 * that fails with a communication or timeout error, raises OnClientFaulted and then drops its
 * session.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ServiceModel;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.WcfTypes
{
    /// <summary>
    /// Keeps the callback channel of each subscribed WCF session and calls them.
    /// </summary>
    /// <typeparam name="T">Callback contract.</typeparam>
    public abstract class SubscriptionManager<T> where T : class
    {
        /// <summary>
        /// Keyed by WCF session id, with one callback per session; every access takes the lock on
        /// this dictionary because operations and Faulted handlers can run on different threads.
        /// </summary>
        private readonly Dictionary<string, T> subscribers = new Dictionary<string, T>();

        /// <summary>Subscribes the callback channel of the calling session.</summary>
        protected void Subscribe()
        {
            // Must run inside a WCF operation, since OperationContext.Current is used without a
            // null check.
            var context = OperationContext.Current;
            var sessionId = context.SessionId;
            var callback = context.GetCallbackChannel<T>();
            if (callback == null)
            {
                return;
            }

            lock (subscribers)
            {
                // A second Subscribe from the same session replaces the earlier callback instead
                // of adding another.
                subscribers[sessionId] = callback;
            }

            var communicationObject = callback as ICommunicationObject;
            if (communicationObject != null)
            {
                // The handler captures the session id, so a later fault removes exactly that entry
                // even when no operation context is current.
                communicationObject.Faulted += (sender, args) => RemoveFaulted(sessionId);
            }
        }

        /// <summary>Removes the calling session's callback channel.</summary>
        protected void Unsubscribe()
        {
            Unsubscribe(OperationContext.Current.SessionId);
        }

        /// <summary>Calls every subscriber.</summary>
        protected void SubscribersForEach(Action<T> action)
        {
            Call(Snapshot(null), action);
        }

        /// <summary>Calls every subscriber but the calling session.</summary>
        protected void SubscribersForAllOther(Action<T> action)
        {
            var current = CurrentSessionId;
            // Outside an operation current is null, which no dictionary key can equal, so every
            // subscriber is called.
            Call(Snapshot(pair => pair.Key != current), action);
        }

        /// <summary>Calls the calling session's subscriber only.</summary>
        protected void SubscribersForOne(Action<T> action)
        {
            var current = CurrentSessionId;
            Call(Snapshot(pair => pair.Key == current), action);
        }

        /// <summary>Called when the callback channel of a session faults.</summary>
        protected virtual void OnClientFaulted(string sessionId)
        {
        }

        private static string CurrentSessionId
        {
            get { return OperationContext.Current == null ? null : OperationContext.Current.SessionId; }
        }

        private void Unsubscribe(string sessionId)
        {
            lock (subscribers)
            {
                subscribers.Remove(sessionId);
            }
        }

        private void RemoveFaulted(string sessionId)
        {
            // Checking under the lock makes OnClientFaulted run only for a session that is still
            // listed; a session already removed by Unsubscribe is ignored.
            bool known;
            lock (subscribers)
            {
                known = subscribers.ContainsKey(sessionId);
            }

            if (known)
            {
                // The hook runs before removal, so an override still finds the session among the
                // subscribers.
                OnClientFaulted(sessionId);
                Unsubscribe(sessionId);
            }
        }

        private List<KeyValuePair<string, T>> Snapshot(Func<KeyValuePair<string, T>, bool> filter)
        {
            lock (subscribers)
            {
                // Copying to a list lets the calls run without the lock, and a removal during the
                // calls cannot break the enumeration.
                return subscribers.Where(pair => filter == null || filter(pair)).ToList();
            }
        }

        private void Call(IEnumerable<KeyValuePair<string, T>> targets, Action<T> action)
        {
            foreach (var pair in targets)
            {
                try
                {
                    // Other exception types are not caught; they leave the loop and reach the
                    // caller, and the remaining subscribers are skipped.
                    action(pair.Value);
                }
                catch (CommunicationException)
                {
                    RemoveFaulted(pair.Key);
                }
                catch (TimeoutException)
                {
                    RemoveFaulted(pair.Key);
                }
            }
        }
    }

    /// <summary>
    /// Hands messages of the kernel on to the connected clients: to all, to all but the calling one, or to the calling one.
    /// </summary>
    public class MessageForwarder
    {
        /// <summary>
        /// One shared instance, created once before first use; handlers stay attached until they
        /// are removed.
        /// </summary>
        private static readonly MessageForwarder instance = new MessageForwarder();

        public static MessageForwarder Instance
        {
            get { return instance; }
        }

        public event Action<IOffSimRawMessage, OffSimMessageType> MessageToAllClients;

        public event Action<IOffSimRawMessage, OffSimMessageType> MessageToAllExceptGiven;

        public event Action<IOffSimRawMessage, OffSimMessageType> MessageToGivenClient;

        public void SendMessageToAllClients(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            // With no handler attached the message is dropped without error.
            MessageToAllClients?.Invoke(message, messageType);
        }

        public void SendMessageToAllExceptGiven(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            MessageToAllExceptGiven?.Invoke(message, messageType);
        }

        public void SendMessageToGivenClient(IOffSimRawMessage message, OffSimMessageType messageType)
        {
            MessageToGivenClient?.Invoke(message, messageType);
        }
    }
}
