/*
 * Serves as the base for DAP-backed test service signals, keeping the DAP function, signal, block
 * and type names and the SystemDesk entity read once from an IRteDapSignal.
 * GetTestPointDataElement takes the data element behind the first test point of the owning test
 * service; for struct types it goes down to the member whose underscore-joined path equals the DAP
 * signal name. GetP2StructComponent builds the IL access to that member through the test point
 * value argument, with getComponentAccess supplying the nested member path. GetLsbAndOffset
 * reduces the element's scaling to a linear LSB and offset, and getDapSignalBaseType maps the DAP
 * type name to a core base type. The input signal generator calls the element lookup first,
 * because the other helpers take its results as input.
 */
using System;
using System.Collections.Generic;
using System.Linq;


using torneTec.SystemDesk.Components.RteView.RteViewEntities;

using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;

using torneTec.SystemDesk.Components.TLView.Properties;



namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    /// <summary>
    /// The dictionary below maps nine DAP type names, matched case-sensitively, to core base types;
    /// for example boolean maps to UBOOL, and float32 and float64 map to FLOAT and DOUBLE.
    /// </summary>
    internal abstract class TestServiceDapSignal : TestServiceSignal
    {
        /// <summary>
        /// maps dap base type names to core base types
        /// </summary>
        private Dictionary<string, torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum> dapBaseTypeDic = new Dictionary<string, torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum>() {
            { "boolean", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.UBOOL },
            { "uint8", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.UBYTE },
            { "uint16", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.UWORD },
            { "uint32", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.UDWORD },
            { "sint8", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.SBYTE },
            { "sint16", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.SWORD },
            { "sint32", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.SDWORD },
            { "float32", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.FLOAT },
            { "float64", torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.DOUBLE },
        };

        /// <summary>
        /// Dap function name
        /// </summary>
        protected string DapFunctionName { get; set; }

        /// <summary>
        /// Dap signal name
        /// </summary>
        protected string DapSignalName { get; set; }

        /// <summary>
        /// Dap core type name
        /// </summary>
        protected string DapBaseType { get; set; }
        
        /// <summary>
        /// Dap block name
        /// </summary>
        protected string DapBlockName { get; set; }

        /// <summary>
        /// SystemDeskEntity
        /// </summary>
        protected object SystemDeskEntity { get; set; }
        
        /// <summary>
        /// constructor 
        /// </summary>
        /// <param name="testSignal">test signal for internal access</param>
        /// <param name="ts">test service owner</param>
        public TestServiceDapSignal(IRteDapSignal testSignal, TestService ts)
            :base(ts)
        {
            // The values are read once here; the signal object itself is not kept.
            DapFunctionName = testSignal.FunctionName;
            DapBaseType = testSignal.DapBaseType;
            DapSignalName = testSignal.SignalName;
            DapBlockName = testSignal.BlockName;
            SystemDeskEntity = testSignal.SystemDeskEntity;            
        }

        #region protected methods

        /// <summary>
        /// get test point data element
        /// </summary>
        /// <param name="rootDataElement">gets the outer data element</param>
        /// <returns>test point data element</returns>
        protected RteDataElementBase GetTestPointDataElement(out RteDataElementBase rootDataElement)
        {
            RteDataElementBase testPointDataElement = null;
            rootDataElement = null;
            // With no test point IDs both the result and rootDataElement stay null.
            if (ts.TestPointIds.Count > 0)
            {            
                // gets data element 
                if (ts.TestPointIds[0].OpArgument != null)
                {
                    // Only the first test point is used, and its operation argument takes
                    // precedence over its data element.
                    rootDataElement = ts.TestPointIds[0].OpArgument;
                }
                else if (ts.TestPointIds[0].DataElement != null)
                {
                    rootDataElement = ts.TestPointIds[0].DataElement;
                }

                // A struct root is searched for the member named by the DAP block and signal
                // names; any other root, including null, is returned as the test point element
                // itself.
                if (rootDataElement != null && RteDataTypeServer.HasComplexType(rootDataElement))
                {
                    testPointDataElement = getStructElementByDapSignalName(DapBlockName, DapSignalName, rootDataElement);
                }
                else
                {
                    testPointDataElement = rootDataElement;
                }
            }

            return testPointDataElement;
        }

        /// <summary>
        /// find dap signal in data element
        /// </summary>
        /// <param name="parentElementName">parent name</param>
        /// <param name="dapSignalName">dap signal name</param>
        /// <param name="dataElement">data element</param>
        /// <returns>found data element</returns>
        private RteDataElementBase getStructElementByDapSignalName(string parentElementName, string dapSignalName, RteDataElementBase dataElement)
        {
            RteDataElementBase retDataElement = null;
            if (RteDataTypeServer.HasComplexType(dataElement))
            {
                foreach (RteDataElementBase component in dataElement.Components)
                {
                    // Example: block "Blk" and a member "a" that holds "b" give the candidate
                    // "Blk_a" here and "Blk_a_b" one level down; candidates are compared with
                    // DapSignalName.
                    string dapName = parentElementName + "_" + component.Name;
                    if (dapName.Equals(DapSignalName))
                    {
                        retDataElement = component;
                    }
                    else if (RteDataTypeServer.HasComplexType(component))
                    {
                        // Recurses with the extended name prefix; the first match, at any depth,
                        // ends the loop through the break below.
                        retDataElement = getStructElementByDapSignalName(dapName, dapSignalName, component);
                    }
                    if (retDataElement != null)
                    {
                        break;
                    }
                }
            }
            // Every call that ends without a match submits a not-found warning naming the test
            // service, and this includes recursive calls into sub-structs that lack the signal;
            // the caller then gets null.
            if (retDataElement == null)
            {
                BaseMessage message = new InterventionServiceDapSignalNotFoundWarnMessage(dapSignalName, this.ts.Name);
                MessageService.Submit(message);
            }
            
            return retDataElement;
        }

        /// <summary>
        /// create a code block to access a structure component
        /// </summary>
        /// <param name="structComponent">structure data element</param>
        /// <param name="compDataElement">component data element</param>
        /// <returns>structure component access expression</returns>
        private RteILComponentAccess getComponentAccess(RteDataElementBase structComponent, RteDataElementBase compDataElement, int level = 0)
        {
            // Returns null when compDataElement is not found anywhere below structComponent;
            // membership uses Contains on Components, so a match depends on the element's
            // equality.
            RteILComponentAccess structAccessExpr = null;

            if (structComponent.Components.Contains(compDataElement))
            {
                // Level 0 is the root struct, reachable only through the test point value
                // argument, so the result is ((Root*)arg)->member.
                if (level == 0)
                {
                    DDTypedefID structType = RteDataTypeServer.CreateType(structComponent);

                    RteILTypeIdent ilStructType = new RteILSimpleTypeIdent(structType);
                    
                    RteILPointerTypeIdent ptrIlStructType = new RteILPointerTypeIdent(false, ilStructType);
                    
                    RteILSymbolExpression testPointExpr = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                    RteILCastExpression castTestPointExpr = new RteILCastExpression(ptrIlStructType, testPointExpr);
                    castTestPointExpr.Braces = true;

                    structAccessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, castTestPointExpr, new RteILSymbolExpression(compDataElement.Name));
                }
                else
                {
                    // Deeper levels use plain member access by name, giving sub.member.
                    structAccessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, new RteILSymbolExpression(structComponent.Name), new RteILSymbolExpression(compDataElement.Name));
                }
            }
            else
            {
                // Depth-first search: the first sub-component whose subtree holds the element
                // supplies the inner path.
                foreach (RteDataElementBase subComp in structComponent.Components)
                {
                    structAccessExpr = getComponentAccess(subComp, compDataElement, level+1);
                    if (structAccessExpr != null) break;
                }

                if (structAccessExpr != null)
                {
                    if (level == 0)
                    {
                        DDTypedefID structType = RteDataTypeServer.CreateType(structComponent);

                        RteILTypeIdent ilStructType = new RteILSimpleTypeIdent(structType);
                        
                        RteILPointerTypeIdent ptrIlStructType = new RteILPointerTypeIdent(false, ilStructType);
                        
                        RteILSymbolExpression testPointExpr = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
                        RteILCastExpression castTestPointExpr = new RteILCastExpression(ptrIlStructType, testPointExpr);
                        castTestPointExpr.Braces = true;

                        // Wraps the inner path at the root: for root R, member a and leaf b the
                        // result is ((R*)arg)->(a.b).
                        structAccessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, castTestPointExpr, structAccessExpr);
                    }
                    else
                    {
                        // An intermediate level prefixes its own name, so a.b becomes parent.a.b.
                        structAccessExpr = new RteILComponentAccess(RteILComponentAccessType.MEMBER_OF_STRUCTURE, new RteILSymbolExpression(structComponent.Name), structAccessExpr);
                    }
                }
            }

            return structAccessExpr;
        }

        /// <summary>
        /// Get access expression to component in struct
        /// </summary>
        /// <param name="structDataElement">struct data element</param>
        /// <param name="compDataElement">data element component in structure</param>
        /// <param name="dapSignalType">dap input parameter type (for pointer generation)</param>
        /// <returns>access expression</returns>
        protected RteILExpression GetP2StructComponent(RteDataElementBase structDataElement, RteDataElementBase compDataElement, DDTypedefID dapSignalType)
        {
            DDTypedefID structType = RteDataTypeServer.CreateType(structDataElement);
            RteILPointerTypeIdent ptrIlStructType = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(structType));
            RteILSymbolExpression testPointExpr = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
            RteILCastExpression castTestPointExpr = new RteILCastExpression(ptrIlStructType, testPointExpr);
            castTestPointExpr.Braces = true;

            // compDataElement must lie below structDataElement, since a null access here fails on
            // the Braces assignment.
            RteILComponentAccess comAccessExpr = getComponentAccess(structDataElement, compDataElement);
            comAccessExpr.Braces = true;

            RteILExpression comParamP2Struct = null;

            uint? size = RteDataTypeServer.GetArraySize(compDataElement);

            // With a DAP type the result is a pointer of that type for the DAP call; without one
            // it is the untyped member address used as a copy target.
            if (dapSignalType != null)
            {
                RteILPointerTypeIdent ptrIlSignalType = new RteILPointerTypeIdent(false, new RteILSimpleTypeIdent(dapSignalType));
                if (size != null)
                {
                    // Array members already act as pointers and are cast without address-of, while
                    // scalars take &member first.
                    comParamP2Struct = new RteILCastExpression(ptrIlSignalType, comAccessExpr);
                }
                else
                {
                    RteILOpUnaryExpr addrOfOperand = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, comAccessExpr);
                    comParamP2Struct = new RteILCastExpression(ptrIlSignalType, addrOfOperand);
                }
            }
            else
            {
                if (size != null)
                {
                    comParamP2Struct = comAccessExpr;
                }
                else
                {
                    comParamP2Struct = new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, comAccessExpr);
                }
            }

            return comParamP2Struct;
        }


        /// <summary>
        /// Returns true when lsb or offset differs from the neutral 1 and 0. With no scaling or no
        /// usable coefficients, lsb and offset keep their neutral values and the result is false.
        /// </summary>
        protected bool GetLsbAndOffset(RteDataElementBase dataElement, out double lsb, out double offset)
        {
            lsb = 1.0;
            offset = 0.0;

            DDScalingID scaling = RteScalingServer.CreateScaling(dataElement);
            if (scaling != null)
            {
                RteScaling coeffValues = scaling.SourceScaling;
                Coefficiens coefficiens = null;

                //Priority of In-/Output Scaling
                //Output-Scaling
                if (scaling.InternalToPhysicalCoefficiens != null)
                {
                    // Internal-to-physical coefficients take priority over physical-to-internal
                    // ones.
                    coefficiens = scaling.InternalToPhysicalCoefficiens;
                }
                //Input-Scaling
                else if (scaling.PhysicalToInternalCoefficiens != null)
                {
                    // Physical-to-internal coefficients are repackaged as INT_TO_PHYS and
                    // converted through Coefficiens.Transform before use.
                    coefficiens = new Coefficiens(scaling.PhysicalToInternalCoefficiens.Numerator, scaling.PhysicalToInternalCoefficiens.Denumerator, ConversionType.INT_TO_PHYS);
                    coefficiens = Coefficiens.Transform(coefficiens);
                }

                if (coefficiens == null)
                {
                    lsb = 1.0;
                    offset = 0.0;                    
                }
                else
                {
                    //check if it is a linear coefficiens
                    if (coefficiens.Denumerator[1] + coefficiens.Denumerator[2] == 0 ||
                        coefficiens.Numerator[0] != 0 ||
                        coefficiens.Denumerator[0] != 0)
                    {
                        // Reached when the coefficients fail the linear check above, which needs
                        // Numerator[0] and Denumerator[0] to be zero and Denumerator[1] +
                        // Denumerator[2] to be non-zero. An invalid-scaling error linked to the
                        // element is reported and TlViewException is thrown. The element must be
                        // an RtePortElement here, or the cast throws InvalidCastException.
                        string linkInfo = MessageService.EncodeParameterLinkInfo(((RtePortElement)dataElement).SystemDeskEntity);
                        MessageService.Submit(new FoundInvalidElementScalingErrMessage(dataElement.Name, linkInfo));
                        throw new TlViewException();
                    }

                    // Example: Numerator {0, 2, 10} with Denumerator {0, 0, 1} gives lsb 2 / (0 +
                    // 1) = 2 and offset 10 / 1 = 10.
                    lsb = coefficiens.Numerator[1] / (coefficiens.Denumerator[1] + coefficiens.Denumerator[2]);
                    offset = coefficiens.Numerator[2] / coefficiens.Denumerator[2];
                }                
            }


            return !((lsb == 1.0) && (offset == 0.0));
        }

        /// <summary>
        /// gets core base type by dap name
        /// </summary>
        /// <returns>core base type</returns>
        protected RteBaseTypeEnum getDapSignalBaseType()
        {
            // DOUBLE is returned when DapBaseType is null or empty.
            RteBaseTypeEnum reteBaseType = RteBaseTypeEnum.DOUBLE;
            if (!string.IsNullOrEmpty(DapBaseType))
            {
                // The lookup is case-sensitive, so only the lower-case names in the dictionary
                // match.
                dapBaseTypeDic.TryGetValue(DapBaseType, out reteBaseType);
            }
            return reteBaseType;
        }
        
        #endregion
    }
}
