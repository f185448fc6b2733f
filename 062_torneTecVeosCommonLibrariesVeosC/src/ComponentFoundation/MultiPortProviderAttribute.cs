using System;

namespace torneTec.Veos.Common.Libraries.VeosCore.ComponentFoundation
{
    /// <summary>
    /// Tags a <see cref="ComponentBase"/> implementation to provide the specified interface (that describes
    /// a component API/ADT) as a multi-port provider.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, AllowMultiple = true, Inherited = false)]
    public sealed class MultiPortProviderAttribute : Attribute
    {
        /// <summary>
        /// Gets the interface type to expose as part of this component, using multi port concepts.
        /// </summary>
        public Type ProvidedInterface { get; private set; }

        /// <summary>
        /// Initializes a new instance of the <see cref="MultiPortProviderAttribute"/> class.
        /// </summary>
        /// <param name="providedInterface">The provided interface type.</param>
        public MultiPortProviderAttribute(Type providedInterface)
        {
            // Checked when the attribute is built during reflection, so a bad argument fails the
            // assembly scan.
            if (null == providedInterface)
            {
                throw new ArgumentNullException("providedInterface");
            }

            // Only interfaces are accepted, since the container resolves components by interface.
            if (!providedInterface.IsInterface)
            {
                throw new ArgumentException("Provided interface is not an interface type");
            }

            this.ProvidedInterface = providedInterface;
        }
    }
}
