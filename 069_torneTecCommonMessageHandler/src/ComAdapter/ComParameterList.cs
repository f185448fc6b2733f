using System.Collections.Generic;

namespace torneTec.Common.MessageHandler.ComAdapter
{
    /// <summary>
    /// Parameters of a message submitted by number rather than as a message class (the form COM
    /// clients use), in placeholder order.
    /// </summary>
    public interface IComParameterList
    {
        void AddParameter(object value);

        IList<IParameterListItem> Items { get; }
    }

    public class ComParameterList : IComParameterList
    {
        private readonly List<IParameterListItem> items = new List<IParameterListItem>();

        public void AddParameter(object value)
        {
            items.Add(new ParameterListItem(value, null));
        }

        public IList<IParameterListItem> Items
        {
            get { return items; }
        }
    }
}
