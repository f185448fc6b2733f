/*
 * Defines the exception the environment manager and its providers throw for uninitialized access,
 * disabled components and failed installation lookups.
 */
using System;
using torneTec.Veos.Common.Libraries.VeosCore.Exceptions;

namespace torneTec.Veos.Libraries.EnvironmentManager.Exceptions
{
    public class EnvironmentManagerException : SimulatorBaseException
    {
        #region Constructors

        public EnvironmentManagerException(String message) : base(message)
        {
        }

        public EnvironmentManagerException(String message, Exception innerException) : base(message, innerException)
        {
        }
        #endregion
    }
}
