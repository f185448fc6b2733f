// The code generation controller's contracts: the component interface, arrangers, jobs, results and its exception.
using System;
using System.Collections.Generic;
using torneTec.CmnEcuConfigBaseServices;
using torneTec.Veos.Common.Components.CodeGenerationController;
using torneTec.Veos.Common.Components.CodeGenerationController.Enumerations;
using torneTec.Veos.Common.Libraries.BuilderTypes.Build;
using torneTec.Veos.Common.Libraries.BuilderTypes.Exceptions;
using torneTec.Veos.Common.Libraries.BuilderTypes.Topology;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using CodeGenerationPlatform = torneTec.Veos.Common.Libraries.BuilderTypes.CodeGeneration.ITargetPlatform;

namespace torneTec.Veos.Common.Components
{
    /// <summary>Generates the frame code of a VPU from its module configurations.</summary>
    public interface ICodeGenerationController
    {
        IDictionary<string, Type> SupportedCodeGeneratorMetaInfo { get; }

        ICodeGenerationArranger CreateCodeGenerator(CodeGenerationPlatform targetPlatform);

        void ResetCodeGenerators();
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController.Enumerations
{
    public enum GenericImplementationLocation
    {
        ProvideSource = 0,
        ProvideExecutable,
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController
{
    /// <summary>Generates code for one module configuration.</summary>
    public interface ICodeGenerationJob
    {
        string DefinitionReferenceOfModuleConfiguration { get; }

        bool MetaModelUpdateSupported { get; }

        void UpdateMetaModel(IVpuTopology vpuTopology);
    }

    /// <summary>The code a job generated and the symbols it makes accessible.</summary>
    public interface ICodeGenerationResult
    {
        ICodeFileCollection CodeFiles { get; }

        IVariableDescription AccessibleCodeSymbols { get; }

        string UpdateResultingVariableDescriptionFile(string variableSection);
    }

    /// <summary>Collects the module configurations of a VPU and runs their code generation jobs.</summary>
    public interface ICodeGenerationArranger
    {
        IEnumerable<ICodeGenerationJob> CodeGenerationJobs { get; }

        GenericImplementationLocation GenericImplementationBehaviorSetting { get; set; }

        void AppendModuleConfiguration(IModule moduleConfiguration, bool additionalConfiguration);

        IEnumerable<ICodeGenerationResult> StartCodeGeneration(string outputDirectory);
    }
}

namespace torneTec.Veos.Common.Components.CodeGenerationController.Exceptions
{
    [Serializable]
    public class CodeGenerationControllerException : BuildException
    {
        public CodeGenerationControllerException(string message) : base(message)
        {
        }
    }
}
