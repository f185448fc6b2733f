/*
 * Builds the Rte_Mode_<SwcType>_<Port>_<Group> function, which yields the mode held by a mode
 * connector. Create takes the connector's current mode, or the group's initial mode when none is
 * set, as the value to return. When the group is not atomically accessible, the value is copied
 * into a local Rte_CurrentMode inside an OS critical section, and that local is returned.
 * Otherwise the value is returned directly. Before the statements go to the base builder,
 * CreateSwcTemplateCode adds a sample call to the template block of every runnable of the port's
 * component, when template files are enabled.
 */
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Connections;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Connection;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// A builder for the mode function 
    /// </summary>
    class RteModeBuilder: RteCustomCodeApiFunctionBuilder
    {
        RteSwc rteSwc;
        /// <summary>
        /// Group taken from the connector; supplies the name part, the mode type and the
        /// atomic-access flag.
        /// </summary>
        private torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables.ModeDeclarationGroup modeDeclarationGroup;
        private RteModePort modePort;
        /// <summary>
        /// Source of the current mode and the initial mode used in the generated body.
        /// </summary>
        private ModeConnector connector;

        public override RteSwc GetSwcComponent()
        {
            return this.rteSwc;
        }

        public override string GetApiComment()
        {
            return Properties.RteFcnHeaderComment.RteModeFcnHeaderComment;
        }

        public override string GetApiName()
        {
            //e.g. 'Rte_Mode_DemoSwc_RtePortPmf_ModeDeclGroup1'
            string theResult = "";

            theResult += @"Rte_Mode_";
            theResult += modePort.Swc.SwcTypeName + "_";
            theResult += modePort.Name + "_";
            theResult += modeDeclarationGroup.Name;
                        
            return theResult;
        }

        /// <summary>
        /// Names the return type by the short name of the group's mode type, so that it matches the
        /// type that GetReturnDDType reports.
        /// </summary>
        public override RteILTypeIdent GetReturnType()
        {
            RteILTypeIdent theResult = new RteILSimpleTypeIdent(false, modeDeclarationGroup.ModeType.GetShortName(), "");            
            return theResult;
        }

        public DDTypedefID GetReturnDDType()
        {
            return modeDeclarationGroup.ModeType;            
        }

        /// <summary>
        /// The generated function serves exactly this one mode port.
        /// </summary>
        public override RtePort[] GetPorts()
        {            
            RtePort[] theResult = new RtePort[] { modePort };
            return theResult;
        }

        /// <summary>
        /// The component is always the mode port's own component.
        /// </summary>
        public RteModeBuilder(ModeConnector connector, RteModePort modePort)
        {
            this.modePort = modePort;            
            this.modeDeclarationGroup = connector.ModeDeclarationGroup;
            this.rteSwc = modePort.Swc;
            this.connector = connector;
        }


        public void Create() 
        {
            List<InputPort> theParticipatingPorts = new List<InputPort>();

            
                        
            List<RteILStatement> theStatementList = new List<RteILStatement>();
            
            

            #region Generate the expression
            RteILExpression theBody;

            // A set current mode is emitted by its short name; otherwise the group's InitialMode
            // string is emitted as a symbol unchanged.
            if (connector.CurrentMode != null)
            {
                theBody = new RteILSymbolExpression(connector.CurrentMode.GetShortName());
            }
            else
            {
                theBody = new RteILSymbolExpression(connector.ModeDeclarationGroup.InitialMode);                
            }
            #endregion

            // For a group without atomic access, the local Rte_CurrentMode uses the variable class
            // from DemandMMAutomatic for the mode type.
            if (!modeDeclarationGroup.IsAtomicAccessable)            
            {                
                RteILSymbolExpression theCurrentMode = new RteILSymbolExpression("Rte_CurrentMode");
                
                //HINWEIS: Den Return-Typ hier nochmal fuer CurrentMode nehmen, koennte dazu fuehren das sich die ModeFcns beim Return-Typ (welcher moegl CMD) unterscheiden ...                
                RteILScalarVarDefStatement theReturnVariable = new RteILScalarVarDefStatement(this.GetReturnType(), theCurrentMode, RteVariableClassServer.DemandMMAutomatic(GetReturnDDType()));
                theStatementList.Add(theReturnVariable);

                RteProtection theProtection = new RteProtection(RteProtectionTypeEnum.OsController, false);

                // The assignment sits between the enter and leave statements, and the return comes
                // after the leave, so it reads only the local copy.
                theStatementList.AddRange(RteOsBuilder.CreateEnterCriticalSection(theProtection));
                RteILOpBinaryExpr theAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, theCurrentMode, theBody);                
                RteILCmdLineExpression theComment = new RteILCmdLineExpression(theAssignment);
                theStatementList.Add(theComment);
                theStatementList.AddRange(RteOsBuilder.CreateLeaveCriticalSection(theProtection));                

                RteILReturnExpression theReturn = new RteILReturnExpression(theCurrentMode);            
                RteILCmdLineExpression theReturnCmd = new RteILCmdLineExpression(theReturn);
                theStatementList.Add(theReturnCmd);
                
            }
            else
            {

                
                // An atomically accessible mode needs no local or protection: the function is a
                // single return of the mode symbol.
                RteILReturnExpression theReturn = new RteILReturnExpression(theBody);
                RteILCmdLineExpression theComment = new RteILCmdLineExpression(theReturn);
                theStatementList.Add(theComment);
            }
                
            
            // Template code is produced before the base builder receives the statement list.
            CreateSwcTemplateCode();

            base.Create(theStatementList.ToArray());
        }

        /// <summary>
        /// For each runnable of the port's component, this adds an assignment of the API call
        /// result to a local named after the mode declaration group. modePort.Element must be an
        /// RteModeDeclarationGroup, otherwise theGroup is null and reading its Name fails.
        /// </summary>
        public void CreateSwcTemplateCode()
        {
            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                foreach (RteRunnable ownerRunnable in this.modePort.Swc.Runnables)
                {
                    #region create mode port template function body

                    RteILCodeBlock theGenFcnBody = RteSwcTemplateFileServer.DemandNewCodeBlock(ownerRunnable, true);

                    RteModeDeclarationGroup theGroup = modePort.Element as RteModeDeclarationGroup;
                    bool createdNew = true;
                    // Demands the DD mode type for the group so that the template local has a
                    // data-dictionary type. createdNew is overwritten by this call.
                    DDTypedefID theDDType = RteDataTypeServer.DemandModeType(env.DD, connector.ModeDeclarationGroup.RteViewEntity, out createdNew);
                    RteILTypeIdent theReturnType = new RteILSimpleTypeIdent(connector.ModeDeclarationGroup.RteViewEntity);                    
                    string modeInitValue = connector.ModeDeclarationGroup.InitialMode;
                    RteILScalarVarDefStatement theReturnVariable = theGenFcnBody.DemandLocalScalar(theDDType, theReturnType, theGroup.Name);

                    #region Build function name                    
                    // The template calls the name mapped by ApiMappingServer for the component
                    // type, rather than the raw API name.
                    string theDemandedName = ApiMappingServer.GetSwcFreeName(this.rteSwc.SwcTypeName, this.GetApiName());
                    #endregion

                    RteILSymbolExpression theFcnRef = new RteILSymbolExpression(theDemandedName);

                    List<RteILExpression> theCallArgumentList = new List<RteILExpression>();

                    // Passes the instance parameter only for a multiply instantiable component,
                    // matching the runnable's signature context.
                    if (ownerRunnable.Swc.SupportsMultipleInstantiation)
                    {
                        theCallArgumentList.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
                    }

                    theGenFcnBody.AddStatement(new RteILCommentStatement(this.GetApiComment()));    //Code Comment
                    RteILFcnCallExpr theFcnCallExpr = new RteILFcnCallExpr(theFcnRef, theCallArgumentList.ToArray());
                    // Generates <group> = <mapped API>(...) in the runnable's template block.
                    RteILOpBinaryExpr theAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, theReturnVariable.Symbol, theFcnCallExpr);                    
                    theGenFcnBody.AddAsCmdLineExpStatement(theAssignment);

                    #endregion
                }
                
            }
        }
    }
}
