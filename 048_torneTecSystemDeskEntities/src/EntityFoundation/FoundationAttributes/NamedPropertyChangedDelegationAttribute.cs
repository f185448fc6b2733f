namespace torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes
{
    using System;

    /// <summary>
    /// This attribute allows the dedicated binding of <see cref="System.ComponentModel.INotifyPropertyChanged.PropertyChanged"/> notifications of a property situated in an object denoted by 
    /// <see cref="Source"/> to a property <see cref="Destination"/> in the declaring object. <para/>
    /// Only direct properties within the same class can be referenced, not mapped properties. 
    /// </summary>
    [AttributeUsage(AttributeTargets.Class, Inherited = true, AllowMultiple = true)]
    public sealed class NamedPropertyChangedDelegationAttribute : Attribute
    {
        /// <summary>
        /// The source type.
        /// </summary>
        private string source;

        /// <summary>
        /// The name of the property in the declaring object that the notification is passed on to.
        /// </summary>
        private string destination;

        /// <summary>
        /// Initializes a new instance of the <see cref="NamedPropertyChangedDelegationAttribute"/> class.
        /// </summary>
        /// <param name="source">The source of the property change notification.</param>
        /// <param name="destination">The property char the notification is passed on to.</param>
        public NamedPropertyChangedDelegationAttribute(string source, string destination)
        {
            // Both names are stored as given, with no check for null or empty strings, so Source
            // and Destination can return null. AllowMultiple lets a class declare several
            // delegations.
            this.source = source;
            this.destination = destination;
        }

        /// <summary>
        /// Gets the source.
        /// </summary>
        /// <value>The source.</value>
        public string Source
        {
            get { return this.source; }
        }

        /// <summary>
        /// Gets the destination.
        /// </summary>
        /// <value>The destination.</value>
        public string Destination
        {
            get { return this.destination; }
        }
    }
}
