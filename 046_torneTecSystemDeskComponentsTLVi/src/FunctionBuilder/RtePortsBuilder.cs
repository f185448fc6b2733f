/*
 * Builds an always-inlined C function named Rte_Ports_<component type>_<interface><suffix> that
 * returns a handle covering the ports of one interface. It can be built from explicit names or
 * from an RtePortHandleArrayBuilder, which also supplies the registered port names. When the
 * component has a component instance object, Create returns the address of the first registered
 * port's member in the instance structure. That address is reached through the instance argument
 * or the instance handle name. Otherwise Create returns the port handle array name directly. The
 * instance-object case needs an array builder with at least one registered port; without one,
 * Create returns false and builds nothing.
 */
using System.Collections.Generic;

using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.RteView;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    // A builder for the RTE Ports API functions for indirect access. 
    // E.g.: r10_type* Rte_Ports_LowerCaseName_PortName(void)
    internal class RtePortsBuilder : RteCustomCodeApiFunctionBuilder
    {
        #region Member variables

        private RteSwc rteSwc;
        /// <summary>
        /// This is null when the explicit-names constructor is used. In that case Create fails
        /// whenever the component has an instance object.
        /// </summary>
        RtePortHandleArrayBuilder arrayBuilder;
        string interfaceName;
        string directionSuffix;
        string portHandleName;
        string portHandleArrayName;

        string cdsName;

        #endregion

        #region RteCustomCodeBuilder
        
        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RtePortsFcnHeaderComment;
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

        public override bool InlineAlways
        {
            get { return true; }
        }

        public override RteILTypeIdent GetReturnType()
        {
            // The handle type name doubles as the return type; with the array builder constructor,
            // this is that builder's API name.
            RteILTypeIdent type = new RteILSimpleTypeIdent(false, portHandleName, string.Empty);
            return type;
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public override string GetApiName()
        {
            // The suffix is appended with no separator. For example, "Abc", "If1" and "_P" give
            // "Rte_Ports_Abc_If1_P".
            string retApiName = "Rte_Ports_" + rteSwc.SwcTypeName + "_" + interfaceName;
        
            retApiName += directionSuffix;

            return retApiName;
        }
        #endregion

        #region Constructors
        // A constructor for the indirect access Port API function builder.
        public RtePortsBuilder(RteSwc rteSwc, string portHandleName, string portHandleArrayName, string interfaceName, string directionSuffix)
        {
            this.rteSwc = rteSwc;
            this.portHandleArrayName = portHandleArrayName;
            this.portHandleName = portHandleName;
            this.interfaceName = interfaceName;
            this.directionSuffix = directionSuffix;
            this.arrayBuilder = null;

            this.cdsName = string.Empty;
        }

        public RtePortsBuilder(RtePortHandleArrayBuilder arrayBuilder)
        {
            this.rteSwc = arrayBuilder.GetSwcComponent();
            this.portHandleArrayName = arrayBuilder.ArrayName;
            this.portHandleName = arrayBuilder.GetApiName();
            this.interfaceName = arrayBuilder.InterfaceName;
            this.directionSuffix = arrayBuilder.DirectionSuffix;
            this.arrayBuilder = arrayBuilder;

            this.cdsName = string.Empty;
        }
        #endregion

        public bool Create()
        {
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            RteILFormalArgument[] federatedSwcInstArg = GetFunctionArguments();

            ComponentInstance containingInst = InstanceServer.GetComponentInstanceObject(rteSwc);
            if (containingInst != null)
            {
                // The port must be an entry in the component instance struct instance of the swc 
                // containing the indirect access port API

                // There is just one entry (the first) in the component instance of port arrays
                string portName = string.Empty;
                if (arrayBuilder != null && 
                    arrayBuilder.RegisteredPortNames.Count > 0)
                {
                    // Only the first registered port name is used, so its member address stands
                    // for the whole group of ports.
                    portName = arrayBuilder.RegisteredPortNames[0];
                }
                else
                {
                    //error
                    return false;
                }
                RteILSymbolExpression portNameExp = new RteILSymbolExpression(portName);

                RteILSymbolExpression instance = null;
                RteILComponentAccess arrayMemberAccess = null;
                if (federatedSwcInstArg != null &&
                    federatedSwcInstArg.Length > 0)
                {
                    // the federated swc access via the 'inst' parameter of the
                    // indirect access API
                    instance = federatedSwcInstArg[0].ArgSymbol;
                    arrayMemberAccess =
                        new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, instance, portNameExp);
                }
                else
                {
                    // the federated swc access via the component instance containing
                    // the indirect acess (port) API
                    instance = new RteILSymbolExpression(containingInst.ComponentInstanceHandleName);
                    // Without multiple instantiation, the component instance's handle name is used
                    // as the base pointer instead.
                    arrayMemberAccess =
                        new RteILComponentAccess(
                        RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE, instance, portNameExp);
                }

                // Braces is set on the member access before the address-of operator wraps it.
                arrayMemberAccess.Braces = true;
                RteILOpUnaryExpr addressOfArrayMember = new RteILOpUnaryExpr(
                    RteILUnaryOpType.ADDRESS_OF, arrayMemberAccess);
                RteILReturnExpression returnStatement = new RteILReturnExpression(addressOfArrayMember);

                codeBlock.AddAsCmdLineExpStatement(returnStatement);

            }
            else
            {
                // The access to all ports of an interface, info is taken from array
                // port handles.

                RteILSymbolExpression arrayNameExp = new RteILSymbolExpression(portHandleArrayName);
                
                // The array name is returned as is, with no index or address-of.
                RteILReturnExpression returnStatement = 
                    new RteILReturnExpression(arrayNameExp);

                codeBlock.AddAsCmdLineExpStatement(returnStatement);
            }

            // The single return statement becomes the function body through the base builder's
            // Create.
            return Create(codeBlock.GetAllBlockStatements());
        }
    }
}
