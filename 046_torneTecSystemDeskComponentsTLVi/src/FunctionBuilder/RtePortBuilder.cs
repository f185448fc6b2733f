/*
 * Builds an always-inlined C function named Rte_Port_<component type>_<port> that returns the
 * handle of one port. If the component has a component instance object, GenerateCode returns the
 * address of the port member in that instance structure. It reaches that structure through the
 * instance parameter for multiply instantiated components and through the instance handle name
 * otherwise. Without an instance object, it returns an element of a port handle array, which is
 * why PortIndex must be set before GenerateCode runs. The indirect-API flag is only stored and
 * reported here and does not affect the generated code.
 */
using System;
using System.Collections.Generic;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    // A builder for the RTE Port API functions for indirect access. E.g.: r10_type* Rte_Port_LowerCaseName_PortName(void)
    internal class RtePortBuilder : RteCustomCodeApiFunctionBuilder
    {
        #region Member variables

        private RteSwc rteSwc;
        private string portName;
        private string portHandleName;
        private string portHandlesArrayName;
        /// <summary>
        /// Starts at 0. Zero selects returning the array name itself, while any larger value
        /// returns the address of that element.
        /// </summary>
        private UInt32 portIndex;

        private bool indirectPortAPIEnabled;

        #endregion

        public UInt32 PortIndex
        {
            set
            {
                portIndex = value;
            }
        }

        public string PortName
        {
            get
            {
                return portName;
            }
        }

        #region RteCustomCodeBuilder

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RtePortFcnHeaderComment;
        }



        public override string GetApiName()
        {
            return "Rte_Port_" + rteSwc.SwcTypeName + "_" + portName;
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }




        public override bool InlineAlways
        {
            get { return true; }
        }

        /// <summary>
        /// Only true is stored, so a later call with false leaves an enabled flag enabled.
        /// </summary>
        public void SetIndirectPortAPI(bool enabled)
        {
            if (enabled)
            {
                this.indirectPortAPIEnabled = enabled;
            }
        }

        public bool IsIndirectPortAPIEnabled()
        {
            return indirectPortAPIEnabled;
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> args = new List<RteILFormalArgument>();

            if (rteSwc.SupportsMultipleInstantiation)
            {
                args.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }

            return args.ToArray();
        }

        public override RteILTypeIdent GetReturnType()
        {
            // The return type is the port handle type name passed to the constructor.
            return new RteILSimpleTypeIdent(false, portHandleName, null);
        }


        #endregion

        // A constructor for the indirect access Port API function builder.
        public RtePortBuilder(RteSwc rteSwc, string portHandleName, string portHandlesArrayName, string portName)
        {
            this.rteSwc = rteSwc;
            this.portName = portName;
            this.portHandleName = portHandleName;
            this.portIndex = 0;
            this.portHandlesArrayName = portHandlesArrayName;
        }

        public bool GenerateCode()
        {
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            RteILSymbolExpression portNameExp;
            RteILReturnExpression returnStatement;

            // This holds one element for multiply instantiated components and none otherwise, and
            // that decides how the instance structure is reached.
            RteILFormalArgument [] federatedSwcInstArg = GetFunctionArguments();

            ComponentInstance containingInst = InstanceServer.GetComponentInstanceObject(rteSwc);
            if (containingInst != null)
            {                
                RteILSymbolExpression swcInstance = null;
                RteILComponentAccess arrayMemberAccess = null;

                // The port must be an entry in the component instance struct instance of the swc 
                // containing the indirect access port API

                portNameExp = new RteILSymbolExpression(portName);
                // Both branches use a member access through a pointer. They differ only in the
                // base symbol: the instance parameter here, the instance handle name in the else
                // branch.
                if (federatedSwcInstArg != null &&
                    federatedSwcInstArg.Length > 0)
                {
                    // the federated swc access via the 'inst' parameter of the
                    // indirect access API
                    swcInstance = new RteILSymbolExpression(CgOptions.InstanceParameterName); 
                    arrayMemberAccess =
                        new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, swcInstance, portNameExp);
                }
                else
                {
                    // the federated swc access via the component instance containing
                    // the indirect acess (port) API
                    swcInstance = new RteILSymbolExpression(containingInst.ComponentInstanceHandleName);
                    arrayMemberAccess =
                        new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, swcInstance, portNameExp);
                }
                
                // Braces is set on the member access before the address-of operator is put in
                // front of it.
                arrayMemberAccess.Braces = true;
                RteILOpUnaryExpr addressOfArrayMember = new RteILOpUnaryExpr(
                    RteILUnaryOpType.ADDRESS_OF, arrayMemberAccess);
                returnStatement = new RteILReturnExpression(addressOfArrayMember);

            }
            else
            {
                // Port accessed via a port handle of the array of port handles. 
                // The array_name is assigned to the initialization variable in the component instance constructor and 
                // destructor

                portNameExp = new RteILSymbolExpression(portHandlesArrayName);
                // For example, index 3 gives "return &array[3]" with a uint32 literal. Index 0
                // returns the array name, which in C equals the address of element 0.
                if (portIndex > 0)
                {
                    // The element of the array is accessed via its index
                    RteILLiteralNumber literalNumber = new RteILLiteralNumber(
                        RteBaseTypeEnum.RTE__uint32_t, null, portIndex);
                    RteILOpIndexExpr portHandle = new RteILOpIndexExpr(portNameExp, literalNumber);
                    RteILOpUnaryExpr addrOfPortHandle = 
                        new RteILOpUnaryExpr(RteILUnaryOpType.ADDRESS_OF, portHandle);
                    returnStatement = new RteILReturnExpression(addrOfPortHandle);
                }
                else
                {
                    // No index ==> The both addresses are the same
                    returnStatement = new RteILReturnExpression(portNameExp);
                }                
            }

            codeBlock.AddAsCmdLineExpStatement(returnStatement);
          
            // The single return statement becomes the function body through the base builder's
            // Create.
            return Create(codeBlock.GetAllBlockStatements());
        }
    }
}
