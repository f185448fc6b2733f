using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using torneTec.Veos.Common.Libraries.VeosCore.Core;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;
using torneTec.Veos.Common.Libraries.VeosCore.Messages;
using torneTec.Veos.Common.Libraries.VeosTypes;

namespace torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation
{
    /// <summary>
    /// This class implements the component lifecycle management system. Please refer to the
    /// description of the <see cref="ComponentLifeCyclePhase"/> enumeration for details of the
    /// component lifecycle.
    /// Components constitute the abstract data type description (synonymous with the term API
    /// description). In order to use the component, an implementation must be provided, which is
    /// located <see cref="ImportComponentImplementation"/> at runtime. Once the
    /// implementation has been found and instantiated, it becomes the responsibility of the
    /// <see cref="ComponentContainer"/> instance to route activity within the component implementation
    /// through the lifecycle management mechanism.
    /// It is expected that the developer provides an implementation in a distinct DLL file, which
    /// is located in the same directory as the component API definition DLL file.
    /// </summary>
    public sealed class ComponentContainer
    {
        #region Cached information and state control

        /// <summary>
        /// Created lazily by Default on first access and then kept for the lifetime of the
        /// application domain.
        /// </summary>
        private static ComponentContainer instance = null;

        /// <summary>
        /// Guards creation of the singleton and the filling of the shared lifecycle transition
        /// table.
        /// </summary>
        private static readonly object instance_syncroot = new object();

        /// <summary>
        /// Gets the only one instance of the <see cref="ComponentContainer"/> in an application domain.
        /// </summary>
        public static ComponentContainer Default
        {
            // The lock is taken on every read, so the singleton is never created twice when
            // several threads ask at the same time.
            get
            {
                lock (instance_syncroot)
                {
                    if (instance == null)
                    {
                        instance = new ComponentContainer();
                    }
                }

                return instance;
            }
        }

        /// <summary>
        /// Collects registered component implementations.
        /// </summary>
        private readonly Dictionary<Type, Type> registeredComponents;

        /// <summary>
        /// Collects providers that consume multi port interfaces from other providers.
        /// </summary>
        private readonly Dictionary<Type, IList<Type>> componentConsumerMatrix;

        /// <summary>
        /// Collects component instances that were created.
        /// </summary>
        private readonly Dictionary<ComponentBase, ComponentLifeCyclePhase> instantiatedComponentLifeCycles;

        /// <summary>
        /// Internal flag for type cache initialization.
        /// </summary>
        private bool isInitialized;

        /// <summary>
        /// Once filled, contains the delegation mappings between specified lifecycle phases and the
        /// associated actions to take on entering them.
        /// </summary>
        private static readonly Dictionary<ComponentLifeCyclePhase, Func<ComponentBase, bool>>
            lifecycleTransitions = new Dictionary<ComponentLifeCyclePhase, Func<ComponentBase, bool>>();

        /// <summary>
        /// Keeps the number of available <see cref="ComponentLifeCyclePhase"/> enumeration values.
        /// </summary>
        private static readonly int AvailableLifeCycleStates = Enum.GetValues(typeof(ComponentLifeCyclePhase)).Length;

        #endregion

        #region Construction and public API
        /// <summary>
        /// Initializes a new instance of the <see cref="ComponentContainer"/> class.
        /// </summary>
        private ComponentContainer()
        {
            // Maps a provided interface type to the one implementation type that declares it; a
            // second provider of the same interface makes Add throw during scanning.
            this.registeredComponents = new Dictionary<Type, Type>();
            // Maps a consumer implementation type to the interfaces it consumes, in attribute
            // order.
            this.componentConsumerMatrix = new Dictionary<Type, IList<Type>>();
            // Holds the phase every live component has reached; a component missing from here is
            // treated as unknown by the lifecycle methods.
            this.instantiatedComponentLifeCycles = new Dictionary<ComponentBase, ComponentLifeCyclePhase>();
            // The first public call triggers the domain scan, so assemblies loaded later are only
            // picked up through ImportComponentImplementation.
            this.isInitialized = false;
        }

