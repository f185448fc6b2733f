using System.Collections.Generic;

namespace torneTec.Common.Foundation.BasicDataStructureInterfaces
{
    /// <summary>
    /// The type of a value shown in a view: the values it can take and how a value reads as text;
    /// Changed tells that the values or texts changed.
    /// </summary>
    public interface IType
    {
        IEnumerable<object> Values { get; }

        string ValueToString(object value);

        event VoidFunctor<IType, System.EventArgs> Changed;
    }
}
