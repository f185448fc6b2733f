using torneTec.SystemDesk.Core.Exceptions;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Exceptions;
using System;


	namespace torneTec.SystemDesk.Entities.EntityFoundation.Exceptions
{
    /// <summary>
    /// An exception that is thrown, when an exception is
    /// thrown, when a not permitted item is added to the
    /// list or collection of a namespace. The namespace is
    /// responsible to set the InvalidListItemException.
    ///
    /// </summary>
    [Serializable]
    public class InvalidListItemException : SoftwareComponentsBaseException
    {
        /// <summary>
        /// Accepts any object. EntityBase items get type, name and id through interface checks, so
        /// name and id are independent. Any other item only gets its runtime type name. A null item
        /// throws inside the message builder.
        /// </summary>
        private static String ExceptionMessage(object item, String message)
        {
            EntityBase e = item as EntityBase;
            if (e != null)
            {
                message += " ( " + e.ElementType;
                INamedEntity ne = e as INamedEntity;
                if (ne != null)
                {
                    // The name is skipped when CheckGetName refuses it.
                    if (ne.CheckGetName())
                    {
                        message += " named " + ne.Name;
                    }
                }
                IIdentifiable ide = e as IIdentifiable;
                if (ide != null)
                {
                    message += " <" + ide.Id + "> ";
                }

                message += " ) ";
            }
            else
            {
                // Example: a string item with message "bad" gives "bad ( System.String ) ".
                message += " ( " + item.GetType() + " ) ";
            }
            return message;
        }

        /// <summary>
        /// An empty message means the text consists only of the item suffix.
        /// </summary>
        public InvalidListItemException(INamedEntity item) 
            : base(ExceptionMessage(item, "")) { }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidListItemException(INamedEntity item, String message)
            : base(ExceptionMessage(item, message)) { }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidListItemException(IEntityBase item)
            : base(ExceptionMessage(item, "")) { }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidListItemException(IEntityBase item, String message)
            : base(ExceptionMessage(item, message)) { }
        

		/// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidListItemException(object item)
            : base(ExceptionMessage(item, "")) 
		{ }

        /// <summary>
        /// Standard constructor.
        /// </summary>
        public InvalidListItemException(object item, String message)
            : base(ExceptionMessage(item, message)) 
		{ }

	}
}
