/*
 * Nested helpers of RteDataTypeServer that turn platform data into IL statements. PlatformCPUType
 * uses the register width in bits as each member's value. PlatformTypeDescription turns a coded
 * type into a typedef statement under a new name. SymbolDefines turns a name and an unsigned value
 * into a macro definition that carries a comment.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Task;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    public static partial class RteDataTypeServer
    {

        #region EXTERN PART OF THIS CLASS IN EXTR FILE


        private enum PlatformCPUType
        {
            CPU_TYPE_8 = 8,    // Processor has 8-Bit Registers
            CPU_TYPE_16 = 16,   // Processor has 16-Bit Registers
            CPU_TYPE_32 = 32    // Processor has 32-Bit Registers
        }

        /// <summary>
        /// Diese Klasse stellt die Beschreibung der Rte-Typen zu der Beschreibung der Plattform-Typen
        /// </summary>
        partial class PlatformTypeDescription
        {
            public PlatformTypeDescription(string codedType, string name, string description)
            {
                // The coded type becomes the typedef's source type, and name becomes the alias it
                // declares.
                RteILSimpleTypeIdent type = new RteILSimpleTypeIdent(false, codedType, "");
                typeDefStatement = new RteILTypeDefStatement(type, name, "");
                // Der Kommentar kommt immer in die COOKED_COMMENT
                typeDefStatement.TypeCookedComment = description;
            }
        }


        class SymbolDefines
        {
            private RteILMacroDef macroDef;
            /// <summary>
            /// Read-only, and set only in the constructor, so each instance holds exactly one macro
            /// definition for its whole life.
            /// </summary>
            public RteILMacroDef MacroDefStm
            {
                get {
                    return macroDef;
                }
            }

            public SymbolDefines(string name, uint value, bool hex, string comment)
            {
                bool hasType = false;
                // The symbol name and the literal value are combined into one macro definition.
                macroDef = new RteILMacroDef(new RteILSymbolExpression(name), new RteILLiteralNumber(value, hex, hasType));
                macroDef.Comment = comment;
            }
        }

        #endregion
    }
}
