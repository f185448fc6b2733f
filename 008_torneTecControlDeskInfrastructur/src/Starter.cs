/*
 * Drives the startup sequence: construction lets every handler register callbacks, then four phase
 * methods run those callbacks in a fixed order against one shared provider. Each phase method
 * first runs any earlier phases not yet run, so calling only InitializeFrontend runs the whole
 * sequence, and each phase runs at most once. The provider is built in RegisterServices, passed to
 * every later phase and to Shutdown, and disposed with the Starter.
 */
using System;
using System.Collections.Generic;
using System.Runtime.ExceptionServices;
using Microsoft.Extensions.DependencyInjection;

namespace torneTec.ControlDesk.Infrastructure.Startup
{
    public class Starter : IStartupPhases, IDisposable
    {
        private readonly ServiceCollectionStartupPhase registerServicesCallbacks = new ServiceCollectionStartupPhase();
        private readonly ServiceProviderStartupPhase initializeInfrastructureCallbacks = new ServiceProviderStartupPhase();
        private readonly ServiceProviderStartupPhase initializeBackendCallbacks = new ServiceProviderStartupPhase();
        private readonly ServiceProviderStartupPhase initializeFrontendCallbacks = new ServiceProviderStartupPhase();
        private readonly ServiceProviderStartupPhase shutdownCallbacks = new ServiceProviderStartupPhase();

        /// <summary>
        /// Set only by RegisterServices; every later phase and Shutdown read it through
        /// UnscopedServiceProvider, which returns null until then.
        /// </summary>
        private ServiceProvider? unscopedServiceProvider;

        /// <summary>
        /// Starts at RegisterServices, the enum's zero value, and only moves forward, each phase
        /// method advancing it after its callbacks finish; if a callback throws, the field is not
        /// advanced and calling that phase again reruns it.
        /// </summary>
        private StartupPhase nextStartupPhase;

        public IServiceProvider UnscopedServiceProvider
        {
            get
            {
                return this.unscopedServiceProvider!;
            }
        }

        /// <summary>
        /// Handlers come from the assemblies found next to this one, located by
        /// StartupHandlerFinder.
        /// </summary>
        public Starter() : this(StartupHandlerFinder.FindStartupHandler())
        {

        }

        public Starter(IEnumerable<IStartup> startupHandler)
        {
            foreach (var handler in startupHandler)
            {
                // Handlers only add callbacks here; nothing runs yet, but the handler order
                // decides the callback order within each phase's lists.
                handler.OnStarting(this);
            }
        }

        public IServiceProvider RegisterServices()
        {
            // Returns at once on the first call; throws if services were already registered.
            this.ExecutePhasesBefore(StartupPhase.RegisterServices);

            var serviceCollection = new ServiceCollection();

            this.registerServicesCallbacks.ExecuteCallbacks(serviceCollection);

            try
            {
                // ValidateOnBuild checks at build time that every registration can be constructed;
                // ValidateScopes makes resolving scoped services from this root provider throw.
                var serviceProviderOptions = new ServiceProviderOptions() { ValidateOnBuild = true, ValidateScopes = true };
                this.unscopedServiceProvider = serviceCollection.BuildServiceProvider(serviceProviderOptions);
            }
            catch (AggregateException ex)
            {
                // Build errors arrive wrapped in an AggregateException; only the first inner one
                // is rethrown, keeping its original stack trace.
                ExceptionDispatchInfo.Capture(ex.InnerException!).Throw();
            }

            this.nextStartupPhase = StartupPhase.InitializeInfrastructure;

            return this.unscopedServiceProvider!;
        }

        public IServiceProvider InitializeInfrastructure()
        {
            this.ExecutePhasesBefore(StartupPhase.InitializeInfrastructure);

            this.initializeInfrastructureCallbacks.ExecuteCallbacks(this.UnscopedServiceProvider);

            this.nextStartupPhase = StartupPhase.InitializeBackend;

            return this.unscopedServiceProvider!;
        }

        public IServiceProvider InitializeBackend()
        {
            // Example: called first, nextStartupPhase is RegisterServices, so this runs
            // RegisterServices and then InitializeInfrastructure before the backend callbacks run.
            this.ExecutePhasesBefore(StartupPhase.InitializeBackend);

            this.initializeBackendCallbacks.ExecuteCallbacks(this.UnscopedServiceProvider);

            this.nextStartupPhase = StartupPhase.InitializeFrontend;

            return this.unscopedServiceProvider!;
        }

        public IServiceProvider InitializeFrontend()
        {
            this.ExecutePhasesBefore(StartupPhase.InitializeFrontend);

            this.initializeFrontendCallbacks.ExecuteCallbacks(this.UnscopedServiceProvider);

            this.nextStartupPhase = StartupPhase.Finished;

            return this.unscopedServiceProvider!;
        }

        public void Shutdown()
        {
            // Runs whichever phases have run, but needs RegisterServices to have completed, since
            // otherwise the callbacks receive null.
            this.shutdownCallbacks.ExecuteCallbacks(this.UnscopedServiceProvider);
        }

        private void ExecutePhasesBefore(StartupPhase expectedNextPhase)
        {
            // Finished is greater than every phase, so once InitializeFrontend has run, any phase
            // call throws.
            if (this.nextStartupPhase > expectedNextPhase)
            {
                throw new InvalidOperationException($"Startup phase {expectedNextPhase} was already called.");
            }

            // A phase method called from here finds nextStartupPhase equal to its own phase, so
            // its own check returns at once; afterwards the field has advanced and the loop moves
            // on.
            while (this.nextStartupPhase != expectedNextPhase)
            {
                switch (this.nextStartupPhase)
                {
                    case StartupPhase.RegisterServices:
                        this.RegisterServices();
                        break;
                    case StartupPhase.InitializeInfrastructure:
                        this.InitializeInfrastructure();
                        break;
                    case StartupPhase.InitializeBackend:
                        this.InitializeBackend();
                        break;
                    case StartupPhase.InitializeFrontend:
                        this.InitializeFrontend();
                        break;
                    default:
                        throw new InvalidOperationException();
                }
            }
        }

        /// <summary>
        /// Exposed only through the interface, so handlers see the Add methods but cannot run a
        /// phase.
        /// </summary>
        IStartupCallbackCollection<IServiceCollection> IStartupPhases.RegisterServices
        {
            get
            {
                return this.registerServicesCallbacks;
            }
        }

        IStartupCallbackCollection<IServiceProvider> IStartupPhases.InitializeInfrastructure
        {
            get
            {
                return this.initializeInfrastructureCallbacks;
            }
        }

        IStartupCallbackCollection<IServiceProvider> IStartupPhases.InitializeBackend
        {
            get
            {
                return this.initializeBackendCallbacks;
            }
        }

        IStartupCallbackCollection<IServiceProvider> IStartupPhases.InitializeFrontend
        {
            get
            {
                return this.initializeFrontendCallbacks;
            }
        }

        IStartupCallbackCollection<IServiceProvider> IStartupPhases.Shutdown
        {
            get
            {
                return this.shutdownCallbacks;
            }
        }

        public void Dispose()
        {
            // Disposing the provider also disposes the disposable services it created; the field
            // is null if RegisterServices never completed.
            this.unscopedServiceProvider?.Dispose();
        }
    }
}
