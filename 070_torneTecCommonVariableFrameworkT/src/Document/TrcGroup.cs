using System.Collections.Generic;

namespace torneTec.Common.VariableFramework.TrcParser.Document
{
    /// <summary>
    /// <c>group "Name" { ... }</c>: holds variables and groups (<see cref="TrcVariable"/> or <see cref="TrcGroup"/>) in file order.
    /// </summary>
    internal class TrcGroup
    {
        internal TrcGroup(string name)
        {
            Name = name;
        }

        internal string Name { get; }

        internal List<object> Items { get; } = new();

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
