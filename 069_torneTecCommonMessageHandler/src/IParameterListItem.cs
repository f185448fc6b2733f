using System;
using System.Globalization;

namespace torneTec.Common.MessageHandler
{
    /// <summary>
    /// One parameter of a message: the value that fills its placeholder and, optionally, link
    /// information ("&lt;type&gt;target&lt;/type&gt;") that a message browser turns into a link.
    /// </summary>
    public interface IParameterListItem
    {
        object Value { get; }

        string LinkInfo { get; }
    }

    /// <summary>
    /// Parameter kept by <see cref="BaseMessage.AddParameter(object, string)"/>.
    /// </summary>
    [Serializable]
    internal class ParameterListItem : IParameterListItem
    {
        public ParameterListItem(object value, string linkInfo)
        {
            Value = value;
            LinkInfo = linkInfo;
        }

        public object Value { get; private set; }

        public string LinkInfo { get; private set; }

        public override string ToString()
        {
            return Convert.ToString(Value, CultureInfo.InvariantCulture) ?? string.Empty;
        }
    }
}
