// Stand-in for the host application's Atlas builder contract (torneTec.Atlas.Core), which the
// signal-list plug-in (part 043) extends with AddSignalListDescription. Only what the plug-in calls.
using System;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.Atlas.Core.Interfaces
{
    /// <summary>
    /// Builder that plug-ins use to register their services into the host's container.
    /// </summary>
    public interface IAtlasBuilder
    {
        /// <summary>
        /// Runs the given registration against the host's service collection.
        /// </summary>
        IAtlasBuilder ConfigureServices(Action<IServiceCollection> configureServices);
    }

    /// <summary>
    /// Key under which the host stores an artifact.
    /// </summary>
    public interface IStorageKey
    {
    }
}
