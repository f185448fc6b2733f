namespace torneTec.Foundation.Contracts
{
    /// <summary>
    /// How many instances of a component's parts the host creates.
    /// </summary>
    public enum ComponentPartLifeCycleModel
    {
        /// <summary>
        /// One instance for the whole application.
        /// </summary>
        Singleton,

        /// <summary>
        /// A new instance for every request.
        /// </summary>
        PerRequest,
    }

    /// <summary>
    /// Base of the components the host loads: the host sets the component's requiring ports, then
    /// calls Start, and Shutdown when the application ends.
    /// </summary>
    public abstract class ComponentBase
    {
        public abstract ComponentPartLifeCycleModel OfferedLifeCycleModel { get; }

        public abstract void Start();

        public abstract void Shutdown();
    }
}
