/*
 * Generates the Rte_Enter and Rte_Exit API functions for one exclusive area of an SWC. The
 * abstract base builds the function body and stubs for the template file, and RteEnterBuilder and
 * RteExitBuilder supply only the name, the header comment and the OS statements that enter or
 * leave the critical section. The protection mechanism and the omitted flag come in through the
 * constructor.
 */
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Os;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.Properties;
using System.Collections.Generic;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.FunctionBuilder
{
    internal abstract class RteUseExclusiveAreaCodeBuilder : RteCustomCodeApiFunctionBuilder
    {
        protected RteSwc rteSwc;
        protected RteExclusiveArea ea;
        protected DDProtectionMechanismID protection;
        /// <summary>
        /// When set, the body holds only a comment saying that the exclusive area is omitted, and
        /// no protection code.
        /// </summary>
        protected bool ommited;

        public RteUseExclusiveAreaCodeBuilder(RteSwc rteSwc, RteExclusiveArea ea, DDProtectionMechanismID protection, bool ommited)
        {
            this.protection = protection;
            this.rteSwc = rteSwc;
            this.ea = ea;
            this.ommited = ommited;
        }

        /// <summary>
        /// Creates the API function and then, if template files are enabled, adds one call stub to
        /// the template code of every runnable use that refers to this exclusive area.
        /// </summary>
        public bool Create()
        {

            bool ret = true;

            List<RteILStatement> rteILStatement = new List<RteILStatement>();

            if (!this.ommited)
                rteILStatement.AddRange(this.GetImplementationFcn(this.protection));
            else
                rteILStatement.Add(new RteILCommentStatement(RteCodeComments.CodeCommentExclusiveAreaOmitted));



            ret &= base.Create(rteILStatement.ToArray());


            if (CgOptions.RteGenerateSwcTemplateFiles)
            {
                foreach (RteRunnable runnable in rteSwc.Runnables)
                {
                    foreach (RteUseExclusiveArea rUseEa in runnable.UsedExclusiveAreas)
                    {
                        // The match uses ==, so a runnable that lists the same area more than once
                        // gets more than one stub.
                        if (rUseEa.ExclusiveArea == ea)
                        {
                            RteILCodeBlock completionFcnCodeSwcFile = RteSwcTemplateFileServer.DemandNewCodeBlock(runnable, false);
                            completionFcnCodeSwcFile.AddStatement(new RteILCommentStatement(this.GetApiComment()));

                            List<RteILExpression> ExpList = new List<RteILExpression>();
                            if (runnable.Swc.SupportsMultipleInstantiation)
                            {
                                ExpList.Add(new RteILSymbolExpression(CgOptions.InstanceParameterName));
                            }
                            // The template calls the SWC-free name derived from the full API name
                            // and the SWC type name.
                            string fcnName = ApiMappingServer.GetSwcFreeName(this.rteSwc.SwcTypeName, this.GetApiName());
                            RteILSymbolExpression fcnSymbol = new RteILSymbolExpression(fcnName);
                            RteILFcnCallExpr apiFcnCallExp = new RteILFcnCallExpr(fcnSymbol, ExpList.ToArray());
                            completionFcnCodeSwcFile.AddAsCmdLineExpStatement(apiFcnCallExp);
                        }
                    }
                }
            }
            return ret;
        }

        public abstract RteILStatement[] GetImplementationFcn(DDProtectionMechanismID protectId);

        public override RteSwc GetSwcComponent()
        {
            return rteSwc;
        }

        public string ExclusiveAreaName
        {
            get { return ea.Name; }
        }
    }

    internal class RteEnterBuilder : RteUseExclusiveAreaCodeBuilder
    {
        public RteEnterBuilder(RteSwc rteSwc, RteExclusiveArea ea, DDProtectionMechanismID protection, bool ommited)
            : base(rteSwc, ea, protection, ommited)
        {
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteEnterFcnHeaderComment;
        }

        public override string GetApiName()
        {
            // SwcTypeName "Ctrl" and area "Buf" give "Rte_Enter_Ctrl_Buf"; the Exit builder forms
            // its name the same way.
            return "Rte_Enter_" + this.rteSwc.SwcTypeName + "_" + this.ea.Name;
        }

        public override RteILStatement[] GetImplementationFcn(DDProtectionMechanismID protectId)
        {
            return RteOsBuilder.CreateEnterCriticalSection(protectId);
        }
    }
    internal class RteExitBuilder : RteUseExclusiveAreaCodeBuilder
    {
        public RteExitBuilder(RteSwc rteSwc, RteExclusiveArea ea, DDProtectionMechanismID protection, bool ommited)
            : base(rteSwc, ea, protection, ommited)
        {
        }

        public override string GetApiComment()
        {
            return RteFcnHeaderComment.RteExitFcnHeaderComment;
        }

        public override string GetApiName()
        {
            return "Rte_Exit_" + this.rteSwc.SwcTypeName + "_" + this.ea.Name;
        }

        /// <summary>
        /// This is the counterpart of RteEnterBuilder, and the OS builder supplies leave statements
        /// instead of enter statements for the same protection id.
        /// </summary>
        public override RteILStatement[] GetImplementationFcn(DDProtectionMechanismID protectId)
        {
            return RteOsBuilder.CreateLeaveCriticalSection(protectId);
        }
    }
}
