using System.Collections.Generic;

namespace torneTec.CmnEcuConfigBaseServices.Messages
{
    /// <summary>Severity of a message of the ECU configuration services; the names are those of the simulator's messages.</summary>
    public enum Severity
    {
        Information = 1,
        Warning = 2,
        Error = 3,
        Critical = 4,
        Unknown = 5,
    }

    /// <summary>How a message is shown; the names are those of the simulator's dialog formats.</summary>
    public enum DialogFormat
    {
        None = 0,
        MessageBox = 13,
        VeosGeneralDialog = 11,
    }

    /// <summary>A parameter of a message, with the link it leads to.</summary>
    public interface IParameterListItem
    {
        object Value { get; }

        string LinkInfo { get; }
    }

    /// <summary>A message the ECU configuration services report.</summary>
    public interface IMessage
    {
        string ModuleName { get; }

        int MainModuleNumber { get; }

        int SubModuleNumber { get; }

        int MessageCode { get; }

        Severity Severity { get; }

        DialogFormat DialogFormat { get; }

        IEnumerable<IParameterListItem> Parameters { get; }
    }

    /// <summary>A message of an import or export of a module configuration.</summary>
    public sealed class ImportExportMessage : IMessage
    {
        private readonly List<IParameterListItem> parameters = new List<IParameterListItem>();

        public ImportExportMessage(Severity severity, int messageCode, params string[] parameterValues)
        {
            Severity = severity;
            MessageCode = messageCode;
            foreach (var value in parameterValues)
            {
                parameters.Add(new ParameterListItem(value, string.Empty));
            }
        }

        public string ModuleName => "CmnEcuConfigBaseServices";

        public int MainModuleNumber => 0;

        public int SubModuleNumber => 0;

        public int MessageCode { get; }

        public Severity Severity { get; }

        public DialogFormat DialogFormat => DialogFormat.None;

        public IEnumerable<IParameterListItem> Parameters => parameters;

        public override string ToString()
        {
            return Severity + " " + MessageCode + ": " + string.Join(", ", parameters.ConvertAll(p => p.Value));
        }

        private sealed class ParameterListItem : IParameterListItem
        {
            public ParameterListItem(object value, string linkInfo)
            {
                Value = value;
                LinkInfo = linkInfo;
            }

            public object Value { get; }

            public string LinkInfo { get; }
        }
    }

    /// <summary>The outcome of an import or export with the messages it gave.</summary>
    public sealed class ImportExportResult
    {
        public List<IMessage> Messages { get; } = new List<IMessage>();
    }
}
