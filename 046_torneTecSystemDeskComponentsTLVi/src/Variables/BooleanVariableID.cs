/*
 * Builds data-dictionary variables for one RTE calibration parameter, choosing RAM, ROM or
 * no-calibration storage from the code-generation options. A CalParameterVariable fixes its DD
 * path from the parameter type when it is constructed. CreateCalParameterVariable then picks a
 * support kind and passes a matching builder to RteVariableServer.GenerateVariablesByRteType. It
 * stores the returned root and variables, and registers characteristics, source references and,
 * for RAM, startup initialization. Every builder gets init values from the shared static
 * GetInitValues, which warns and falls back to scaling defaults when the parameter gives none.
 * RteVariableID and its subclasses take both equality and hash code from the stored path string.
 */
using System.Collections.Generic;
using System.Linq;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using RteViewEntities = torneTec.SystemDesk.Components.RteView.RteViewEntities;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Variables
{
    /// <summary>
    /// Identity rests only on the path string, so two instances with the same path are equal and
    /// hash alike, even when they are different subclasses such as BooleanVariableID and
    /// CalParamterVariableID.
    /// </summary>
    public class RteVariableID
    {
        private int variableID;
        private string variableName;

        public RteVariableID(string ddVariablePath)
        {
            this.variableName = ddVariablePath;
            // The hash is computed once; the name is never reassigned after construction, so the
            // cached value stays consistent with Equals.
            this.variableID = variableName.GetHashCode();
        }

        public override int GetHashCode()
        {
            return this.variableID;
        }

        public string getName()
        {
            return this.variableName;
        }

        public override bool Equals(object obj)
        {
            RteVariableID varID = (RteVariableID)obj;
            // Compares names only, matching GetHashCode, which is derived from the same string.
            return varID.variableName == this.variableName;
        }
    }

    /// <summary>
    /// Adds no state or behaviour; only the type differs from the name-based base identity.
    /// </summary>
    public class BooleanVariableID : RteVariableID
    {
        public BooleanVariableID(string ddVariablePath) : base(ddVariablePath) { }
    }

    /// <summary>
    /// Holds one component calibration parameter and the DD variables generated for it; Root and
    /// Parameters stay empty until CreateCalParameterVariable has run.
    /// </summary>
    public class CalParameterVariable
    {
        private DDPathName ddPath;
        private RteViewEntities.RteCalParameter rteCalParameter;
        private RteViewEntities.RteSwc swc;

        private string name;
        public string Name {
            get { return name; }
        }

        private DDVariableID root = null;
        public DDVariableID Root {
            get { return root; }
        }

        private List<DDVariableID> parameters = new List<DDVariableID>();
        public List<DDVariableID> Parameters {
            get { return parameters; }
        }
        /// <summary>
        /// Reads root, so it can only be used after CreateCalParameterVariable has set root.
        /// </summary>
        public DDVariableClassID VariableClass { get { return root.VariableClass; } }

        /// <summary>
        /// Read only in TL-stub mode, where a true value stops the parameter from being forced to
        /// ROM by disabled component calibration or a global ROM option.
        /// </summary>
        private bool writeCalprmAccess;

        /// <summary>
        /// The working context with DD, pools, etc
        /// </summary>
        RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }

        public CalParameterVariable(DSDataDictionary dd, string name,
            RteViewEntities.RteSwc swc, RteViewEntities.RteCalParameter rteCalParameter, CalParameterType calprmType,
            bool writeCalprmAccess = false)
        {
            this.rteCalParameter = rteCalParameter;
            this.swc = swc;
            this.name = name;
            this.writeCalprmAccess = writeCalprmAccess;

            // Example: SwcTypeName "Swc1", name "P" and PER_INSTANCE give
            // "RTE/CalParameter/Swc1/PerInstance/P". CAL_COMPONENT drops the middle segment and
            // gives "RTE/CalParameter/Swc1/P". Any other enum value leaves ddPath unset.
            switch (calprmType)
            {
                case CalParameterType.SHARED:
                    this.ddPath = new DDPathName("RTE/CalParameter/" + swc.SwcTypeName + "/Shared/" + name);
                    break;
                case CalParameterType.SHARED_NVRAM:
                    this.ddPath = new DDPathName("RTE/CalParameter/" + swc.SwcTypeName + "/SharedNvRam/" + name);
                    break;
                case CalParameterType.PER_INSTANCE:
                    this.ddPath = new DDPathName("RTE/CalParameter/" + swc.SwcTypeName + "/PerInstance/" + name);
                    break;
                case CalParameterType.PER_INSTANCE_NVRAM:
                    this.ddPath = new DDPathName("RTE/CalParameter/" + swc.SwcTypeName + "/PerInstanceNvRam/" + name);
                    break;
                case CalParameterType.CAL_COMPONENT:
                    this.ddPath = new DDPathName("RTE/CalParameter/" + swc.SwcTypeName + "/" + name);
                    break;
            }
        }

        /// <summary>
        /// Returns false when the option combination is rejected or when any generation step
        /// throws. Calling it again keeps the first root but appends the new variables to
        /// Parameters a second time.
        /// </summary>
        public bool CreateCalParameterVariable(bool componentCalibrationSupportEnabled)
        {
            bool success = true; 
            RteViewEntities.RteCalibrationSupportKind calibrationSupportKind;

            IRteVariableBuilderInterface rteVariableBuilder = null;
            // In TL-stub mode the kind starts as RAM. It becomes ROM if the parameter has
            // per-instance memory, or if component calibration is off or the global option is ROM
            // while write access was not requested. Example: component support disabled and
            // writeCalprmAccess false gives ROM; with writeCalprmAccess true it stays RAM.
            if (CgOptions.RteTlStubGenerationMode)
            {
                //TL-stub generation
                calibrationSupportKind = RteViewEntities.RteCalibrationSupportKind.RAM;
                if (rteCalParameter != null && rteCalParameter.PerInstanceMemory != null)
                {
                    calibrationSupportKind = RteViewEntities.RteCalibrationSupportKind.ROM;
                }
                else if ((!componentCalibrationSupportEnabled  || CgOptions.CalibrationSupport == RteViewEntities.RteCalibrationSupportKind.ROM) && !writeCalprmAccess)
                {
                    calibrationSupportKind = RteViewEntities.RteCalibrationSupportKind.ROM;
                }
            }
            else
                if (rteCalParameter.PerInstanceMemory != null)
                {
                    calibrationSupportKind = RteViewEntities.RteCalibrationSupportKind.ROM;
                }
                else
                {
                    calibrationSupportKind = CgOptions.CalibrationSupport;
                    if (calibrationSupportKind == RteViewEntities.RteCalibrationSupportKind.BOTH ||
                        calibrationSupportKind == RteViewEntities.RteCalibrationSupportKind.CONST_MACRO)
                    {
                        // Returns before any DD variable is generated, so Root and Parameters stay
                        // as they were.
                        ExportedTypes.Messages.MessageService.Submit(new ExportedTypes.Messages.LimitationCalibrationMethodeNotSupportedErrMessage());
                        success = ExportedTypes.Messages.MessageService.SuccessFalse;
                        return success;
                    }
                    if (!componentCalibrationSupportEnabled)
                    {
                        calibrationSupportKind = RteViewEntities.RteCalibrationSupportKind.NO_SUPPORT;
                    }
                }

            try
            {
                // A kind without a case here generates nothing, and the method still returns true.
                switch (calibrationSupportKind)
                {
                    case RteViewEntities.RteCalibrationSupportKind.NO_SUPPORT:
                        // The const-macro builder throws on struct class demands, so complex or
                        // array parameters use the ROM builder even without calibration support.
                        // Scalar parameters become const-macro variables.
                        if (Server.RteDataTypeServer.HasComplexType(rteCalParameter)
                            || Server.RteDataTypeServer.HasArrayType(rteCalParameter))
                        {
                            rteVariableBuilder = new RomParameterVariableBuilder(rteCalParameter.SwAddrMethod);
                            List<DDVariableID> ddParameters = RteVariableServer.GenerateVariablesByRteType(rteVariableBuilder, env.DD, ddPath, rteCalParameter);
                            foreach (DDVariableID ddParameter in ddParameters)
                            {
                                // Root comes from the first generated variable. Each variable in
                                // this branch gets its own instance, while the ROM and RAM
                                // branches instantiate only the root.
                                if (root == null)
                                {
                                    root = ddParameter.Root;
                                }
                                RteVariableServer.CreateInstance(ddParameter);
                                parameters.Add(ddParameter);
                            }
                        }
                        else
                        {
                            rteVariableBuilder = new ConstMacroParameterVariableBuilder();
                            List<DDVariableID> ddParameters = RteVariableServer.GenerateVariablesByRteType(rteVariableBuilder, env.DD, ddPath, rteCalParameter);
                            foreach (DDVariableID ddParameter in ddParameters)
                            {
                                if (root == null)
                                {
                                    root = ddParameter.Root;
                                }
                                RteVariableServer.CreateInstance(ddParameter);
                                parameters.Add(ddParameter);
                            }
                        }
                        break;
                    case RteViewEntities.RteCalibrationSupportKind.ROM:
                        // The ROM builder is given the parameter's SwAddrMethod. The list must be
                        // non-empty, because its first element supplies the root.
                        List<DDVariableID> romVariables = RteVariableServer.GenerateVariablesByRteType(new RomParameterVariableBuilder(rteCalParameter.SwAddrMethod), env.DD, ddPath, rteCalParameter);
                        if (root == null)
                        {
                            root = romVariables[0].Root;
                            RteVariableServer.CreateInstance(romVariables[0].Root);
                        }
                        parameters.AddRange(romVariables);
                        
                        // Without per-instance memory, the characteristic and source references
                        // cover the generated variables. With it, they cover the per-instance
                        // memory variables from DemandPerInstanceMem, although the generated ROM
                        // variables are still added to Parameters.
                        if (rteCalParameter.PerInstanceMemory == null)
                        {
                            Server.VariableDescriptionServer.CreateCharacteristic(romVariables.ToArray(), swc, rteCalParameter, rteCalParameter);
                            
                            foreach (DDVariableID rootVariable in romVariables)
                            {
                                // Each variable and its root, if present, get a source reference,
                                // so a shared root handle is passed to AddSrcRef once per variable
                                // beneath it.
                                Server.VariableDescriptionServer.AddSrcRef(rootVariable.DdHandle, rteCalParameter);
                                if (rootVariable.Root != null)
                                {
                                    Server.VariableDescriptionServer.AddSrcRef(rootVariable.Root.DdHandle, rteCalParameter);                            
                                }
                            }
                        }
                        else
                        {
                            PerInstanceMemVariable perInstanceVariable = RteVariableServer.DemandPerInstanceMem(swc, rteCalParameter.PerInstanceMemory, rteCalParameter);
                            Server.VariableDescriptionServer.CreateCharacteristic(perInstanceVariable.Variables.ToArray(), swc, rteCalParameter, rteCalParameter);
                            foreach (DDVariableID rootVariable in perInstanceVariable.Variables)
                            {
                                Server.VariableDescriptionServer.AddSrcRef(rootVariable.DdHandle, rteCalParameter);
                                if (rootVariable.Root != null)
                                {
                                    Server.VariableDescriptionServer.AddSrcRef(rootVariable.Root.DdHandle, rteCalParameter);
                                }
                            }
                           
                        }
                        break;
                    case RteViewEntities.RteCalibrationSupportKind.RAM:
                        // RAM variables resolve their class through DemandMMInternal and get
                        // source references only on themselves, not on their roots. They are also
                        // handed to the startup creator for initialization.
                        rteVariableBuilder = new RamParameterVariableBuilder();
                        List<DDVariableID> ramVariables = RteVariableServer.GenerateVariablesByRteType(rteVariableBuilder, env.DD, ddPath, rteCalParameter);
                        if (root == null)
                        {
                            root = ramVariables[0].Root;
                            RteVariableServer.CreateInstance(root);
                        }
                        parameters.AddRange(ramVariables);
                        Server.VariableDescriptionServer.CreateCharacteristic(ramVariables.ToArray(), swc, rteCalParameter, rteCalParameter);
                        foreach (DDVariableID rootVariable in ramVariables)
                        {
                            Server.VariableDescriptionServer.AddSrcRef(rootVariable.DdHandle, rteCalParameter);
                        }
                        env.startupCreator.AddVariableInitialization(ramVariables.ToArray());
                        break;
                }
            }
            catch
            {
                // Any exception from the builders or servers, including the const-macro builder's
                // TlViewException, becomes a false return. Root and Parameters may already hold
                // partial results at that point.
                success = ExportedTypes.Messages.MessageService.SuccessFalse;
            }
            
            return success;
        }

        /// <summary>
        /// get all initial values for RTE type "RteCalParameter"
        /// </summary>
        public static double[] GetInitValues(RteViewEntities.RteDataElementBase rootElement, RteViewEntities.RteDataElementBase element, RteViewEntities.RteDataType dataType)
        {
            RteViewEntities.RteCalParameter var = element as RteViewEntities.RteCalParameter;

            // Explicit init values are copied one-to-one: Values {1, 2.5} give [1.0, 2.5]. The
            // rootElement and dataType arguments are not read in this method.
            if (var.InitValue != null && var.InitValue.Values != null && var.InitValue.Values.Count > 0)
            {
                int length = var.InitValue.Values.Count;
                double[] result = new double[length];

                for (int j = 0; j < length; j++)
                {
                    result[j] = var.InitValue.Values[j];
                }

                return result;
            }


            // For the warning's link, the parameter's own entity is preferred, falling back to its
            // owner element's entity.
            object tlObject = var.SystemDeskEntity;
            if (tlObject == null && var.Owner != null && var.Owner.Element != null)
            {
                tlObject = var.Owner.Element.SystemDeskEntity;
            }

            string parameterInfo = ExportedTypes.Messages.MessageService.EncodeParameterLinkInfo(tlObject);
            ExportedTypes.Messages.MessageService.Submit(new
                ExportedTypes.Messages.InitalValueForCalParameterNotSpecifiedWarnMessage(var.Name, parameterInfo));

            // The fallback length comes from the data type's width, else the parameter's width,
            // else 1. A data type width of 4 yields four entries.
            int width = 0;
            if (var.DataType.Width != null)
            {
                width = (int)var.DataType.Width.Value;
            }
            else if (var.Width != null)
            {
                width = (int)var.Width.Value;
            }
            else
            {
                width = 1;
            }

            double[] initValues = new double[width];
            // Each entry gets the default init value of a scaling created from the same parameter,
            // and CreateScaling is called once per entry.
            for (int i = 0; i < width; i++)
            {
                DDScalingID scalingId = Server.RteScalingServer.CreateScaling(var);
                initValues[i] = scalingId.DefaultInitValue;
            }

            return initValues;
        }
    }

    /// <summary>
    /// Scalar, struct and struct-component class demands all resolve through DemandMMInternal for
    /// the given typedef.
    /// </summary>
    class RamParameterVariableBuilder : IRteVariableBuilderInterface
    {
        RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }

        public DDVariableClassID DemandVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return Server.RteVariableClassServer.DemandMMInternal(env.DD, typedef);
        }

        public DDVariableClassID DemandStructVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return Server.RteVariableClassServer.DemandMMInternal(env.DD, typedef);
        }

        public DDVariableClassID DemandStructComponentVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return Server.RteVariableClassServer.DemandMMInternal(env.DD, typedef);
        }

        public double[] GetInitValues(RteViewEntities.RteDataElementBase rootElement, RteViewEntities.RteDataElementBase element, RteViewEntities.RteDataType dataType)
        {
            return CalParameterVariable.GetInitValues(rootElement, element, dataType);
        }
    }

    /// <summary>
    /// Scalar demands return one class that does not depend on the typedef. Struct and component
    /// demands throw, and CreateCalParameterVariable turns that into a false return.
    /// </summary>
    class ConstMacroParameterVariableBuilder : IRteVariableBuilderInterface
    {
        RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }

        public DDVariableClassID DemandVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return Server.RteVariableClassServer.DemandConstMacroCalParameterClass(env.DD);
        }

        public DDVariableClassID DemandStructVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            throw new Exceptions.TlViewException();
        }

        public DDVariableClassID DemandStructComponentVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            throw new Exceptions.TlViewException();
        }

        public double[] GetInitValues(RteViewEntities.RteDataElementBase rootElement, RteViewEntities.RteDataElementBase element, RteViewEntities.RteDataType dataType)
        {
            return CalParameterVariable.GetInitValues(rootElement, element, dataType);
        }
    }

    /// <summary>
    /// Uses DemandMMCalib when no SwAddrMethod is given, and otherwise the SwAddrMethod-aware
    /// variant. Struct and component demands make the same choice.
    /// </summary>
    class RomParameterVariableBuilder : IRteVariableBuilderInterface
    {
        RteViewEntities.RteSwAddrMethod swAddrMethod;

        public RomParameterVariableBuilder(RteViewEntities.RteSwAddrMethod swAddrMethod)
        {
            this.swAddrMethod = swAddrMethod;
        }

        RteViewToTlViewEnvironment env { get { return RteViewToTlViewEnvironment.GlobalEnvironment; } }

        public DDVariableClassID DemandVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            DDVariableClassID varClass = null;
            if (this.swAddrMethod == null)
            {
                varClass = Server.RteVariableClassServer.DemandMMCalib(env.DD, typedef);
            }
            else
            {
                varClass = Server.RteVariableClassServer.DemandMMCalibWithSwAddrMethod(env.DD, typedef, swAddrMethod);
            }
            
            return varClass;            
        }

        public DDVariableClassID DemandStructVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return DemandVariableClass(typedef);  
        }

        public DDVariableClassID DemandStructComponentVariableClass(ExportedTypes.Entities.DataDictionary.Pool.DDTypedefID typedef)
        {
            return DemandVariableClass(typedef);
        }

        public double[] GetInitValues(RteViewEntities.RteDataElementBase rootElement, RteViewEntities.RteDataElementBase element, RteViewEntities.RteDataType dataType)
        {
            return CalParameterVariable.GetInitValues(rootElement, element, dataType);
        }
    }
}
