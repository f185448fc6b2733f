/*
 * Groups the many custom code section names that modules and headers write code under into the few
 * sections of the written code file. A single switch makes the mapping many-to-one: includes,
 * defines, type definitions, variable definitions and declarations, parameterized macros, function
 * definitions and function prototypes each collect code from several source sections, and any
 * other section passes through unchanged.
 */
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// The code file section a module's custom code section is written in: modules and headers add
    /// their code under the custom code section names (includes, macros, type definitions, variables,
    /// function definitions and declarations), the code file writes the file sections.
    /// </summary>
    internal static class RteILCodeFileSections
    {
        /// <summary>
        /// Example: HFileMacros and SEC_DEFINES both give DefinesInFileSection, so their code lands
        /// in one file section. The target values have no case of their own and reach default, so
        /// passing a result back in returns it unchanged.
        /// </summary>
        internal static CustomCodeSectionEnum FileSection(CustomCodeSectionEnum section)
        {
            switch (section)
            {
                case CustomCodeSectionEnum.INC:
                case CustomCodeSectionEnum.HFileIncludes:
                case CustomCodeSectionEnum.Preproc_Includes:
                case CustomCodeSectionEnum.TLKI_MOD:
                case CustomCodeSectionEnum.BUFFERS:
                    return CustomCodeSectionEnum.IncludesInFileSection;
                case CustomCodeSectionEnum.HeaderSection:
                    return CustomCodeSectionEnum.OptionalDefinesInFileSection;
                case CustomCodeSectionEnum.DEFINE:
                case CustomCodeSectionEnum.SEC_DEFINES:
                case CustomCodeSectionEnum.HFileMacros:
                case CustomCodeSectionEnum.SFileMacros:
                    return CustomCodeSectionEnum.DefinesInFileSection;
                case CustomCodeSectionEnum.TYPE:
                case CustomCodeSectionEnum.TYPEDEF:
                case CustomCodeSectionEnum.SEC_TYPEDEFS:
                case CustomCodeSectionEnum.HFileTypeDefinitions:
                case CustomCodeSectionEnum.INSTANCE_MEMORY:
                case CustomCodeSectionEnum.SFileForwardDeclarations:
                    return CustomCodeSectionEnum.TypedefsInFileSection;
                case CustomCodeSectionEnum.SFileVariables:
                    return CustomCodeSectionEnum.VariableDefinitionsInFileSection;
                case CustomCodeSectionEnum.HFileVariables:
                    return CustomCodeSectionEnum.VariableDeclarationsInFileSection;
                case CustomCodeSectionEnum.HFileParameterMacros_Backup:
                case CustomCodeSectionEnum.HFileParameterMacros:
                case CustomCodeSectionEnum.HFileParameterMacros_Restore:
                // The three parameter macro sections and PrototypeSection share one file section,
                // so their code stays together in the output.
                case CustomCodeSectionEnum.PrototypeSection:
                    return CustomCodeSectionEnum.ParameterizedMacrosInFileSection;
                // FInits_End is the only section whose code goes into the function definitions.
                case CustomCodeSectionEnum.FInits_End:
                    return CustomCodeSectionEnum.FunctionDefinitionsInFileSection;
                case CustomCodeSectionEnum.HFile_Runnables:
                case CustomCodeSectionEnum.HFile_FunctionDeclarations:
                case CustomCodeSectionEnum.FUNCTION_DECLARATION:
                case CustomCodeSectionEnum.PROTOTYPE:
                case CustomCodeSectionEnum.FCN_PROTOTYPES_POST:
                    return CustomCodeSectionEnum.FunctionPrototypesInFileSection;
                // Any section without a case is returned as it is, so new sections keep their own
                // place in the file unless a case is added here.
                default:
                    return section;
            }
        }
    }
}
