/*
 * Finds a model element by a slash-separated path of names below a root element, and registers
 * that finder with a dependency injection container. Each segment is looked up among the current
 * element's children, and unnamed children such as list nodes are searched through as well. The
 * generic overload narrows the found element to a requested type. AddDataModel registers the
 * finder as transient, so each resolve creates a new instance.
 */
using System.Linq;
using Microsoft.Extensions.DependencyInjection;
using torneTec.SimulationSystems.DataModel.Abstractions.Base;
using torneTec.SimulationSystems.DataModel.Abstractions.Navigation;
using torneTec.SimulationSystems.DataModel.Abstractions.Results;
using torneTec.SimulationSystems.DataModel.Implementation.Results;

namespace torneTec.SimulationSystems.DataModel.Implementation.Navigation
{
    /// <inheritdoc cref="IPathNavigator"/>
    public class PathNavigator : IPathNavigator
    {
        /// <summary>
        /// A path that leads nowhere gives a successful result without an element.
        /// </summary>
        public IResult<ISystemDataElement> ResolvePath(ISystemDataElement rootElement, string path)
        {
            if (rootElement is null)
            {
                return Issues.ArgumentNull(nameof(rootElement)).ToResult<ISystemDataElement>();
            }

            if (string.IsNullOrEmpty(path))
            {
                return Issues.EmptyPath().ToResult<ISystemDataElement>();
            }

            ISystemDataElement current = rootElement;
            // Empty segments are dropped, so "/Sys//Engine/" walks Sys and then Engine, and a path
            // of slashes only returns the root itself.
            foreach (var name in path.Split('/').Where(segment => segment.Length > 0))
            {
                current = FindNamed(current, name);
                if (current is null)
                {
                    break;
                }
            }

            return new Result<ISystemDataElement>(current);
        }

        public IResult<TResult> ResolvePath<TResult>(ISystemDataElement rootElement, string path)
            where TResult : class, ISystemDataElement
        {
            var result = ResolvePath(rootElement, path);
            // An element of another type becomes null through as, while the success flag and
            // issues are kept.
            return new Result<TResult>(result.IsSuccess, result.Issues, result.ResultElement as TResult);
        }

        private static ISystemDataElement FindNamed(ISystemDataElement parent, string name)
        {
            foreach (var child in parent.Children)
            {
                if (child.Name == name)
                {
                    return child;
                }

                // The search is depth-first: a named child is matched but not entered, while an
                // unnamed one, such as an Elements node, is searched through. For example, the
                // path System/Engine finds Engine under System/Elements.
                if (child.Name is null && FindNamed(child, name) is { } inList)
                {
                    return inList;
                }
            }

            return null;
        }
    }
}

namespace torneTec.SimulationSystems.DataModel
{
    using torneTec.SimulationSystems.DataModel.Implementation.Navigation;

    public static class DataModelServiceCollectionExtensions
    {
        /// <summary>
        /// Registers the data model's services.
        /// </summary>
        public static IServiceCollection AddDataModel(this IServiceCollection serviceCollection)
        {
            serviceCollection.AddTransient<IPathNavigator, PathNavigator>();
            return serviceCollection;
        }
    }
}
