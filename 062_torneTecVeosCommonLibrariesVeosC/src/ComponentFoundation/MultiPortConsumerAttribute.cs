using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation
{
    /// <summary>
    /// Tags a <see cref="ComponentBase"/> implementation to consume the specified interface based on multiport concepts.
    /// Inherently provide consuming "a view" of the implementation once run into the <see cref="ComponentLifeCyclePhase.ProvidedConnected"/>
    /// phase.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class MultiPortConsumerAttribute : Attribute
    {
        /// <summary>
        /// Gets the type of port the component consumes.
        /// </summary>
        public Type RequestedInterface { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiPortConsumerAttribute"/> class.
        /// </summary>
        /// <param name="requestedInterface">The requested interface type.</param>
        public MultiPortConsumerAttribute(Type requestedInterface)
        {
            // Validation runs when the attribute is read through reflection, so a bad argument
            // surfaces as an exception during the assembly scan.
            if (null == requestedInterface)
            {
                throw new ArgumentNullException("requestedInterface");
            }

            // The consumed type is looked up as a provided interface, so only interfaces can ever
            // be matched.
            if (!requestedInterface.IsInterface)
            {
                throw new ArgumentException("Requested interface is not an interface type");
            }

            this.RequestedInterface = requestedInterface;
        }
    }
}
