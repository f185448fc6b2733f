using System;
using System.Runtime.Serialization;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Components.BackplaneManager.Exceptions
{
    /// <summary>
    /// Exception signaling wrong usage of the BackplaneManager and its components.
    /// </summary>
    [Serializable]
    public class BackplaneManagerException : SimulatorBaseException
    {
        #region Constructors and Destructor
        /// <summary>Initializes a new instance of the <see cref="BackplaneManagerException"/> class.</summary>
        /// <param name="message">The exception message.</param>
        public BackplaneManagerException(string message): base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="BackplaneManagerException"/> class.</summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        protected BackplaneManagerException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion
    }

    /// <summary>
	/// Exception signaling an invalid application process setting.
	/// </summary>
	[Serializable]
    public sealed class InvalidApplicationProcessSettingException : BackplaneManagerException
    {
        #region Constructors and Destructor

        /// <summary>Initializes a new instance of the <see cref="InvalidApplicationProcessSettingException"/> class.</summary>
        /// <param name="message">The exception message.</param>
        public InvalidApplicationProcessSettingException(string message)
            : base(message)
        {
        }

        /// <summary>Initializes a new instance of the <see cref="InvalidApplicationProcessSettingException"/> class.</summary>
        /// <param name="info">The object that holds the serialized object data.</param>
        /// <param name="context">The contextual information about the source or destination.</param>
        private InvalidApplicationProcessSettingException(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #endregion
    }

    /// <summary>
	/// Exception signaling an invalid simulation setting.
	/// </summary>
	[Serializable]
    public sealed class InvalidSimulationSettingException : BackplaneManagerException
    {
        #region Constructors and Destructor

        /// <summary>Initializes a new instance of the <see cref="InvalidSimulationSettingException"/> class.</summary>
        /// <param name="message">The exception message.</param>
        public InvalidSimulationSettingException(string message)
			: base(message)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="InvalidSimulationSettingException"/> class.</summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		private InvalidSimulationSettingException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}

	/// <summary>
	/// Exception signaling an invalid simulator state.
	/// </summary>
	[Serializable]
    public sealed class InvalidSimulatorStateException : BackplaneManagerException
    {
        #region Constructors and Destructor

        /// <summary>Initializes a new instance of the <see cref="InvalidSimulatorStateException"/> class.</summary>
        /// <param name="message">The exception message.</param>
        public InvalidSimulatorStateException(string message): base(message)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="InvalidSimulatorStateException"/> class.</summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		private InvalidSimulatorStateException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}

	/// <summary>
	/// Exception signaling that the simulation is terminated.
	/// </summary>
	[Serializable]
	public sealed class SimulationTerminatedException : BackplaneManagerException
	{
		#region Constructors and Destructor

		/// <summary>Initializes a new instance of the <see cref="SimulationTerminatedException"/> class.</summary>
		/// <param name="message">The exception message.</param>
		public SimulationTerminatedException(string message) : base(message)
		{
		}

		/// <summary>Initializes a new instance of the <see cref="SimulationTerminatedException"/> class.</summary>
		/// <param name="info">The object that holds the serialized object data.</param>
		/// <param name="context">The contextual information about the source or destination.</param>
		private SimulationTerminatedException(SerializationInfo info, StreamingContext context)
			: base(info, context)
		{
		}

		#endregion
	}
}
