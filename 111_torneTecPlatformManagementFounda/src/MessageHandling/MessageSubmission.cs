using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using torneTec.Common.MessageHandler;
using torneTec.InterfaceDefinitions.PlatformManagement;
using torneTec.InterfaceDefinitions.PlatformManagement.MessageHandling;

namespace torneTec.PlatformManagement.Foundation.MessageHandling
{
    /// <summary>
    /// A message sink that submits the platforms' messages in contexts: the messages reported within
    /// maxContextAge milliseconds of the first one go under one overall context message, within it
    /// under one context message per platform (by message alias), sorted as asked. When dialogs are
    /// to be displayed, the collected messages are shown in the message browser when a batch is done.
    /// </summary>
    public class MessageSubmission : IMessageSink
    {
        private readonly object sync = new object();
        private readonly List<IPlatformMessage> pending = new List<IPlatformMessage>();
        private Timer timer;

        /// <summary>How long (ms) after the first message of a batch later messages still join it.</summary>
        public int maxContextAge;

        public Func<bool> DisplayDialogs { get; set; }

        public Func<IMessageBrowserDialog> MessageBrowser { get; set; }

        public Func<IntPtr> WindowHandle { get; set; }

        public MessageSortCriteria SortCriteria { get; set; }

        public Func<BaseMessage> OverallContextMessage { get; set; }

        public Func<IPlatformMessage, BaseMessage> SortContextMessage { get; set; }

        public void Submit(IPlatformMessage message)
        {
            lock (sync)
            {
                pending.Add(message);
                if (timer == null)
                {
                    timer = new Timer(_ => Flush(), null, Math.Max(0, maxContextAge), Timeout.Infinite);
                }
            }
        }

        private void Flush()
        {
            List<IPlatformMessage> batch;
            lock (sync)
            {
                batch = pending.ToList();
                pending.Clear();
                timer?.Dispose();
                timer = null;
            }

            if (batch.Count == 0)
            {
                return;
            }

            var sorted = SortCriteria == MessageSortCriteria.Time ? batch.OrderBy(m => m.Time).ToList() : batch;
            bool display = DisplayDialogs != null && DisplayDialogs();
            var wrapper = new torneTec.Common.MessageHandler.MessageWrapper.MessageWrapper(PlatformManagementConstants.s_PlatformManagement, 0, PlatformManagementConstants.GetComponentName());
            if (WindowHandle != null)
            {
                wrapper.SetParentWindowHandle1(WindowHandle());
            }

            using (wrapper.CreateLazyContext(OverallContextMessage?.Invoke(), (done, context) => display, display ? MessageBrowser?.Invoke() : null))
            {
                foreach (var platform in sorted.GroupBy(m => m.PlatformInfo.MessageAlias))
                {
                    using (wrapper.CreateLazyContext(SortContextMessage?.Invoke(platform.First())))
                    {
                        foreach (var message in platform)
                        {
                            wrapper.SubmitAndForget(message.Message);
                        }
                    }
                }
            }

        }
    }
}
