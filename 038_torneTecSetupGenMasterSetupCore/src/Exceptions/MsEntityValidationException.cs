using System;

namespace torneTec.SetupGen.MasterSetup.Core.Exceptions
{
    /// <summary>
    /// An entity of the master setup (session data, DVD configuration, user input) failed its validation.
    /// </summary>
    [Serializable]
    public class MsEntityValidationException : Exception
    {
        public MsEntityValidationException(string message) : base(message)
        {
        }
    }
}
