using System.Collections.Generic;
using System.Xml.Linq;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;

namespace torneTec.SimulationSystems.DataModel.Abstractions.Base
{
    /// <summary>
    /// One element of a system structure: it has a name (when its XML has one), a parent and
    /// children in document order.
    /// </summary>
    public interface ISystemDataElement
    {
        string Name { get; }

        ISystemDataElement Parent { get; set; }

        IReadOnlyList<ISystemDataElement> Children { get; }

        void Add(ISystemDataElement child);

        bool Remove(ISystemDataElement child);
    }

    /// <summary>
    /// An element backed by the XML element it was read from, which writing saves.
    /// </summary>
    public interface IHasXElement
    {
        XElement XElement { get; }
    }
}

namespace torneTec.SimulationSystems.DataModel.Abstractions
{
    /// <summary>
    /// The root of a System Structure Description.
    /// </summary>
    public interface ISystemStructureDescription : ISystemDataElement
    {
    }
}

namespace torneTec.SimulationSystems.DataModel.Abstractions.Navigation
{
    /// <summary>
    /// Finds an element below a root by a path of names separated by '/', e.g. "System/Component".
    /// Elements without a name (the Elements, Connectors... lists) are looked through.
    /// </summary>
    public interface IPathNavigator
    {
        IResult<ISystemDataElement> ResolvePath(ISystemDataElement rootElement, string path);

        IResult<TResult> ResolvePath<TResult>(ISystemDataElement rootElement, string path)
            where TResult : class, ISystemDataElement;
    }
}
