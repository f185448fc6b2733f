using System;
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Helper;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories
{
    /// <summary>
    /// Impelementation of a particular VFB Hook function.
    /// 
    /// This class is used to track the hook calls and declarations
    /// within the VFB tracing module .
    /// 
    /// The goal is to keep the ILCode code generation as clean
    /// as possible.
    /// 
    /// </summary>
    public class VfbHookFunction : IEquatable<VfbHookFunction>
    {
        /// <summary>
        /// Picks how the constructor turns the given name into the hook name; the default value 0
        /// keeps it unchanged.
        /// </summary>
        public enum VfbNameTransformations { LEAVE_UNTOUCHED = 0, TRANSFORM_TO_HOOK_START, TRANSFORM_TO_HOOK_RETURN }
                   
        /// <summary>
        /// Call expression, definition and declaration are each built on first request and cached,
        /// so repeated calls return the same instances.
        /// </summary>
        private RteILFcnCallExpr functionWithArgs = null;
        private RteILFunctionDec functionDeclaration = null;
        private RteILFunctionDef functionDefinition = null;

        private string name;
        private RteILFormalArgument[] parameter;

        
        public string Name { get { return name; }  }
        public RteILFormalArgument[] Parameter { get { return parameter; } }
        
        /// <summary>
        /// Use of the other constructor is preferred.
        /// </summary>
        public VfbHookFunction(string name, RteILFormalArgument[] parameters) { 
            this.name = name; 
            parameter = parameters;
        }

        /// <summary>
        /// Contructor with percise naming of the hook function.
        /// The naming requirements shoud have been defined previously ..
        /// 
        /// </summary>
        public VfbHookFunction(string name, RteILFormalArgument[] parameters, VfbNameTransformations transformation)
        {
         
            parameter = parameters;

            switch (transformation)
            { 
                case VfbNameTransformations.LEAVE_UNTOUCHED:
                    this.name = name;
                    break;
                case VfbNameTransformations.TRANSFORM_TO_HOOK_START:
                    this.name = VFBTracingFactory.GetHookFunctionNameStart(name);
                    break;
                case VfbNameTransformations.TRANSFORM_TO_HOOK_RETURN:
                    this.name = VFBTracingFactory.GetHookFunctionNameReturn(name);
                    break;
            }
        }


        /// <summary>
        /// The Equals function but used on a hook function per granularity of name.
        /// </summary>
        public Boolean Equals(VfbHookFunction other)
        {
            // Equality compares only by name, so hooks with different parameters are treated as
            // the same. A null argument throws. GetHashCode is not overridden, so hash-based
            // collections do not use this equality.
            if (other.Name == this.Name)
            {
                return true;
            }
            return false;
        }


        /// <summary>
        /// Returns the hook call in a for a cmdline expression.
        /// </summary>
        public RteILFcnCallExpr GetCustomCodeFcnCallExpression()
        {
            if (functionWithArgs != null)
            {
                return functionWithArgs;
            }

            RteILSymbolExpression symName = new RteILSymbolExpression(Name);
            List<RteILExpression> args = new List<RteILExpression>(); 
            
            if (parameter != null)
            {
                // The call passes each formal argument's own symbol as the actual argument, so it
                // only fits where those names are in scope.
                foreach (RteILFormalArgument par in parameter)
                {
                    args.Add(par.ArgSymbol);
                }
            }

            functionWithArgs = new RteILFcnCallExpr(symName, args.ToArray());
            
            return functionWithArgs;
        }

        /// <summary>
        /// Returns the hook call in a for a cmdline statement.
        /// In addition it adds a comment to ilcode.
        /// </summary>
        public RteILStatement[] GetCustomCodeFcnCallStatement()
        {
            // Each call returns a new comment statement and a new command line, but both wrap the
            // same cached call expression.
            RteILStatement[] statements = { VFBTracingFactory.GetHookFunctionComment(), new RteILCmdLineExpression(GetCustomCodeFcnCallExpression()) };
            return statements;
        }

        /// <summary>
        /// Returns the FcnDef for the function.
        /// </summary>
        public RteILFunctionDef GetCustomCodeFcnDefinition()
        {
            if (functionDefinition != null)
            {
                return functionDefinition;
            }

            DDFunctionClassID fcnClass = RteFunctionClassServer.DemandMMRteDefaultCode();
            // The definition always returns void and uses the default RTE code function class,
            // whatever the parameters are.
            functionDefinition = new RteILFunctionDef(RteDataTypeServer.DemandCCPlatformTypeVoid(),
                new RteILSymbolExpression(this.name), this.parameter, fcnClass);

            return functionDefinition;
        }

        /// <summary>
        /// Retrurns the declaration for the function.
        /// </summary>
        public RteILFunctionDec GetCustomCodeFcnDeclaration()
        {
            if (functionDeclaration != null)
            {
                return functionDeclaration;
            }
            
            // The declaration is made from the definition, so asking for it also creates and
            // caches the definition.
            functionDeclaration = new RteILFunctionDec(GetCustomCodeFcnDefinition(), "", "");

            return functionDeclaration;
        }
    }
}
