using System.Collections.Generic;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// <c>group "Name" { ... }</c>: holds variables and groups (<see cref="TrcVariable"/> or <see cref="TrcGroup"/>) in file order.
    /// </summary>
    public class TrcGroup
    {
        internal TrcGroup(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal List<object> Items { get; } = new();

        /// <summary>
        /// Adds a group after the items of this group.
        /// </summary>
        public TrcGroup AddGroup(string name)
        {
            var group = new TrcGroup(name);
            Items.Add(group);
            return group;
        }

        /// <summary>
        /// Adds a variable of <paramref name="type"/> after the items of this group.
        /// </summary>
        public TrcVariable AddVariable(string name, TrcType type)
        {
            var variable = new TrcVariable(name) { Type = type };
            Items.Add(variable);
            return variable;
        }

        internal IEnumerable<TrcVariable> GetAllVariables()
        {
            foreach (object item in Items)
            {
                if (item is TrcGroup group)
                {
                    foreach (TrcVariable variable in group.GetAllVariables())
                    {
                        yield return variable;
                    }
                }
                else
                {
                    yield return (TrcVariable)item;
                }
            }
        }
    }
}