        /// <summary>
        /// Initiates the lifecycle for the component that implements the <typeparamref name="TComponentInterfaceType"/>
        /// interface in a known state.
        /// </summary>
        /// <typeparam name="TComponentInterfaceType">The type to get an component instance for.</typeparam>
        /// <param name="submittedMessages">Provides access to trace messages that are submitted during the component initiation.</param>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>A new instance of the concrete type mapped to the interface, <c>null</c> on failure.</returns>
        /// <exception cref="CreateIncludedComponentPartException">
        /// When component for the provided interface type is not supposed to be included in the system.
        /// </exception>
        /// <remarks>
        /// This method brings the specified component to the <see cref="ComponentLifeCyclePhase.StartupCompleted"/> state,
        /// caching all required information for doing so. Consecutive calls to this method will return instances
        /// which are already initialized up to the <see cref="ComponentLifeCyclePhase.StartupCompleted"/> state.
        /// </remarks>
        public TComponentInterfaceType InitiateLifeCycleForComponent<TComponentInterfaceType>(IList<IOffSimRawMessage> submittedMessages = null, bool reThrowExceptions = false)
        {
            // Check for external implementations to use
            ImportComponentImplementation(typeof(TComponentInterfaceType));

            // Check for available component types
            Initialize();

            // Returns an empty string because the event delegate needs a string result; the
            // handler only collects messages for this one call.
            SubmitMessageEventHandler submissionEventHandler = (message, type) =>
            {
                if (submittedMessages != null)
                {
                    submittedMessages.Add(message);
                }

                return string.Empty;
            };

            // The handler is attached only for this call and removed again at the end. If a
            // lifecycle phase throws, the removal below is skipped and the handler stays attached.
            if (submittedMessages != null)
            {
                OffSimMessageForwarder.SubmitMessageEvent += submissionEventHandler;
            }

            // Only the caller that created the component runs the Initialized phase, so a second
            // request for the same interface does not initialize it twice.
            bool isNewlyCreated;
            var instantiatedComponent = this.CreateOrGetExistingComponent(typeof(TComponentInterfaceType), out isNewlyCreated, reThrowExceptions);

            // Run initialization on a previously unknown component (first come,
            // first serve and therefore fully responsible)
            if (isNewlyCreated)
            {
                // Initialized is reached here separately so that the component finishes its own
                // initialization before StartupCompleted runs the connect phases.
                this.EnsureLifeCyclePhase(instantiatedComponent, ComponentLifeCyclePhase.Initialized);
            }

            // Bring the kit to a complete start up state, providing all connections and start
            // up processing
            this.EnsureLifeCyclePhase(instantiatedComponent, ComponentLifeCyclePhase.StartupCompleted);

            // Detached before the final lookup, so messages from GetProvidedComponentPart are not
            // added to the caller's list.
            if (submittedMessages != null)
            {
                OffSimMessageForwarder.SubmitMessageEvent -= submissionEventHandler;
            }

            // Resolves the interface again through the cache; the returned object is the interface
            // view of the same instance that was just started.
            return this.GetProvidedComponentPart<TComponentInterfaceType>(reThrowExceptions);
        }

        /// <summary>
        /// Initiates the shutdown lifecycle for the component that implements the <typeparamref name="TComponentInterfaceType"/>
        /// interface.
        /// </summary>
        /// <typeparam name="TComponentInterfaceType">The type to get an component instance for.</typeparam>
        /// <returns><c>true</c>, if the component was initially instantiated and successfully shut down, <c>false</c> otherwise.</returns>
        /// <remarks>
        /// This method brings the specified component to the <see cref="ComponentLifeCyclePhase.ShutDown"/> state,
        /// if it has been created before. For this to function correctly, the full application lifetime is supposed to
        /// work through the component lifecycle while receiving all notifications of changes in the state.
        /// </remarks>
        public bool ShutDownComponent<TComponentInterfaceType>()
        {
            // Check for available component types
            Initialize();

            // An interface with no registered implementation reports failure, since nothing could
            // have been created for it.
            if (!this.registeredComponents.ContainsKey(typeof(TComponentInterfaceType)))
            {
                return false;
            }

            // Instances are found by their concrete type, so the interface is first mapped to its
            // implementation.
            Type implementationType = this.registeredComponents[typeof(TComponentInterfaceType)];
            var instantiatedComponent = this.GetExistingInstance(implementationType);
            // A registered component that was never created, or was already shut down and
            // forgotten, counts as shut down.
            if (instantiatedComponent == null)
            {
                return true;
            }

            // Goes through ShutdownRequested first; the instance is removed from tracking once
            // ShutDown is reached.
            return this.EnsureLifeCyclePhase(instantiatedComponent, ComponentLifeCyclePhase.ShutDown);
        }

