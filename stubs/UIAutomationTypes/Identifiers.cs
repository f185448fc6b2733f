// Stand-in for Windows' UI Automation types (UIAutomationTypes.dll): the control type and pattern
// identifiers a provider reports, with the numeric ids UI Automation gives them.
namespace System.Windows.Automation
{
    public abstract class AutomationIdentifier
    {
        protected AutomationIdentifier(int id, string programmaticName)
        {
            Id = id;
            ProgrammaticName = programmaticName;
        }

        public int Id { get; }

        public string ProgrammaticName { get; }
    }

    public sealed class ControlType : AutomationIdentifier
    {
        private ControlType(int id, string programmaticName)
            : base(id, programmaticName)
        {
        }

        public static readonly ControlType Button = new ControlType(50000, "ControlType.Button");
    }

    public sealed class AutomationPattern : AutomationIdentifier
    {
        internal AutomationPattern(int id, string programmaticName)
            : base(id, programmaticName)
        {
        }
    }

    public static class ValuePatternIdentifiers
    {
        public static readonly AutomationPattern Pattern = new AutomationPattern(10002, "ValuePatternIdentifiers.Pattern");
    }
}
