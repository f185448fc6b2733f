using System.Xml;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper.TopologicalDependencySorter;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// Every IL node can be serialized to XML, either under a given parent or as a whole document,
    /// and printed as C code.
    /// </summary>
    public interface IRteIL
    {
        XmlElement ToXml(XmlDocument doc, XmlNode parent);
        XmlDocument ToXml();
        string ToCode();
    }

    /// <summary>
    /// Supplies what an API function generator needs: owning component, comment, signature,
    /// declaring header, module, function class and ports.
    /// </summary>
    public interface IRteILApiFunctionBuilder
    {
        RteSwc GetSwcComponent();
        string GetApiComment();
        RteILTypeIdent GetReturnType();
        RteILFormalArgument[] GetFunctionArguments();
        RteHeaderFile GetDeclarationHeader();
        RteModule GetModule();
        DDFunctionClassID GetFunctionClass();
        RtePort[] GetPorts();
        /// <summary>
        /// Whether an API mapping is created for this builder; read together with
        /// FunctionOptimizationAllowed.
        /// </summary>
        bool CreateApiMapping { get; set; }
        bool IsFunctionSymbolConst();
        /// <summary>
        /// This value should serve information about whether a function optimization is generally allowed by the configuration or the context.
        /// To apply the optimization for this particular builder the value of CreateApiMapping has to be evaluated too.
        /// <remarks>
        /// For api function e.g. the multicore runnable spinlock enter is dependent on multicore IRVs. This also depends on $EnableIRVAnyApi.
        /// <para>Also invalidation is extern symbol used in vendor mode by operation invoked.
        /// </para>
        /// </remarks>
        /// </summary>
        bool FunctionOptimizationAllowed { get; }

        /// <summary>
        /// Name of the generated API function.
        /// </summary>
        string GetApiName();

    }
    
    /// <summary>
    /// Unary C operators the IL can print; POST_INCREMENT and POST_DECREMENT are postfix forms.
    /// </summary>
    public enum RteILUnaryOpType
    {
        ADDRESS_OF,
        INDIRECTION_VIA_POINTER,
        POST_INCREMENT,
        POST_DECREMENT,
        COMPLEMENT,
        NOT
    }
    /// <summary>
    /// Selects between "." and "-&gt;" member access in generated C.
    /// </summary>
    public enum RteILComponentAccessType
    {
        MEMBER_OF_STRUCTURE,
        MEMBER_OF_POINTED_TO_STRUCTURE
    }
    /// <summary>
    /// Binary C operators; INDEX is array subscripting, and the two ASSIGNMENT forms with BIT_ are
    /// compound assignments.
    /// </summary>
    public enum RteILBinaryOpType
    {
        ASSIGNMENT,
        EQUAL,
        UNEQUAL,
        GREATER_THAN,
        LESS_THAN,
        INDEX,
        AND,
        OR,
        BIT_AND,
        BIT_OR,
        BIT_OR_ASSIGNMENT,
        BIT_AND_ASSIGNMENT,
        MINUS,
        PLUS,
        MUL,
        DIV
    }
    /// <summary>
    /// Direction in which a formal argument is used by the function.
    /// </summary>
    public enum RteILArgumentAccess
    {
        READ,
        WRITE,
        READ_WRITE
    }
    public enum RteILVariableScope
    {
        /// <summary>
        /// Variable is defined within the current function scope.
        /// </summary>
        LOCAL,
        /// <summary>
        /// Variable is defined within the current c-module scope.
        /// </summary>
        GLOBAL,
        /// <summary>
        /// Variable is function argument which is passed by value.
        /// </summary>
        VALUE_PARAM,
        /// <summary>
        /// Variable is function argument which is passed by reference.
        /// </summary>
        REF_PARAM,
        /// <summary>
        /// Variable is return value of the current function.
        /// </summary>
        FCN_RETURN,
        /// <summary>
        /// Variable is struct component (i.e. member of ... sructure) of a local variable.
        /// </summary>
        STRUCT_COMPONENT

    }

    public enum RteILStorage
    {
        /// <summary>
        /// The variable should be not explicitly stored in c-code.
        /// </summary>
        DEFAULT,
        /// <summary>
        /// The variable should stored as static variable.
        /// </summary>
        STATIC,

        /// <summary>
        /// The variable is extern
        /// </summary>
        EXTERN,
    }

    /// <summary>
    /// Preprocessor directives the IL can emit.
    /// </summary>
    public enum RteILPreProcDirectiveTypeEnum
    {
        IF,
        IFDEF,
        IFNDEF,
        ELIF,
        ELSE,
        ENDIF,
        UNDEF
    }
    /// <summary>
    /// OS task kinds, BASIC or EXTENDED.
    /// </summary>
    public enum RteILTaskTypeEnum
    {
        BASIC,
        EXTENDED
    }
    /// <summary>
    /// Scheduling policy of a task: FULL or NONE.
    /// </summary>
    public enum RteILTaskScheduleEnum
    {
        FULL,
        NONE
    }
}
