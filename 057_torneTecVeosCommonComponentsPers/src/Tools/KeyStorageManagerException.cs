using System;
using System.Collections.Generic;
using System.Linq;

using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Common.Components.PersistenceManager.Internal.Tools
{
    /// <summary> 
    /// Exception class for <see cref="KeyStorageManager"/>.  
    /// </summary> 
    internal class KeyStorageManagerException : SimulatorBaseException
    {
        /// <summary>
        /// List of parameters.
        /// </summary>
        private readonly List<object> parameters;

        /// <summary>
        /// Initializes a new instance of the KeyStorageManagerException class.
        /// </summary>
        public KeyStorageManagerException()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Initializes a new instance of the KeyStorageManagerException class.
        /// </summary>
        /// <param name="message">The message describing the exception.</param>
        public KeyStorageManagerException(string message) :
            base("Error during the initialization of the key storage manager. " + message)
        {
            // The list is created here, so Parameters and Message never see null, even on the
            // parameterless path.
            this.parameters = new List<object>();
        }

        /// <summary>
        /// Initializes a new instance of the KeyStorageManagerException class with parameters.
        /// </summary>
        /// <param name="message">The message describing the exception.</param>
        /// <param name="assignedParameters">The assigned parameters.</param>
        public KeyStorageManagerException(string message, params object[] assignedParameters)
            : this(message)
        {
            // A null params array, e.g. from an explicit null argument, adds no parameters. A null
            // element is still added as null.
            if (assignedParameters != null)
            {
                foreach (object parameter in assignedParameters)
                {
                    AddParameter(parameter);
                }
            }                       
        }

        /// <summary>
        /// Gets the  parameters assigned to the exception. If no parameters are assiged, an empty array will be returned.
        /// </summary>
        /// <value>
        /// The  parameters assigned to the exception, if any.
        /// </value>
        public object[] Parameters 
        {
            get
            {
                // Returns a copy, so callers cannot change the stored parameters.
                return this.parameters.ToArray();
            }
        }

        /// <summary>
        /// Gets the full exception message.
        /// </summary>
        public override string Message
        {
            get
            {
                string completeMessage = base.Message;

                if (parameters.Count > 0)
                {
                    completeMessage += "Parameters are: ";

                    // Adds each parameter as " - value". A null becomes an empty string through
                    // Convert.ToString.
                    completeMessage = this.parameters.Aggregate(completeMessage, (current, obj) => current + (" - " + Convert.ToString(obj)));

                    // No separator is added, so this text directly follows the last parameter.
                    completeMessage += "Initialization aborted";
                }

                return completeMessage;
            }
        }

        /// <summary>
        /// Adds the parameter.
        /// </summary>
        /// <param name="param">The parameter to be added.</param>
        internal void AddParameter(object param)
        {
            this.parameters.Add(param);
        }
    }
}
