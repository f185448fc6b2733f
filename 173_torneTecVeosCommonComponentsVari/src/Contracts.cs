// The variable description handler's contracts: the component interface, the writer and its exception.
using System;
using torneTec.Veos.Common.Components.VariableDescriptionHandler;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.IO;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using CodeGenerationPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components
{
    /// <summary>Writes the variable description of a built VPU.</summary>
    public interface IVariableDescriptionHandler
    {
        IVariableDescriptionWriter CreateVariableDescriptionWriter(IVariableDescriptionFileDescriptor template, CodeGenerationPlatform targetPlatform);
    }
}

namespace torneTec.Veos.Common.Components.VariableDescriptionHandler
{
    /// <summary>The sections of a variable description file other components may add text to.</summary>
    public enum CustomVariableSection
    {
        Header = 0,
        Variables,
        Footer,
    }

    /// <summary>Writes the variable description of a built VPU from its template and build result.</summary>
    public interface IVariableDescriptionWriter
    {
        event Func<CustomVariableSection, string> AddCustomVariableSection;

        IVariableDescription VariableDescriptionTree { get; }

        IBuildResult BuildResult { get; set; }

        void CreateResult(VariableDescriptionType type, string filePath);
    }

    [Serializable]
    public class VariableDescriptionHandlerException : BuildException
    {
        public VariableDescriptionHandlerException(string message) : base(message)
        {
        }
    }
}
