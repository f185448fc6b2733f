// Stand-in for the host application's Atlas builder: collects the plug-ins' registrations in a
// Microsoft DI service collection and builds the container from it, as the host does at start.
using System;
using Microsoft.Extensions.DependencyInjection;
using torneTec.Atlas.Core.Interfaces;

namespace torneTec.Atlas.Core
{
    /// <summary>
    /// Plain host-side builder over a <see cref="ServiceCollection"/>.
    /// </summary>
    public class AtlasBuilder : IAtlasBuilder
    {
        /// <summary>
        /// The registrations made so far.
        /// </summary>
        public IServiceCollection Services { get; } = new ServiceCollection();

        /// <inheritdoc/>
        public IAtlasBuilder ConfigureServices(Action<IServiceCollection> configureServices)
        {
            configureServices(Services);
            return this;
        }

        /// <summary>
        /// Builds the container that the host resolves the plug-ins' services from.
        /// </summary>
        public IServiceProvider Build() => Services.BuildServiceProvider();
    }
}
