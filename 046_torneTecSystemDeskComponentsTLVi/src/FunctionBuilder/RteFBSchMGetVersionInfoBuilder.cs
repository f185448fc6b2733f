/*
 * Builds the body of the SchM_GetVersionInfo API and describes its signature to the base function
 * builder. Create takes the single VersionInfo pointer argument and emits one assignment per entry
 * of versionInfoUpdate, writing an identifier into the named member of the pointed-to structure.
 * It then hands the collected statements to the inherited Create. The other overrides supply the
 * API name, header comment, function class and void return type. They also place the function in
 * the schedule manager module and its header, with no owning SWC and no API mapping.
 */
using System;
using System.Collections.Generic;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    /// <summary>
    /// Create schm function 'SchM_GetVersionInfo'
    /// <table class="RunList">
    /// <tr>
    /// <th>Library Header API Declaration</th>
    /// <th>Library Header File</th>
    /// <th>AUTOSAR Meta Model UUID</th>
    /// <th>AUTOSAR Specification</th>
    /// </tr>
    /// <tr>
    /// <td>'void SchM_GetVersionInfo ( VersionInfoType* VersionInfo)'</td>
    /// <td>SchM.h(.c)</td>
    /// <td>-</td>
    /// <td>SWS_SchM_00023</td>
    /// </tr>
    /// </table>
    /// </summary>
    internal class RteFBSchMGetVersionInfoBuilder : RteCustomCodeApiFunctionBuilder
    {
        /// <summary>
        /// Version info members and the identifiers assigned to them
        /// </summary>
        private Dictionary<string, string> versionInfoUpdate = new Dictionary<string, string>()
        {
            {"vendorID", RteSchMIdentifiers.SchMVendorID},
            {"moduleID", RteSchMIdentifiers.SchMModuleId},
            {"sw_major_version", RteSchMIdentifiers.SchMSwMajorVersion},
            {"sw_minor_version", RteSchMIdentifiers.SchMSwMinorVersion},
            {"sw_patch_version", RteSchMIdentifiers.SchMSwPatchVersion},
        };

        /// <summary>
        /// Create function 'SchM_GetVersionInfo'
        /// <table class="RunList">
        /// <tr>
        /// <th>Library Header API Declaration</th>
        /// <th>Library Header File</th>
        /// <th>AUTOSAR Meta Model UUID</th>
        /// <th>AUTOSAR Specification</th>
        /// </tr>
        /// <tr>
        /// <td>'void SchM_GetVersionInfo ( VersionInfoType* VersionInfo)'</td>
        /// <td>SchM.h(.c)</td>
        /// <td>-</td>
        /// <td>SWS_SchM_00023</td>
        /// </tr>
        /// </table>
        /// </summary>
        public bool Create()
        {
            // Collects the assignment statements in the order they are added.
            RteILCodeBlock codeBlock = new RteILCodeBlock(false);

            // GetFunctionArguments builds a new one-element array on each call, so index 0 is
            // always the VersionInfo pointer argument.
            RteILFormalArgument schmVersionInfoArgument = GetFunctionArguments()[0];
            foreach (var entry in versionInfoUpdate)
            {
                // Selects the member named by the dictionary key through the VersionInfo pointer,
                // so the "vendorID" entry yields the C access VersionInfo->vendorID.
                RteILComponentAccess versionInfoComponentAccess = new RteILComponentAccess(
                    RteILComponentAccessType.MEMBER_OF_POINTED_TO_STRUCTURE,
                    schmVersionInfoArgument.ArgSymbol,
                    new RteILSymbolExpression(entry.Key));
                // The right-hand side is the identifier symbol itself (for example the vendor ID
                // define name), not a numeric value, so the generated code depends on those
                // defines being emitted into the SchM header.
                RteILOpBinaryExpr versionInfoAssignment = new RteILOpBinaryExpr(
                    RteILBinaryOpType.ASSIGNMENT,versionInfoComponentAccess,
                    new RteILSymbolExpression(entry.Value));
                // Statements follow the enumeration order of versionInfoUpdate; adding a member to
                // the dictionary is enough to add an assignment.
                codeBlock.AddAsCmdLineExpStatement(versionInfoAssignment);
            }
            // Passes the finished statement list to the inherited Create overload and returns its
            // result unchanged.
            return Create(codeBlock.GetAllBlockStatements());
        }

        /// <summary>
        /// returns null, if added to module SchM or its copy
        /// </summary>
        public override RteSwc GetSwcComponent()
        {
            // A null component makes the function belong to the schedule manager module returned
            // by GetModule rather than to a software component.
            return null;
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteSchMGetVersionInfoFcnHeaderComment;
        }

        public override RteModule GetModule()
        {
            return RteModuleServer.DemandScheduleManager();            
        }

        public override string GetApiName()
        {
            return "SchM_GetVersionInfo";
        }

        public override DDFunctionClassID GetFunctionClass()
        {
            return RteFunctionClassServer.DemandMMSchMDefaultCode();
        }

        public override RteILFormalArgument[] GetFunctionArguments()
        {
            // The argument type is a pointer to the version info type, matching the C declaration
            // 'VersionInfoType* VersionInfo'.
            RteILTypeIdent utVerionInfoTypeRef = RteDataTypeServer.DemandCCVerionInfoType();
            RteILPointerTypeIdent utPtrVerionInfoTypeRef = new RteILPointerTypeIdent(
                false, utVerionInfoTypeRef);
            RteILFormalArgument[] functionArguments = new RteILFormalArgument[]
            {
                new RteILFormalArgument(utPtrVerionInfoTypeRef,
                    new RteILSymbolExpression("VersionInfo"))
            };
            return functionArguments;
        }

        public override RteILTypeIdent GetReturnType()
        {
            return RteDataTypeServer.DemandCCPlatformTypeVoid();
        }

        public override RteHeaderFile GetDeclarationHeader()
        {
            // Uses the same schedule manager module as GetModule, so the declaration lands in that
            // module's header.
            return RteModuleServer.DemandScheduleManager().HeaderFile;
        }

        public override bool CreateApiMapping
        {
            // Always false: no API mapping is requested for this function.
            get { return false; }
        }

    }
}
