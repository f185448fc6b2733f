using System;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions
{
    /// <summary>
    /// Thrown when generating code for a build fails.
    /// </summary>
    [Serializable]
    public class CodeGenerationException : BuildException
    {
        public CodeGenerationException(string message) : base(message)
        {
        }

        public CodeGenerationException(string message, Exception innerException) : base(message, innerException)
        {
        }
    }
}