        /// <summary>
        /// Creates an instance of the type mapped by a certain interface.
        /// </summary>
        /// <typeparam name="TComponentType">The interface type identifying the component to instantiate.</typeparam>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>A new instance of the concrete type mapped to the interface, <c>null</c> on failure.</returns>
        /// <exception cref="CreateIncludedComponentPartException">
        /// When component for the provided interface type is not supposed to be included in the
        /// system or could not be found in current AppDomain (create missing instance should
        /// always find instances inside the current AppDomain).
        /// </exception>
        /// <remarks>
        /// This method will make the <see cref="ComponentContainer"/> provide an uninitialized instance of the
        /// implementation type bound to the <typeparamref name="TComponentType"/> type. Repeated calls will return
        /// the previously created instance.
        /// </remarks>
        public ComponentBase CreateOrGetExistingComponent<TComponentType>(bool reThrowExceptions = false)
        {
            // Check for external implementations to use
            ImportComponentImplementation(typeof(TComponentType), reThrowExceptions);

            // Check for available component types
            Initialize();

            // Check for existing component implementations
            Type requestedType = typeof(TComponentType);

            // Only interfaces can be keys in the registration table, so any other type is rejected
            // before the lookup.
            if (!requestedType.IsInterface)
            {
                throw new ArgumentException("The given type " + requestedType.FullName + " is not an interface.");
            }

            bool isNew;
            var component = CreateOrGetExistingComponent(requestedType, out isNew, reThrowExceptions);
            // A null result means no provider is registered for the interface; this is turned into
            // an exception so the generic API never returns null.
            if (component == null)
            {
                var exceptionMessage = "An implementation for " + requestedType.FullName +
                                       " was not found in the current Application Domain.";
                throw new CreateIncludedComponentPartException(exceptionMessage, new InvalidOperationException(exceptionMessage));
            }

            return component;
        }

        /// <summary>
        /// Return an existing component instance whose type equals <typeparamref name="TComponentType"/>.
        /// </summary>
        /// <typeparam name="TComponentType">The type to use as lookup key for searching instances.</typeparam>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>An existing component instance or <c>null</c>, if no such instance exists.</returns>
        public ComponentBase GetExistingInstance<TComponentType>(bool reThrowExceptions = false) where TComponentType : ComponentBase
        {
            // Check for external implementations to use
            ImportComponentImplementation(typeof(TComponentType), reThrowExceptions);

            // Check for available component types
            Initialize();
            // The lookup compares exact runtime types, so a base class or interface given as
            // TComponentType never matches.
            return this.GetExistingInstance(typeof(TComponentType));
        }

        /// <summary>
        /// Acts as a dedicated factory method to instantiate and return an object of type <typeparamref name="TComponentInterface"/>.
        /// </summary>
        /// <typeparam name="TComponentInterface">The type to return an instance of.</typeparam>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>An instance of the given type with the ComponentBase part removed.</returns>
        /// <remarks>
        /// This method can be used to query for ComponentBase parts in a given <see cref="ComponentContainer"/>
        /// instance. Concurrent calls to this function will just affect that
        /// 1) pooled objects for the given type are directly returned to the caller or
        /// 2) cached creation structures are used to create an instance of the requested type.
        /// </remarks>
        public TComponentInterface GetProvidedComponentPart<TComponentInterface>(bool reThrowExceptions = false)
        {
            // Check for external implementations to use
            ImportComponentImplementation(typeof(TComponentInterface), reThrowExceptions);

            // Check for available component types
            Initialize();

            // Creation failures are reported as messages and then either rethrown or turned into a
            // default value, depending on reThrowExceptions.
            ComponentBase baseComponent = null;
            try
            {
                baseComponent = this.CreateOrGetExistingComponent<TComponentInterface>(reThrowExceptions);
            }
            catch (CreateIncludedComponentPartException exception)
            {
                OffSimMessageForwarder.Submit(
                    new ComponentInstantiationFailedMessage(
                        $"{exception.Message} ({exception.StackTrace})"));

                if (reThrowExceptions)
                {
                    throw;
                }

                return default(TComponentInterface);
            }

            if (baseComponent != null)
            {
                // The component hands out its own object for the interface, which may differ from
                // the component instance itself.
                var result = baseComponent.GetComponentPart(typeof(TComponentInterface));
                if (result is TComponentInterface)
                {
                    return (TComponentInterface)result;
                }
            }

            // Reached when creation worked but the component returns no object of the requested
            // interface type.
            OffSimMessageForwarder.Submit(new ComponentInstantiationFailedMessage("Could not find implementation type for type " + typeof(TComponentInterface).FullName));
            return default(TComponentInterface);
        }
        #endregion

        #region Internal implementation

