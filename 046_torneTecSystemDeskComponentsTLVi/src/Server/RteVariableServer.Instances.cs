using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server
{
    // Variables defined in the code only (not made in the data dictionary): component instances
    // and handles, queues, test service tables.
    public static partial class RteVariableServer
    {
        /// <summary>
        /// Defines a variable of a code type; the base type the callers name the variable's kind
        /// by doesn't change its definition, which the type names.
        /// </summary>
        public static void CreateInstance(RteILTypeIdent type, RteBaseTypeEnum baseType, string name, uint[] arraySizes,
                                          DDVariableClassID memoryLocation, RteILExpression initValue, RteILStatement comment)
        {
            CreateInstance(type, name, arraySizes, memoryLocation, initValue, comment);
        }

        /// <summary>
        /// Defines a variable of a code type in the core module, after its comment: a scalar (a
        /// struct too) or, with array sizes, a vector; with its initializer when one is given.
        /// </summary>
        public static void CreateInstance(RteILTypeIdent type, string name, uint[] arraySizes, DDVariableClassID memoryLocation,
                                          RteILExpression initValue, RteILStatement comment)
        {
            RteCoreModule core = RteModuleServer.DemandRteCoreModule();
            if (comment != null)
            {
                core.AddVariableDefinition(comment);
            }
            RteILSymbolExpression symbol = new RteILSymbolExpression(name);
            if (arraySizes == null || arraySizes.Length == 0)
            {
                core.AddVariableDefinition(initValue == null
                    ? new RteILScalarVarDefStatement(type, symbol, memoryLocation)
                    : new RteILScalarVarDefStatement(type, symbol, initValue, memoryLocation));
            }
            else
            {
                RteILVectorConst vectorInit = initValue as RteILVectorConst;
                core.AddVariableDefinition(vectorInit == null
                    ? new RteILVectorVarDef(type, symbol, memoryLocation)
                    : new RteILVectorVarDef(type, symbol, vectorInit, memoryLocation));
            }
        }
    }
}
