using System;
using System.Globalization;

namespace torneTec.SystemDesk.Core
{
    /// <summary>
    /// A place in the tool's online help: module numbers and context id.
    /// </summary>
    public interface IHelpContext
    {
        int MainModul { get; }

        int SubModul { get; }

        int ContextId { get; }

        /// <summary>
        /// Topic the help shows for this context.
        /// </summary>
        string Topic { get; }

        /// <summary>
        /// Shows the help for this context (through the help viewer the host registered).
        /// </summary>
        void Show();
    }

    /// <summary>
    /// Creates help contexts.
    /// </summary>
    public static class HelpManager
    {
        /// <summary>
        /// Raised when a context's help is to be shown; the host's help viewer handles it.
        /// </summary>
        public static event Action<IHelpContext> ShowHelp;

        /// <summary>Shows the index page of the help (the context of no topic).</summary>
        public static void ShowIndexPage()
        {
            CreateHelpContext(0, 0, 0).Show();
        }

        public static IHelpContext CreateHelpContext(int mainModul, int subModul, int contextId)
        {
            return new HelpContext(mainModul, subModul, contextId);
        }

        private sealed class HelpContext : IHelpContext
        {
            public HelpContext(int mainModul, int subModul, int contextId)
            {
                MainModul = mainModul;
                SubModul = subModul;
                ContextId = contextId;
            }

            public int MainModul { get; private set; }

            public int SubModul { get; private set; }

            public int ContextId { get; private set; }

            public string Topic
            {
                get { return string.Format(CultureInfo.InvariantCulture, "{0}_{1}_{2}", MainModul, SubModul, ContextId); }
            }

            public void Show()
            {
                Action<IHelpContext> handler = ShowHelp;
                if (handler != null)
                {
                    handler(this);
                }
            }
        }
    }
}
