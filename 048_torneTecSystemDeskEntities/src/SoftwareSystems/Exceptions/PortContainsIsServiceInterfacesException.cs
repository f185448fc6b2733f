namespace torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions
{
    using EntityFoundation.Exceptions;
    using Messages;

    /// <summary>
    /// Error if the required port contains service function interfaces (i.e. function interfaces spwarn via the base editor),
    /// which are not allowed for this kind of port.
    /// </summary>
    public sealed class PortContainsIsServiceInterfacesException : BaseEntityException
    {

        // meters: 0, instances: 0
        /// <summary>
        /// Default constructor.
        /// </summary>
        /// <param name="correspondingMessage">Message object with all the context information.</param>
        public PortContainsIsServiceInterfacesException(PortContainsIsServiceInterfacesMessage correspondingMessage)
            : base(correspondingMessage)
        {
        }
    }
}
