using torneTec.SystemDesk.Entities.EntityFoundation.Core;
namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// This exception is thrown if an indentifiable object should be modified that is not tracked.
    /// </summary>
    public sealed class UntrackedObjectException : torneTec.SystemDesk.Core.Exceptions.BaseException 
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="UntrackedObjectException"/>
        /// to mention that the indentifiable is not tracked
        /// </summary>
        public UntrackedObjectException( BaseElement indentifiable)
            : base(string.Format("The identifiable element" + indentifiable + " is not tracked by the pool!"))
        {
        }
    }
}
