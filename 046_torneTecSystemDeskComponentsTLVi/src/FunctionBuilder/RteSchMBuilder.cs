/*
 * Generates the schedule manager module. RteSchMBuilder.Create adds an optional Det include, the
 * version, service-ID, return-value and error defines, and the return-type typedef. It then runs
 * the Init, DeInit and GetVersionInfo builders. Next it groups every service-type basic SWC by its
 * BSW module literal into a SchMBuilderTable. Each table collects components through
 * AddBasicComponent, which checks IDs against 0..255, records instance and function literals, and
 * lazily creates one Enter, Exit, ActMain or CancelMain builder per function type. A table's
 * Create must run only after all of its components are added, because it builds those functions
 * and then emits the collected literal defines. Range errors are submitted to MessageService and
 * turned into a false result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Create schm for given Rte view root <see cref="RteViewRoot"/>
    /// </summary>
    public class RteSchMBuilder
    {
        /// <summary>
        /// Service ids of the schedule manager API
        /// </summary>
        private Dictionary<string, double> serviceIds = new Dictionary<string, double>()
        {
            {RteSchMIdentifiers.SchMServiceIdInit, 0x00},
            {RteSchMIdentifiers.SchMServiceIdDeInit, 0x01},
            {RteSchMIdentifiers.SchMServiceIdGetVersionInfo, 0x02},
            {RteSchMIdentifiers.SchMServiceIdEnter, 0x03},
            {RteSchMIdentifiers.SchMServiceIdExit, 0x04},
            {RteSchMIdentifiers.SchMServiceIdActMainFunction, 0x05},
            {RteSchMIdentifiers.SchMServiceIdCancelMainFunction, 0x06},
        };

        /// <summary>
        /// Create complete rte schm module SchM.c File
        /// </summary>
        public bool Create(RteViewRoot rteView)
        {
            // Cleared as soon as any component added to a per-module table reports a range error.
            bool success = true;

            RteBswModule schM = RteModuleServer.DemandScheduleManager();

            // One void scaling object is shared by every numeric define created below.
            DDScalingID voidScaling = DDScaleServer.CreateVoidScaling(RteViewToTlViewEnvironment.GlobalEnvironment.DD);

            // Det.h is only included when development error detection is switched on in the code
            // generation options.
            if (CgOptions.RteSchMDevErrorDetect)
                schM.AddIncludeHeader(new RteILIncludeDirec("Det.h", false));

            // schm defines
            List<SymbolDefine> symbolDefine = new List<SymbolDefine>();

            // Entries built from an RteCodeComments text alone head each group of defines; the
            // numeric entries that follow carry name, value, base type, scaling and a comment.
            symbolDefine.Add(new SymbolDefine(RteCodeComments.CodeCommentVersionInformation));
            // The vendor ID is typed UINT16 while the module ID is typed UINT8; the version
            // numbers are UINT16.
            symbolDefine.Add(new SymbolDefine(RteSchMIdentifiers.SchMVendorID, 35, RteBaseTypeEnum.UINT16, voidScaling, "Vendor ID"));
            symbolDefine.Add(new SymbolDefine(RteSchMIdentifiers.SchMModuleId, 130, RteBaseTypeEnum.UINT8, voidScaling, "Module ID"));
            symbolDefine.Add(new SymbolDefine(RteSchMIdentifiers.SchMSwMajorVersion, 3, RteBaseTypeEnum.UINT16, voidScaling, "Major Version"));
            symbolDefine.Add(new SymbolDefine(RteSchMIdentifiers.SchMSwMinorVersion, 2, RteBaseTypeEnum.UINT16, voidScaling, "Minor Version"));
            symbolDefine.Add(new SymbolDefine(RteSchMIdentifiers.SchMSwPatchVersion, 1, RteBaseTypeEnum.UINT16, voidScaling, "Patch Version"));

            symbolDefine.Add(new SymbolDefine(RteCodeComments.CodeCommentServcieIdentifiers));
            // The service IDs are stored as double in serviceIds and all become UINT16 defines
            // with an empty comment.
            foreach (var entry in serviceIds)
            {
                symbolDefine.Add(new SymbolDefine(entry.Key, entry.Value, RteBaseTypeEnum.UINT16, voidScaling, ""));
            }

            symbolDefine.Add(new SymbolDefine(RteCodeComments.CodeCommentSchMReturnTypeValues));
            // Return-type and error values use a different SymbolDefine overload, without a base
            // type or scaling.
            symbolDefine.Add(new SymbolDefine("SCHM_E_OK", 0x00, true, "No error occurred"));
            symbolDefine.Add(new SymbolDefine("SCHM_E_LIMIT", 0x04, true, "An internal limit has been exceeded"));
            symbolDefine.Add(new SymbolDefine("SCHM_E_NOFUNC", 0x05, true, "Requested service has not the desired effect"));
            symbolDefine.Add(new SymbolDefine("SCHM_E_STATE", 0x07, true, "Requested service is already in use"));

            symbolDefine.Add(new SymbolDefine(RteCodeComments.CodeCommentSchMDetErrorValues));
            symbolDefine.Add(new SymbolDefine("SCHM_E_PARAM_CONFIG", 0x01, true, "API service called with wrong parameter"));

            // Defines are written to the SchM header in list order, so each group stays under its
            // heading entry.
            foreach (SymbolDefine entry in symbolDefine)
            {
                schM.AddDefineHeader(entry.Statement); 
            }            

            // Sch typedef
            RteILSimpleTypeIdent utPlatformTypeUInt8 = RteDataTypeServer.DemandCCPlatformTypeUInt8();
            // The SchM return type is declared in the header as a typedef of the uint8 platform
            // type under the short name of the data dictionary typedef.
            DDTypedefID schMReturnType = RteDataTypeServer.DemandSchMReturnType();
            RteILTypeDefStatement schMReturnTypedefStm = new RteILTypeDefStatement(utPlatformTypeUInt8, schMReturnType.GetShortName(), null);
            schM.AddTypedefHeader(schMReturnTypedefStm);

            // Sch functions
            RteFBSchMInitBuilder schInitBuilder = new RteFBSchMInitBuilder();
            // The three fixed APIs are built before any per-module tables.
            schInitBuilder.Create();

            RteFBSchMDeInitBuilder schDeinitBuilder = new RteFBSchMDeInitBuilder();
            schDeinitBuilder.Create();

            RteFBSchMGetVersionInfoBuilder schVersionInfoBuilder = new RteFBSchMGetVersionInfoBuilder();
            schVersionInfoBuilder.Create();

            // Enter / Exit / ActMain / CnlMain
            Dictionary<string, SchMBuilderTable> moduleSchMTable = new Dictionary<string, SchMBuilderTable>();
            // Only basic SWCs of type SERVICE with a non-empty BswModuleLiteral are considered;
            // all others are skipped without a message. Two components with the same module
            // literal share one table.
            foreach (RteSwc rteSwc in rteView.Ecu.SoftwareComponents)
            {
                RteBasicSwc rteBasicSwc = rteSwc as RteBasicSwc;

                if (rteBasicSwc != null && rteBasicSwc.SwcType == RteSwcType.SERVICE)
                {
                    string schmModuleId = rteBasicSwc.BswModuleLiteral;

                    if (!string.IsNullOrEmpty(schmModuleId))
                    {
                        if (!moduleSchMTable.ContainsKey(schmModuleId))
                            moduleSchMTable.Add(schmModuleId, new SchMBuilderTable(schmModuleId));

                        // The &= keeps success false once any component has failed, while later
                        // components are still added.
                        success &= moduleSchMTable[schmModuleId].AddBasicComponent(rteBasicSwc);
                    }
                }
            }

            // Tables are created only after the loop, so each one sees every component of its
            // module before generating code.
            foreach (SchMBuilderTable schmBuilderTable in moduleSchMTable.Values)
            {
                schmBuilderTable.Create();
            }

            return success;
        }
    }

    /// <summary>
    /// Build API mapping code for function Enter, Exit, ActMain, CancelMain 
    /// </summary>
    public class SchMBuilderTable
    {
        /// <summary>
        /// Parameter names used in the range error message
        /// </summary>
        private static Dictionary<RteSchMFunctionTypeEnum, string> fcnIdParamNames = new Dictionary<RteSchMFunctionTypeEnum, string>()
            {
                {RteSchMFunctionTypeEnum.ENTER, "SchMExclusiveAreaId"},
                {RteSchMFunctionTypeEnum.EXIT, "SchMExclusiveAreaId"},
                {RteSchMFunctionTypeEnum.ACT_MAIN, "SchMActivationId"},
                {RteSchMFunctionTypeEnum.CANCEL_MAIN_FUNCTION, "SchMCancelationId"},
            };

        /// <summary>
        /// Each function builder stays null until a function of its type is added; Create skips
        /// builders that are still null.
        /// </summary>
        private RteFBSchMEnterBuilder enter;

        private RteFBSchMExitBuilder exit;

        private RteFBSchMActMainBuilder actMain;

        private RteFBSchMCancelMainFunctionBuilder cancelMain;
        
        /// <summary>
        /// Function literal -> Function literal value 
        /// </summary>
        private Dictionary<string, long> functionLiterals;

        /// <summary>
        /// Module instance literal -> Module instance literal value
        /// </summary>
        private Dictionary<string, long> moduleInstanceLiterals;

        /// <summary>
        /// Distinct components in the order they were added; the first one selects the module that
        /// receives the literal defines.
        /// </summary>
        private List<RteBasicSwc> serviceComponents;

        /// <summary>
        /// Schedule manager module name
        /// </summary>
        private string moduleLiteral;

        /// <summary>
        /// Create SchM module builder
        /// </summary>
        public SchMBuilderTable(string moduleLiteral)
        {
            // All collections start empty, and the function builders start out null.
            this.moduleLiteral = moduleLiteral;
            serviceComponents = new List<RteBasicSwc>();
            functionLiterals = new Dictionary<string, long>();
            moduleInstanceLiterals = new Dictionary<string, long>();
        }

        /// <summary>
        /// Add basic component implementation of schedule manager module
        /// </summary>
        public bool AddBasicComponent(RteBasicSwc serviceComponent)
        {
            // Returns false if the instance ID or any function ID is outside the accepted range.
            // Components already added are ignored and return true.
            bool success = true;

            // do not map one component multiple times
            if (!serviceComponents.Contains(serviceComponent))
            {
                serviceComponents.Add(serviceComponent);

                // Instance IDs from -1 to 255 pass. For example, 300 produces an error message,
                // while -1 passes but is not recorded as a literal by the check below.
                if (serviceComponent.BswInstanceId < -1 || serviceComponent.BswInstanceId > 255)
                {
                    object schmContainerFirstEntity = RteViewToTlViewEnvironment.GlobalEnvironment.RTEView.SchMModuleConfiguration;
                    string schmContainerFirstEntityLink = MessageService.EncodeParameterLinkInfo(schmContainerFirstEntity);
                    // The container's display name is read by reflection from its public Name
                    // property for use in the message text.
                    string schmContainerFirstEntityObjectName = schmContainerFirstEntity.GetType().GetProperty("Name").GetValue(schmContainerFirstEntity, null).ToString();
                    string schmInstanceIdSchElementLink = MessageService.EncodeParameterLinkInfo(serviceComponent.SchMInstanceConfiguration);
                    BaseMessage tlViewSchMParameterMustBeBetween0And255ErrMessage = new TlViewSchMParameterMustBeBetween0And255ErrMessage(schmContainerFirstEntityObjectName, schmContainerFirstEntityLink, "SchMInstanceId", schmInstanceIdSchElementLink);
                    MessageService.Submit(tlViewSchMParameterMustBeBetween0And255ErrMessage);
                    success = MessageService.SuccessFalse;
                }

                // For a repeated instance literal, the first ID seen is kept and later ones are
                // dropped.
                if (serviceComponent.BswInstanceId >= 0 && !string.IsNullOrEmpty(serviceComponent.BswInstanceLiteral))
                {
                    // add module instance literals
                    if (!moduleInstanceLiterals.ContainsKey(serviceComponent.BswInstanceLiteral))
                        moduleInstanceLiterals.Add(serviceComponent.BswInstanceLiteral, serviceComponent.BswInstanceId);
                }

                // Every function is handed to the builder matching its type. A component with
                // several functions of one type is passed to AddServiceComponent once per
                // function.
                foreach (RteSchMFunction rteSchmFunction in serviceComponent.ScheduleManagerFunctions)
                {
                    // Api entries
                    switch (rteSchmFunction.SchMFunctionType)
                    {
                        case RteSchMFunctionTypeEnum.ENTER:
                            if (this.enter == null)
                                this.enter = new RteFBSchMEnterBuilder();
                            enter.AddServiceComponent(serviceComponent);
                            enter.AddFunctionDescription(rteSchmFunction);
                            break;

                        case RteSchMFunctionTypeEnum.EXIT:
                            if (this.exit == null)
                                this.exit = new RteFBSchMExitBuilder();
                            exit.AddServiceComponent(serviceComponent);
                            exit.AddFunctionDescription(rteSchmFunction);
                            break;

                        case RteSchMFunctionTypeEnum.ACT_MAIN:
                            if (this.actMain == null)
                                this.actMain = new RteFBSchMActMainBuilder();
                            actMain.AddServiceComponent(serviceComponent);
                            actMain.AddFunctionDescription(rteSchmFunction);
                            break;

                        case RteSchMFunctionTypeEnum.CANCEL_MAIN_FUNCTION:
                            if (this.cancelMain == null)
                                this.cancelMain = new RteFBSchMCancelMainFunctionBuilder();
                            cancelMain.AddServiceComponent(serviceComponent);
                            cancelMain.AddFunctionDescription(rteSchmFunction);
                            break;
                    }

                    // Function IDs must be 0..255. Unlike the instance ID, -1 is rejected here,
                    // and the check runs after the function has already been given to its builder.
                    if (rteSchmFunction.SchMFunctionId < 0 || rteSchmFunction.SchMFunctionId > 255)
                    {
                        object schmContainerFirstEntityFirstEntity = RteViewToTlViewEnvironment.GlobalEnvironment.RTEView.SchMModuleConfiguration;
                        string schmContainerFirstEntityLink = MessageService.EncodeParameterLinkInfo(schmContainerFirstEntityFirstEntity);
                        string schmContainerFirstEntityObjectName = schmContainerFirstEntityFirstEntity.GetType().GetProperty("Name").GetValue(schmContainerFirstEntityFirstEntity, null).ToString();
                        string schmFunctionIdSchMFunctionLink = MessageService.EncodeParameterLinkInfo(rteSchmFunction.SystemDeskEntity);
                        // The indexer throws KeyNotFoundException for a function type without an
                        // entry in fcnIdParamNames.
                        string fcnIdParamName = fcnIdParamNames[rteSchmFunction.SchMFunctionType];
                        BaseMessage tlViewSchMParameterMustBeBetween0And255ErrMessage = new TlViewSchMParameterMustBeBetween0And255ErrMessage(schmContainerFirstEntityObjectName, schmContainerFirstEntityLink, fcnIdParamName, schmFunctionIdSchMFunctionLink);
                        MessageService.Submit(tlViewSchMParameterMustBeBetween0And255ErrMessage);
                        success = MessageService.SuccessFalse;
                    }

                    // create function literals table
                    if (!string.IsNullOrEmpty(rteSchmFunction.SchMFunctionLiteral) && !functionLiterals.ContainsKey(rteSchmFunction.SchMFunctionLiteral))
                        functionLiterals.Add(rteSchmFunction.SchMFunctionLiteral, rteSchmFunction.SchMFunctionId);
                }
            }
            return success;
        }

        /// <summary>
        /// Create schm module code
        /// </summary>
        public bool Create()
        {
            // Only builder results contribute to the return value; emitting the defines cannot
            // clear it.
            bool success = true;

            if (this.enter != null)
                success &= enter.Create();
            if (this.exit != null)
                success &= exit.Create();
            if (this.actMain != null)
                success &= actMain.Create();
            if (this.cancelMain != null)
                success &= cancelMain.Create();

            #region Add Defines
            // function literals
            if (functionLiterals.Count > 0 || moduleInstanceLiterals.Count > 0)
            {
                DDScalingID voidScaling = DDScaleServer.CreateVoidScaling(RteViewToTlViewEnvironment.GlobalEnvironment.DD);

                // serviceComponents has at least one entry here, because literals are only
                // recorded after their component has been added.
                SchMSwcModule schmModule = RteModuleServer.DemandSchMSwcModule(serviceComponents[0]);
                List<SymbolDefine> defines = new List<SymbolDefine>();

                // instance defines
                if (moduleInstanceLiterals.Count > 0)
                    defines.Add(new SymbolDefine(RteCodeComments.CodeCommentSchMInstanceID));

                // Instance ID defines come first under their own heading, followed by function ID
                // defines, all as UINT16 with an empty comment.
                foreach (var entry in moduleInstanceLiterals)
                {
                    defines.Add(new SymbolDefine(entry.Key, entry.Value, RteBaseTypeEnum.UINT16, voidScaling, ""));
                }

                // function defines
                if (functionLiterals.Count > 0)
                    defines.Add(new SymbolDefine(RteCodeComments.CodeCommentSchMElementID));
                
                foreach (var entry in functionLiterals)
                {
                    defines.Add(new SymbolDefine(entry.Key, entry.Value, RteBaseTypeEnum.UINT16, voidScaling, ""));
                }

                // add defines as rte header
                foreach (SymbolDefine entry in defines)
                {
                    // The defines go into the header of the SWC-specific SchM module found for the
                    // first component, not the shared schedule manager module.
                    schmModule.AddDefineHeader(entry.Statement);
                }
            }
            #endregion

            return success;
        }
    }
}