        /// <summary>
        /// Attempts to route a component instance into the next required arbitrary lifecycle phase.
        /// </summary>
        /// <param name="component">The instance of the component to sent into the next lifecycle phase.</param>
        /// <param name="nextPhaseToEnter">When called multiple times, stages the components.</param>
        /// <returns><c>true</c> when no issue has appeared, <c>false</c>, any issue has prevented.</returns>
        /// <remarks>
        /// When not already done, just triggers the lifecycle mechanism and returns. Otherwise
        /// does in fact nothing as long as it's not required. Aggregated components will automatically
        /// be brought into that phase as well with a best guess principle, as those components are considered
        /// aggregation slaves. Therefore, if one will provide the master and fails, the consumers will just have no clue
        /// if the master component implementation is valid or not.
        /// </remarks>
        internal bool PrepareNextLifeCyclePhase(ComponentBase component, ComponentLifeCyclePhase nextPhaseToEnter)
        {
            // Check for available component types
            this.Initialize();

            // Null and untracked components return false and are never advanced.
            if (component == null)
            {
                return false;
            }

            if (!this.instantiatedComponentLifeCycles.ContainsKey(component))
            {
                return false;
            }

            ComponentLifeCyclePhase currentPhase = this.instantiatedComponentLifeCycles[component];
            // Phases only move forward: a request for an earlier or equal phase does nothing and
            // reports success.
            if (currentPhase >= nextPhaseToEnter)
            {
                // Component is already in that phase
                return true;
            }

            // Interoperability function with previous version, just call the
            // local lifecycle manager
            return this.EnsureLifeCyclePhase(component, nextPhaseToEnter);
        }

        /// <summary>
        /// Obtains all component instances that are targeted to be consumed by a certain component
        /// type.
        /// </summary>
        /// <param name="componentType">The type of the component to identify the consumed instances for.</param>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>An enumeration of all component instances consumed target to the <paramref name="componentType"/>.</returns>
        internal IEnumerable<ComponentBase> CreateOrGetConsumedMultiPorts(Type componentType, bool reThrowExceptions = false)
        {
            // The matrix is keyed by implementation type; a type with no consumer attributes
            // yields nothing.
            this.Initialize();
            if (null != componentType && this.componentConsumerMatrix.ContainsKey(componentType))
            {
                foreach (Type consumedPort in this.componentConsumerMatrix[componentType])
                {
                    bool isNewlyCreated;
                    ComponentBase component = null;
                    try
                    {
                        // Consumed instances are created lazily as this sequence is iterated, so
                        // each enumeration can create components.
                        component = this.CreateOrGetExistingComponent(consumedPort, out isNewlyCreated, reThrowExceptions);
                    }
                    catch (Exception exception)
                    {
                        OffSimMessageForwarder.Submit(
                            new ComponentInstantiationFailedMessage(
                                $"{exception.ToString()}"));

                        if (reThrowExceptions)
                        {
                            throw;
                        }

                        // When reThrowExceptions is false, the failing port is skipped and the
                        // rest are still enumerated.
                        UnhandledExceptionFilter.ManageExceptionWithSubmitMessage(exception);
                    }

                    if (component != null)
                    {
                        yield return component;
                    }
                }
            }
        }
        #endregion

