/*
 * Builds the generated Rte_IWriteRef_<port> API function, which returns a pointer to the location
 * a writer fills. The constructor fixes the base-type passing variant from the component's own
 * setting, or from the global code-generation option when that setting is unset. GetReturnType and
 * Create both read that variant. Create wraps the given reference expression in a return
 * statement, cast to the return type in some array cases, and passes it to the base builder. When
 * template files are enabled, it also appends sample code to the owning runnable's template block:
 * a local pointer, an initialised local buffer, a call to the API, and a copy of the buffer
 * through the returned pointer.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.InterTaskCommunication;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    class RteIWriteRefBuilder: RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// Port identifier appended as given to the API name, with no component-type prefix.
        /// </summary>
        private string swcPortId;
        private string element;
        
        private RteSwcModule module;

        private RteSwc rteSwc;
        /// <summary>
        /// Supplies the type, the width and the name that decide the return type and the template
        /// locals.
        /// </summary>
        private RteDataElement dataElement;
        /// <summary>
        /// Runnable whose template code block receives the sample write code.
        /// </summary>
        private RteRunnable ownerRunnable;

        #region Override members
        /// <summary>
        /// Concatenates the fixed header text with the text ItcAnalyser derives from env; Create
        /// also emits this same string as a comment in the template code.
        /// </summary>
        public override string GetApiComment()
        {
            string theResult;

            theResult = Properties.RteFcnHeaderComment.RteIWriteRefFcnHeaderComment;            
            theResult += ItcAnalyser.GetFunctionComment(env, null);
            return theResult;
        }

        public override string GetApiName()
        {
            // For example, a swcPortId of PortA_Speed gives Rte_IWriteRef_PortA_Speed.
            return "Rte_IWriteRef_" + swcPortId;
        }

        /// <summary>
        /// Only a multiply instantiable component gets the instance argument; otherwise the array
        /// is empty and the generated function takes no parameters.
        /// </summary>
        public override RteILFormalArgument[] GetFunctionArguments()
        {
            List<RteILFormalArgument> theResult = new List<RteILFormalArgument>();

            if (rteSwc.SupportsMultipleInstantiation)
            {
                theResult.Add(InstanceServer.GetFormalInstArgument(rteSwc));
            }

            return theResult.ToArray();
        }

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        /// <summary>
        /// Inlining is forced exactly when the component supports multiple instantiation.
        /// </summary>
        public override bool InlineAlways
        {
            get
            {                
                return this.rteSwc.SupportsMultipleInstantiation;
            }
        }

        /// <summary>
        /// Only an array element (DataType.Width has a value) with the base-type variant active
        /// points at the array's base type. An 8-element array therefore yields a pointer to its
        /// base type, while every other case yields a pointer to the data element's own type.
        /// </summary>
        public override RteILTypeIdent GetReturnType()
        {
            RteILTypeIdent theBaseType = new RteILSimpleTypeIdent(dataElement);
            if(dataElement.DataType.Width.HasValue)
            {
                if (VariantPtr2ArrayBaseType)
                {
                    theBaseType = new RteILSimpleTypeIdent(dataElement.DataType.BaseType, dataElement);
                }
                else
                {
                    theBaseType = new RteILSimpleTypeIdent(dataElement);
                }
            }
            else
            {
                theBaseType = new RteILSimpleTypeIdent(dataElement);
            }

            
            RteILTypeIdent theResult = new RteILPointerTypeIdent(false, theBaseType);            
            return theResult;
        }

        #endregion

        public RteIWriteRefBuilder(RteRunnable ownerRunnable, RteDataElement dataElement, string swcPortId, RteSwc rteSwc, string element)
        {
            this.ownerRunnable = ownerRunnable;
            this.dataElement = dataElement;
            this.swcPortId = swcPortId;
            this.rteSwc = rteSwc;
            this.element = element;

            this.module = RteModuleServer.DemandRteSwcModule(rteSwc);
            // The component's setting, when present, wins over the global option. It must be
            // stored here because GetReturnType and Create read variantPtr2ArrayBaseType later.
            if (!rteSwc.RtePtr2ArrayBaseTypePassing.HasValue)
            {
                base.variantPtr2ArrayBaseType = CgOptions.UsePtr2ArrayBaseTypeForReturnValues;
            }
            else
            {
                base.variantPtr2ArrayBaseType = rteSwc.RtePtr2ArrayBaseTypePassing.Value;
            }

            
        }

        /// <summary>
        /// Returns only the base builder's result; the template steps below never change it. When
        /// template files are generated, ports must hold at least one entry, because ports[0]
        /// supplies the buffer's init value.
        /// </summary>
        internal bool Create(RteProvideSenderReceiverPort[] ports, RteILExpression reference)
        {
            bool theResult = true;

            RteILExpression theBody = null;
            if (dataElement.DataType.Width.HasValue)
            {
                // The reference is cast to the GetReturnType pointer in two cases: for a
                // multi-instance component passing the base type, or in compatibility mode when
                // the component's source code is unavailable.
                if ((rteSwc.SupportsMultipleInstantiation && VariantPtr2ArrayBaseType) ||
                    (CgOptions.GenerationMode == GenerationModes.COMPATIBILITY_MODE && !rteSwc.SwcSourceCodeAvailable))
                {
                    RteILCastExpression theCastExpression = new RteILCastExpression(GetReturnType(), reference);
                    theBody = new RteILReturnExpression(theCastExpression);
                }
                else
                {
                    theBody = new RteILReturnExpression(reference); //Keep the datatype of the generated variable
                }
            }
            else
            {
                theBody = new RteILReturnExpression(reference);
            }
                
                
            theResult &= base.Create(new RteILCmdLineExpression(theBody));


            #region SwcTemplateFiles

            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                #region create langlebigen RX Buffer, der mit InitWert initialisiert ist

                // Each call demands a new block in the owner runnable's template code, so every
                // created API gets its own sample fragment.
                RteILCodeBlock theGenFcnBody = RteSwcTemplateFileServer.DemandNewCodeBlock(ownerRunnable, true);                
                
                //Problem-Fall mit Natives und byte[x] Variablen
                RteILSimpleTypeIdent theTypeIdent = null;
                // Mirrors the branch in GetReturnType, so the local pointer and the API's return
                // type point at the same kind of target.
                if (dataElement.DataType.Width.HasValue && this.variantPtr2ArrayBaseType)
                {
                    theTypeIdent  = new RteILSimpleTypeIdent(dataElement.DataType.BaseType, dataElement);
                }
                else
                {
                    theTypeIdent = new RteILSimpleTypeIdent(dataElement.DataType);
                }


                RteILPointerTypeIdent thePointerTypeIdent = new RteILPointerTypeIdent(false, theTypeIdent);
                // Declares the pointer local as "p" plus the element name; for an element Speed
                // this is pSpeed.
                RteILScalarVarDefStatement thePtrStatement = theGenFcnBody.DemandLocalScalar(null,                                                                     
                                                                     thePointerTypeIdent, "p" + dataElement.Name);
                


                
                
                RteILVarDefStatement theDefExpression = null;
                // Declares the buffer local under the element's own name and initialises it with
                // the init value derived from ports[0].
                theDefExpression = theGenFcnBody.DemandLocalScalar(RteDataTypeServer.CreateType(dataElement.DataType), new RteILSimpleTypeIdent(dataElement.DataType), dataElement.Name, InitValueServer.DemandInitValue(ports[0], dataElement));

                // Calls go through the name ApiMappingServer maps for the component type, rather
                // than the raw GetApiName result.
                string theDemandedName = ApiMappingServer.GetSwcFreeName(rteSwc.SwcTypeName, GetApiName());
                RteILSymbolExpression theFcnRef = new RteILSymbolExpression(theDemandedName);

                List<RteILExpression> theCallArgumentList = new List<RteILExpression>();

                // Passes the instance parameter only when the runnable's component is multiply
                // instantiable, matching GetFunctionArguments.
                if (ownerRunnable.Swc.SupportsMultipleInstantiation)
                {
                    theCallArgumentList.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
                }
                

                theGenFcnBody.AddStatement(new RteILCommentStatement(GetApiComment()));    //Code Comment
                
                RteILFcnCallExpr theGetBufferCall = new RteILFcnCallExpr(theFcnRef, theCallArgumentList.ToArray());
                // Generates pSpeed = <API>(...), so that the pointer holds the location returned
                // by the API.
                RteILOpBinaryExpr theAssignment = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, thePtrStatement.Symbol, theGetBufferCall);
                theGenFcnBody.AddAsCmdLineExpStatement(theAssignment);

                RteILExpression theScolarExpr = null;
                // A base-type pointer already addresses the array's first element, so it is used
                // directly; otherwise the pointer is dereferenced.
                if (dataElement.DataType.Width.HasValue && this.variantPtr2ArrayBaseType)
                {
                    theScolarExpr = thePtrStatement.Symbol;
                }
                else
                {
                    theScolarExpr = new RteILOpUnaryExpr(RteILUnaryOpType.INDIRECTION_VIA_POINTER, thePtrStatement.Symbol);
                }

                
                // The size comes from the data type's width if set, else from the element's own
                // width. For example, a type width of null and an element width of 4 gives 4 to
                // WriteArraySignal.
                if(dataElement.DataType.Width != null || dataElement.Width != null)
                {
                    uint intSize = dataElement.DataType.Width != null ? dataElement.DataType.Width.Value : dataElement.Width.Value;
                    RteILCodePatterns.WriteArraySignal(theGenFcnBody, theScolarExpr, theDefExpression.Symbol, intSize);    //Code Fragment
                }
                else
                {
                    // A scalar element is written with a single assignment, such as *pSpeed =
                    // Speed.
                    RteILOpBinaryExpr theAssignmentScalar = new RteILOpBinaryExpr(RteILBinaryOpType.ASSIGNMENT, theScolarExpr, theDefExpression.Symbol);
                    theGenFcnBody.AddAsCmdLineExpStatement(theAssignmentScalar);
                }


                #endregion
            }
            #endregion


            return theResult;
        }
    }
}
