/*
 * Declares enums that classify container and parameter kinds, both hidden from COM, and the
 * read-write options for BSW model generation. The options choose which outputs to produce and
 * name the files and directories the generation works with.
 */
namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes
{   
    /// <summary>
    /// Enum for different storage entity types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum EnumContainerType
    {
        /// <summary>
        /// CONTAINER has value 0, so default(EnumContainerType) is CONTAINER rather than UNKNOWN.
        /// </summary>
        CONTAINER,
        CHOICE_CONTAINER,
        MULTI_VALUE_CONTAINER,
        UNKNOWN
    }

    /// <summary>
    /// Enum for different parameter types.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public enum EnumParameterType
    {
        /// <summary>
        /// BOOLEAN has value 0, so an unset EnumParameterType reads as BOOLEAN, not UNKNOWN.
        /// </summary>
        BOOLEAN,
        INTEGER,
        FLOAT,
        STRING,
        MULTILINESTRING,
        LINKERSYMBOL,
        FUNCTIONNAME,
        ENUM,
        REFERENCE,
        INSTANCEREFERENCE,
        SYMBOLICNAMEREFERENCE,
        CHOICEREFERENCE,
        FOREIGNREFERENCE,
        UNKNOWN
    }



    /// <summary>
    /// BSW model generation options.
    /// </summary>
    public interface IBswGenerationOptions
    {
        bool ShowMessageBox { get; set; }
        bool GenerateAssembly { get; set; }
        bool GenerateScCode { get; set; }
        bool GeneratePythonFile { get; set; }
        bool GenerateAssemblyInfo { get; set; }
        string AutomationExportedTypes { get; set; }
        string BswAutomationBase { get; set; }
        string ModuleDefinition { get; set; }
        string DefinitionFile { get; set; }
        string OutputDir { get; set; }
        string ScriptingDir { get; set; }
        string GuidModifier { get; set; }
    }
}