        #region Internal implementation - Startup/Shutdown & Lifecycle
        /// <summary>
        /// Fills the lifecycle transition table, if not already done, which provides lifecycle
        /// activity control.
        /// </summary>
        private static void InitializeLifeCycleStateManagement()
        {
            // The table is shared by all instances, so it is filled under the same lock as the
            // singleton.
            lock (instance_syncroot)
            {
                // A count mismatch means the table is empty or incomplete, so it is rebuilt
                // completely. Every enum value needs an entry here, or the transition lookup
                // throws.
                if (AvailableLifeCycleStates != lifecycleTransitions.Count)
                {
                    // Fill the lifecycle transition table with component actions
                    lifecycleTransitions.Clear();

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.Created, (component) =>
                        {
                            // Created has no action; it is only the starting state recorded when
                            // an instance is made.
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.Initialized, (component) =>
                        {
                            component.InitializeComponents();
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.ProvidedConnected, (component) =>
                        {
                            component.ConnectProvided();
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.RequiredConnected, (component) =>
                        {
                            component.ConnectRequired();
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.StartupPrepared, (component) =>
                        {
                            component.PrepareToStart();
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.StartupCompleted, (component) =>
                        {
                            component.StartupCompleted();
                            return true;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.ShutdownRequested, (component) =>
                        {
                            // Only this phase can report failure, which lets a component refuse
                            // shutdown and stops the sequence before ShutDown.
                            var estimatedResult = component.ShutDownRequest();
                            return estimatedResult;
                        });

                    lifecycleTransitions.Add(
                        ComponentLifeCyclePhase.ShutDown, (component) =>
                        {
                            component.StartShutDown();
                            return true;
                        });
                }
            }
        }

        #endregion

        #region Internal implementation - Instance and type discovery

        /// <summary>
        /// Loads an implementation to be used in the container if the provides type is part of
        /// it.
        /// </summary>
        /// <param name="type">The type of the interface.</param>
        private void ImportComponentImplementation(Type type, bool reThrowExceptions = false)
        {
            if (null == type)
            {
                return; // Attempt to locate a reference doesn't make sense at all
            }

            string assemblyFileName = Path.GetFileName(type.Assembly.Location);
            string assemblyTargetFileName = assemblyFileName; // Get base file name
            assemblyTargetFileName = Path.GetFileNameWithoutExtension(assemblyTargetFileName); // Remove SDK
            assemblyTargetFileName = Path.GetFileNameWithoutExtension(assemblyTargetFileName); // Remove Api/Xapi or whatever
            assemblyTargetFileName += Path.GetExtension(assemblyFileName); // put extension back
            // The implementation DLL is looked for by file name. Example: "Foo.Api.dll" becomes
            // "Foo.dll" after removing two extensions and adding ".dll" back. If that file is
            // already loaded, nothing more is done.
            if (!AppDomain.CurrentDomain.GetAssemblies().Where(asm => !asm.IsDynamic && Path.GetFileName(asm.Location) == assemblyTargetFileName).Any())
            {
                // When we haven't found an assembly not part of the current application domain
                // we try to import it from a location we *assume* is new... let's have a look!
                string assemblyBasePath = Path.GetDirectoryName(type.Assembly.Location);
                // If the interface assembly has no location, the bare file name is checked
                // relative to the working directory.
                if (!String.IsNullOrWhiteSpace(assemblyBasePath))
                {
                    assemblyTargetFileName = Path.Combine(assemblyBasePath, assemblyTargetFileName);
                }

                if (File.Exists(assemblyTargetFileName))
                {
                    try
                    {
                        var assembly = Assembly.LoadFrom(assemblyTargetFileName);
                        // Registers the new assembly's providers directly, because the domain scan
                        // in Initialize runs only once.
                        ScanAssemblyForImplementations(assembly);
                    }
                    catch (Exception exception)
                    {
                        OffSimMessageForwarder.Submit(
                            new ComponentInstantiationFailedMessage(
                                $"{exception.ToString()}"));

                        if (reThrowExceptions)
                        {
                            throw;
                        }

                        // When reThrowExceptions is false, the failure is reported and execution
                        // continues with no implementation registered.
                        UnhandledExceptionFilter.ManageExceptionWithSubmitMessage(exception);
                    }
                }
                else
                {
                    OffSimMessageForwarder.Submit(
                        new ComponentInstantiationFailedMessage(
                            $"No implementation assembly found for type {type.FullName}. Search path was '{Path.GetDirectoryName(assemblyTargetFileName)}'"));
                }
            }
        }
        
        /// <summary>
        /// Ensures that the <strong><paramref name="requiredComponentLifeCyclePhase"/></strong> has been
        /// reached. Will enter all intermediate phases necessary to perform this operation,
        /// will also call listed consumer components multi port providers.
        /// </summary>
        /// <param name="component">The component instance to transition in the required component lifecycle phase.</param>
        /// <param name="requiredComponentLifeCyclePhase">The phase to bring the <paramref name="component"/> into.</param>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns><c>true</c>, if all transitions succeeded, <c>false</c> otherwise.</returns>
        private bool EnsureLifeCyclePhase(ComponentBase component, ComponentLifeCyclePhase requiredComponentLifeCyclePhase, bool reThrowExceptions = false)
        {
            // Same guards as PrepareNextLifeCyclePhase: null and untracked components are never
            // advanced.
            if (null == component)
            {
                return false;
            }

            if (!this.instantiatedComponentLifeCycles.ContainsKey(component))
            {
                return false;
            }

            // Inherit current lifecycle phase
            ComponentLifeCyclePhase currentPhase = this.instantiatedComponentLifeCycles[component];
            if (currentPhase >= requiredComponentLifeCyclePhase)
            {
                // Component is already in that phase, even past it.
                return true;
            }

            // Entering the life cycle state
            InitializeLifeCycleStateManagement();
            // Each intermediate phase runs in order; a phase that returns false stops the walk
            // before the next phase runs.
            var isOperationStillSuccessful = true;

            // Ensure a complete lifetime cycle run and enter the intermediate phases if required
            while (currentPhase != requiredComponentLifeCyclePhase)
            {
                if (!isOperationStillSuccessful)
                {
                    // Returning here leaves the stored phase unchanged, so a refused shutdown
                    // keeps the component at its earlier phase.
                    return isOperationStillSuccessful;
                }

                // Walks one step at a time. Example: moving from Created to StartupCompleted runs
                // the five phases Initialized through StartupCompleted.
                currentPhase = this.GetNextLifeCyclePhasePhase(currentPhase);
                Func<ComponentBase, bool> stateTransitionHandler =
                    lifecycleTransitions[currentPhase];

                if (null != stateTransitionHandler)
                {
                    isOperationStillSuccessful = stateTransitionHandler(component);
                }
            }

            // The phase is recorded before consumers are advanced, so a consumer that reaches this
            // component again sees it as already done.
            this.instantiatedComponentLifeCycles[component] = requiredComponentLifeCyclePhase;

            // Start consumed interfaces along the way
            foreach (ComponentBase consumedInstance in this.CreateOrGetConsumedMultiPorts(component.GetType(), reThrowExceptions))
            {
                // Run the consumed component types into the same lifecycle phase automatically
                // if the consumer has already been in such phase
                isOperationStillSuccessful = isOperationStillSuccessful
                                             && this.PrepareNextLifeCyclePhase(
                                                 consumedInstance, requiredComponentLifeCyclePhase);
            }

            // Removal makes the next request create a new instance, because instances are found
            // only through this table.
            if (requiredComponentLifeCyclePhase == ComponentLifeCyclePhase.ShutDown)
            {
                // As the shutdown phase is the last, the object is forgotten.
                // The ComponentContainer will then create brand new instances for that
                // type on the next request.
                this.instantiatedComponentLifeCycles.Remove(component);
            }

            return isOperationStillSuccessful;
        }

        /// <summary>
        /// Gets the next life cycle phase phase to reach.
        /// </summary>
        /// <param name="currentPhase">The current phase of the component.</param>
        /// <returns>The next life cycle phase.</returns>
        private ComponentLifeCyclePhase GetNextLifeCyclePhasePhase(ComponentLifeCyclePhase currentPhase)
        {
            // The phase order is fixed here and does not depend on the enum's numeric values,
            // although the >= checks elsewhere assume the two agree.
            if (currentPhase == ComponentLifeCyclePhase.Created)
            {
                return ComponentLifeCyclePhase.Initialized;
            }

            if (currentPhase == ComponentLifeCyclePhase.Initialized)
            {
                return ComponentLifeCyclePhase.ProvidedConnected;
            }

            if (currentPhase == ComponentLifeCyclePhase.ProvidedConnected)
            {
                return ComponentLifeCyclePhase.RequiredConnected;
            }

            if (currentPhase == ComponentLifeCyclePhase.RequiredConnected)
            {
                return ComponentLifeCyclePhase.StartupPrepared;
            }

            if (currentPhase == ComponentLifeCyclePhase.StartupPrepared)
            {
                return ComponentLifeCyclePhase.StartupCompleted;
            }

            if (currentPhase == ComponentLifeCyclePhase.StartupCompleted)
            {
                return ComponentLifeCyclePhase.ShutdownRequested;
            }

            if (currentPhase == ComponentLifeCyclePhase.ShutdownRequested)
            {
                return ComponentLifeCyclePhase.ShutDown;
            }

            // Otherwise return the same, acts as default for the last state.
            return currentPhase;
        }

        /// <summary>
        /// Gets the existing instance of the component given by type.
        /// </summary>
        /// <param name="componentType">The type of the Component to get.</param>
        /// <returns>The instance of the component <c>null</c> if the component hasn't been instantiated before.</returns>
        private ComponentBase GetExistingInstance(Type componentType)
        {
            // Returns the first tracked instance of exactly this type; at most one per type is
            // expected, since creation reuses an existing instance.
            ComponentBase instance = null;

            foreach (ComponentBase inst in this.instantiatedComponentLifeCycles.Keys)
            {
                if (inst != null && inst.GetType() == componentType)
                {
                    instance = inst;
                    break;
                }
            }

            return instance;
        }

        /// <summary>
        /// Initializes the container if not already done.
        /// </summary>
        private void Initialize()
        {
            // Not thread-safe: concurrent first calls can each scan and clear the tables.
            if (!this.isInitialized)
            {
                this.ScanAppDomainForImplementations();
                this.isInitialized = true;
            }
        }

        /// <summary>
        /// This method traverses the <see cref="AppDomain"/> and picks up all available
        /// component implementations for speeding up later instantiation processes.
        /// </summary>
        private void ScanAppDomainForImplementations()
        {
            // Cleared first so a rescan does not hit duplicate-key errors on entries already
            // registered.
            this.registeredComponents.Clear();
            this.componentConsumerMatrix.Clear();

            // Inspect all assemblies in domain for component providers
            foreach (var assembly in AppDomain.CurrentDomain.GetAssemblies())
            {
                this.ScanAssemblyForImplementations(assembly);
            }
        }

        /// <summary>
        /// Aggregates an assembly for available component implementations.
        /// </summary>
        /// <param name="assembly">The assembly.</param>
        private void ScanAssemblyForImplementations(Assembly assembly, bool reThrowExceptions = false)
        {
            // Dynamic assemblies have no file location to compare with the root directory.
            if (assembly.IsDynamic)
            {
                return;
            }

            if (string.IsNullOrWhiteSpace(assembly.Location))
            {
                return;
            }

            var rtAssembly = Assembly.GetAssembly(typeof(ComponentContainer));
            var rtDirName = Path.GetDirectoryName(rtAssembly.Location);
            // The container's own assembly holds no implementations and is skipped.
            if (assembly == rtAssembly)
            {
                return;
            }

            Type[] types = null;
            try
            {
                var asmDirName = Path.GetDirectoryName(assembly.Location);
                
                // Only allow assemblies to be loaded from the assembly root directory
                if (!string.Equals(asmDirName, rtDirName, StringComparison.InvariantCultureIgnoreCase))
                {
                    return;
                }

                // Iterate all types of all assemblies & save types that are Components
                types = assembly.GetTypes().Where(type => type.IsSubclassOf(typeof(ComponentBase)) && !type.IsAbstract).ToArray();
            }
            catch(Exception exception)
            {
                var filteredReflectionError = new StringBuilder();
                filteredReflectionError.AppendFormat("Error while loading assembly {0}.", assembly.Location);
                filteredReflectionError.AppendLine();
                filteredReflectionError.AppendLine(exception.ToString());

                if (exception is ReflectionTypeLoadException)
                {
                    // Type-load failures carry the real causes in LoaderExceptions, so these are
                    // added to the report.
                    filteredReflectionError.AppendLine("LoaderExcepions are:");
                    foreach (var loadError in ((ReflectionTypeLoadException)exception).LoaderExceptions)
                    {
                        filteredReflectionError.AppendLine(loadError.ToString());
                    }
                }

                OffSimMessageForwarder.Submit(
                    new ComponentInstantiationFailedMessage(
                        $"{filteredReflectionError.ToString()}"));

                if (reThrowExceptions)
                {
                    throw;
                }

                // An assembly that cannot be reflected is skipped as a whole; no type from it is
                // registered.
                return;
            }

            foreach (var type in types)
            {
                IEnumerable<MultiPortProviderAttribute> providerAttributes =
                    this.GetCustomAttributesForType<MultiPortProviderAttribute>(type);

                // The helper is an iterator and never returns null, so this check is always true.
                if (null != providerAttributes)
                {
                    foreach (MultiPortProviderAttribute providerAttribute in providerAttributes)
                    {
                        // Each provided interface maps to exactly one implementation; a duplicate
                        // throws from Dictionary.Add.
                        this.registeredComponents.Add(providerAttribute.ProvidedInterface, type);
                    }
                }

                IEnumerable<MultiPortConsumerAttribute> consumerAttributes =
                    this.GetCustomAttributesForType<MultiPortConsumerAttribute>(type);

                if (null != consumerAttributes)
                {
                    // Every scanned component type gets an entry, even with no consumer
                    // attributes, because the attribute sequence is never null.
                    if (!this.componentConsumerMatrix.ContainsKey(type))
                    {
                        this.componentConsumerMatrix.Add(type, new List<Type>());
                    }

                    foreach (MultiPortConsumerAttribute consumerAttribute in consumerAttributes)
                    {
                        this.componentConsumerMatrix[type].Add(consumerAttribute.RequestedInterface);
                    }
                }
            }
        }

        /// <summary>
        /// Gets the custom attributes for type, returns an empty enumerable instead of <c>null</c> if no attribute is found.
        /// </summary>
        /// <typeparam name="TAttribute">The type of the attribute.</typeparam>
        /// <param name="inspectedType">Type to use for looking up attributes.</param>
        /// <returns>Custom attributes found for <see cref="Type"/>.</returns>
        private IEnumerable<TAttribute> GetCustomAttributesForType<TAttribute>(Type inspectedType)
            where TAttribute : Attribute
        {
            if (null != inspectedType)
            {
                object[] attributes = inspectedType.GetCustomAttributes(typeof(TAttribute), false);
                if (attributes != null && attributes.Length > 0)
                {
                    foreach (object attribute in attributes)
                    {
                        if (attribute is TAttribute)
                        {
                            yield return (TAttribute)attribute;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates or get an existing instance of a component for a specified type.
        /// </summary>
        /// <param name="requestedType">The requested type.</param>
        /// <param name="isNew">Serves as indicator to inform the caller that a new component has been created.</param>
        /// <param name="reThrowExceptions"><c>true</c>, if internal thrown exceptions should be forwarded to the calling outside API</param>
        /// <returns>An existing or new component instance.</returns>
        /// <exception cref="CreateIncludedComponentPartException">When an error occurred creating the component.</exception>
        private ComponentBase CreateOrGetExistingComponent(Type requestedType, out bool isNew, bool reThrowExceptions = false)
        {
            if (this.registeredComponents.ContainsKey(requestedType))
            {
                Type implementationType = this.registeredComponents[requestedType];
                if (null != implementationType)
                {
                    var instance = this.GetExistingInstance(implementationType);

                    // Try to construct a new object for the requested type
                    if (instance == null)
                    {
                        // Constructor failures throw before Add, so a failed creation is never
                        // tracked.
                        instance = this.CreateNewComponentInstance(requestedType, implementationType);

                        // Remember created object
                        this.instantiatedComponentLifeCycles.Add(instance, ComponentLifeCyclePhase.Created);

                        isNew = true;
                    }
                    else
                    {
                        isNew = false;
                    }

                    if (instance != null)
                    {
                        // Related to aggregation, just create the instances and connect them to their consumer,
                        // don't call any further functions! (This is needed to not make consumer components
                        // to believe an instance of the consumed interface part has been created successful,
                        // as we implement a best-guess-method here. If would have a broken interface but still
                        // need an instance of a consumed port.
                        IEnumerable<ComponentBase> consumedInterfaces = this.CreateOrGetConsumedMultiPorts(requestedType, reThrowExceptions);

                        // Remember broadcasted object, only marking it as created but not handling it over to the lifecycle system
                        foreach (ComponentBase consumedInterface in consumedInterfaces)
                        {
                            // A consumed instance may already be tracked through another consumer
                            // or a direct request.
                            if (!this.instantiatedComponentLifeCycles.ContainsKey(consumedInterface))
                            {
                                this.instantiatedComponentLifeCycles.Add(consumedInterface, ComponentLifeCyclePhase.Created);
                            }
                        }
                    }

                    // Return an instance for the caller
                    return instance;
                }
            }

            isNew = false;
            return null;
        }

        /// <summary>
        /// Creates a new component instance.
        /// </summary>
        /// <param name="requestedType">The requested type.</param>
        /// <param name="targetType">The target type (or base type) for we create the new Component.</param>
        /// <returns>The (new) Component instance.</returns>
        /// <exception cref="CreateIncludedComponentPartException">
        /// If the <paramref name="targetType"/> has no Default constructor.
        /// If an error occurred during the creation of the Component instance.
        /// </exception>
        private ComponentBase CreateNewComponentInstance(Type requestedType, Type targetType)
        {
            ComponentBase result;
            // Try to create component instance using Default constructor
            var defaultConstructor = targetType.GetConstructor(new Type[] { });
            if (null == defaultConstructor)
            {
                string exceptionMessage = "An implementation for " + requestedType.FullName +
                                          " was found, but could not be instantiated due to a missing default constructor.";
                throw new CreateIncludedComponentPartException(exceptionMessage, new InvalidOperationException(exceptionMessage));
            }

            object instanceOrNull = null;
            try
            {
                instanceOrNull = defaultConstructor.Invoke(null);
            }
            catch (Exception exception)
            {
                OffSimMessageForwarder.Submit(new ComponentInstantiationFailedMessage(exception.ToString()));
                throw new CreateIncludedComponentPartException("Error during creation of included component", exception);
            }

            // Guards against a registered type that does not derive from ComponentBase.
            result = instanceOrNull as ComponentBase;
            if (result == null)
            {
                string exceptionMessage = "An implementation for " + requestedType.FullName +
                                          " was found, but could not be instantiated due to an internal error.";
                OffSimMessageForwarder.Submit(new ComponentInstantiationFailedMessage(exceptionMessage));
                throw new CreateIncludedComponentPartException(exceptionMessage,
                    new InvalidOperationException(exceptionMessage));
            }

            return result;
        }
        #endregion
    }
}
