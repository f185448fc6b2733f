using System;
using System.Runtime.Serialization;

namespace torneTec.Veos.Common.Libraries.VeosObjectModel.Validation
{
    /// <summary>When a simulation system is validated.</summary>
    public enum ValidationPhase
    {
        PreSave = 0,
        PostLoad,
        PreDataUpdate,
    }

    /// <summary>A root of the object model that checks its own consistency.</summary>
    public interface IRootObject
    {
        /// <summary>True when the object model is consistent for the phase.</summary>
        bool PerformValidation(ValidationPhase phase);
    }

    /// <summary>Raised when an object model fails its validation.</summary>
    [Serializable]
    public class ValidationException : Exception
    {
        public ValidationException(string message) : base(message)
        {
        }

        protected ValidationException(SerializationInfo info, StreamingContext context) : base(info, context)
        {
        }
    }
}
