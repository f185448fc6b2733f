using System.Collections.Generic;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks
{
    /// <summary>
    /// TargetLink function block: makes its subsystem a C function, named by the step function
    /// name ($B, $S macros) and function class, in the given code file.
    /// </summary>
    public class TLFunction : Block
    {
        private readonly List<DDVariableID> additionalPointerArguments = new List<DDVariableID>();

        public TLFunction(string stepFunctionName, DDFunctionClassID stepFunctionClass)
            : this(stepFunctionName, stepFunctionClass, "")
        {
        }

        public TLFunction(string stepFunctionName, DDFunctionClassID stepFunctionClass, string codefile)
            : base(BlockType.Function, "Function")
        {
            StepFunctionName = stepFunctionName;
            StepFunctionClass = stepFunctionClass;
            Codefile = codefile;
            InitFunctionName = "";
            TermFunctionName = "";
            RestartFunctionName = "";
        }

        public string StepFunctionName { get; set; }

        public DDFunctionClassID StepFunctionClass { get; set; }

        public string InitFunctionName { get; set; }

        public DDFunctionClassID InitFunctionClass { get; set; }

        public bool ForceInitFunction { get; set; }

        public string TermFunctionName { get; set; }

        public DDFunctionClassID TermFunctionClass { get; set; }

        public bool ForceTermFunction { get; set; }

        public string RestartFunctionName { get; set; }

        public DDFunctionClassID RestartFunctionClass { get; set; }

        public bool ForceRestartFunction { get; set; }

        public string Codefile { get; set; }

        /// <summary>Linkage of the function's code file (a value of the data dictionary's linkage kinds).</summary>
        public int ExternalCodeFileLinkage { get; set; }

        /// <summary>The function is reused for all instances of the subsystem.</summary>
        public bool Reuse { get; set; }

        /// <summary>Variables passed to the function by pointer.</summary>
        public List<DDVariableID> AdditionalPointerArguments
        {
            get { return additionalPointerArguments; }
        }
    }
}
