/*
 * Builds the intermediate-code model of one RTE test service intervention function from its
 * configuration. The constructor turns the configured enable, output and input signals into
 * RTE-port or DAP signal objects, notes whether the SWC header is needed, and adds a Dap.h include
 * to the shared test-point module when a DAP variant is used. GenerateCode then defines and
 * declares a void function that takes a 64-bit test point id and a void pointer. It fills the body
 * in a fixed order: custom TOP and PRE_ENABLE blocks, the enable code, POST_ENABLE, input and
 * output code in the order the configured behaviour sets, then BOTTOM. The array-index helpers
 * create one local index variable per service on first use, share it among the signals that call
 * them, and emit if statements that test it against the first or last array element.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;
using torneTec.SystemDesk.Components.TLView.ExportedTypes;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary;
using torneTec.SystemDesk.Components.TLView.Properties;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView;

namespace torneTec.SystemDesk.Components.TLView.Internal.RTEViewToTLView.TestServices
{
    /// <summary>
    /// Class which contains all details for rte test service code generation (enable condition, time to read / write, read / write code)
    /// </summary>
    class TestService : TestServiceNames
    {
        /// <summary>
        /// Configuration source. Description, Name, TestPoints, CustomCode and Behavoir are all
        /// read through it, so it must not be null when the constructor runs.
        /// </summary>
        private IRteTestService rteConfigTestService;
        private List<ITestServiceInputSignal> inputSignals;
        private List<ITestServiceOutputSignal> outputSignals;
        /// <summary>
        /// Holds a single enable signal. When several DAP signals are configured for the enable,
        /// each loop iteration replaces it and only the last one is kept.
        /// </summary>
        private ITestServiceInputSignal enableSignal;
        /// <summary>
        /// Filled by AddTestPointID after construction. generateOutput and generateInput emit
        /// signal code only while this list is non-empty, so ids must be added before GenerateCode
        /// is called.
        /// </summary>
        private List<TestPointID> testPointIds;
        /// <summary>
        /// Created by the first DemandArrayIndex call and reused by every later call whatever
        /// arraySize they pass, so the first caller's size decides the variable's type and its
        /// initializing helper call.
        /// </summary>
        private RteILScalarVarDefStatement arrayIndex = null;

        public List<TestPointID> TestPointIds
        {
            get { return testPointIds; }
        }

        public RteILScalarVarDefStatement ArrayIndex
        {
            get { return arrayIndex; }
            set { arrayIndex = value; }
        }

        public int Id { get; set; }
        public string Description
        {
            get { return rteConfigTestService.Description; }
        }

        public string Name
        {
            get { return rteConfigTestService.Name; }
        }

        public List<IRteTestPoint> TestPoints
        {
            get { return rteConfigTestService.TestPoints; }
        }

        public List<ITestServiceInputSignal> InputSignals
        {
            get { return inputSignals; }
        }

        public List<ITestServiceOutputSignal> OutputSignals
        {
            get { return outputSignals; }
        }

        public ITestServiceInputSignal EnableSignal
        {
            get { return enableSignal; }
        }

        public string CustomCode
        {
            get { return rteConfigTestService.CustomCode; }
        }

        /// <summary>
        /// Becomes true as soon as any of the three signals is configured through an RTE port name;
        /// DAP-only services leave it false.
        /// </summary>
        public bool IncludeRteSwcHeader { get; set; }

        public TestService(int Id, IRteTestService rteConfigTestService)
        {
            this.Id = Id;
            this.rteConfigTestService = rteConfigTestService;
            IncludeRteSwcHeader = false;

            outputSignals = new List<ITestServiceOutputSignal>();
            inputSignals = new List<ITestServiceInputSignal>();
            // The three signals are handled the same way. A non-empty RTE port name takes
            // precedence, and the DAP list is consulted only when the port name is null or empty.
            // A null or empty DAP list leaves that signal absent.
            if (rteConfigTestService.EnableSignal != null)
            {
                if (!String.IsNullOrEmpty(rteConfigTestService.EnableSignal.RtePortName))
                {
                    enableSignal = new TestServiceRteEnableSignal(rteConfigTestService.EnableSignal.RtePortName, rteConfigTestService.EnableSignal.RteElementName, this);
                    IncludeRteSwcHeader = true;
                }
                else if (rteConfigTestService.EnableSignal.DapSignals != null && rteConfigTestService.EnableSignal.DapSignals.Count > 0)
                {
                    // The include is requested once for each signal kind that uses DAP, so a
                    // single service may ask for Dap.h up to three times.
                    RteModuleServer.DemandRteTpModule().AddIncludeSource(new RteILIncludeDirec("Dap.h", false));
                    foreach (IRteDapSignal entry in rteConfigTestService.EnableSignal.DapSignals)
                    {
                        enableSignal = new TestServiceDapEnableSignal(entry, this);
                    }
                }
            }
            if (rteConfigTestService.OutputSignal != null)
            {
                if (!String.IsNullOrEmpty(rteConfigTestService.OutputSignal.RtePortName))
                {
                    outputSignals.Add(new TestServiceRteOutputSignal(rteConfigTestService.OutputSignal.RtePortName, rteConfigTestService.OutputSignal.RteElementName, this));
                    IncludeRteSwcHeader = true;
                }
                else if (rteConfigTestService.OutputSignal.DapSignals != null && rteConfigTestService.OutputSignal.DapSignals.Count > 0)
                {
                    RteModuleServer.DemandRteTpModule().AddIncludeSource(new RteILIncludeDirec("Dap.h", false));
                    // Unlike the enable signal, every DAP entry becomes its own output signal, so
                    // three configured DAP signals yield three output entries.
                    foreach (IRteDapSignal entry in rteConfigTestService.OutputSignal.DapSignals)
                    {
                        outputSignals.Add(new TestServiceDapOutputSignal(entry, this));
                    }
                }
            }
            if (rteConfigTestService.InputSignal != null)
            {
                if (!String.IsNullOrEmpty(rteConfigTestService.InputSignal.RtePortName))
                {
                    inputSignals.Add(new TestServiceRteInputSignal(rteConfigTestService.InputSignal.RtePortName, rteConfigTestService.InputSignal.RteElementName, this));
                    IncludeRteSwcHeader = true;
                }
                else if (rteConfigTestService.InputSignal.DapSignals != null && rteConfigTestService.InputSignal.DapSignals.Count > 0)
                {
                    RteModuleServer.DemandRteTpModule().AddIncludeSource(new RteILIncludeDirec("Dap.h", false));
                    foreach (IRteDapSignal entry in rteConfigTestService.InputSignal.DapSignals)
                    {
                        inputSignals.Add(new TestServiceDapInputSignal(entry, this));
                    }
                }
            }
            // The id list is created only at the end of construction, so test point ids can be
            // added only once the constructor has finished.
            testPointIds = new List<TestPointID>();
        }

        public void AddTestPointID(TestPointID tpId)
        {
            testPointIds.Add(tpId);
        }

        /// <summary>
        /// Returns false if any signal's code generation reported failure. Results are combined
        /// with &amp;=, so the later steps still run after a failure and the whole function body is
        /// always emitted.
        /// </summary>
        internal bool GenerateCode(RteModule rteTpModule)
        {
            bool success = true;
            RteILSymbolExpression localEnableVariable = null;
            //generate the intervention function definition (always the same regardless of the behaviour (IN/OUT first))
            RteILSimpleTypeIdent returnTypeVoid = RteDataTypeServer.DemandCCPlatformTypeVoid();
            // The function name is the intervention prefix followed by the configured service
            // name.
            RteILSymbolExpression functionSymbol = new RteILSymbolExpression(TestServiceNames.InterventionServiceNamePrefix + this.Name);
            // The signature is (ulong64 test point id, void* value). The argument names must match
            // the ones that signal code and DemandArrayIndex refer to through TestServiceNames.
            RteILFormalArgument[] arguments = new RteILFormalArgument[2];
            DDTypedefID typeTestPointId = RteDataTypeServer.CreateBaseType(torneTec.SystemDesk.Components.RteView.RteViewEntities.RteBaseTypeEnum.ulong64);
            RteILSimpleTypeIdent typeRefTestPointId = new RteILSimpleTypeIdent(typeTestPointId);
            RteILSimpleTypeIdent temp1 = RteDataTypeServer.DemandCCPlatformTypeVoid();
            RteILPointerTypeIdent typeRefTPValue = new RteILPointerTypeIdent(false, temp1);
            RteILSymbolExpression formalArgTPId = new RteILSymbolExpression(TestServiceNames.ArgTpIdName);
            arguments[0] = new RteILFormalArgument(typeRefTestPointId, formalArgTPId);
            RteILSymbolExpression formalArgTPValue = new RteILSymbolExpression(TestServiceNames.ArgTpValueName);
            arguments[1] = new RteILFormalArgument(typeRefTPValue, formalArgTPValue);
            DDFunctionClassID idFuncClass = RteFunctionClassServer.DemandMMRteDefaultCode();
            RteILFunctionDef funcDef = new RteILFunctionDef(returnTypeVoid, functionSymbol, arguments, idFuncClass);
            funcDef.Description = this.Description;

            DDFunctionClassID idFcnClass = RteFunctionClassServer.DemandMMRteDefaultCode();
            // The definition goes into the module's default-code function class, and a matching
            // declaration goes into the module header.
            rteTpModule.AddFunctionDefinition(idFcnClass, funcDef);
            RteILFunctionDec scalingFunctionDelclaration = new RteILFunctionDec(funcDef, null, null);
            rteTpModule.AddFunctionDeclarationHeader(idFcnClass, scalingFunctionDelclaration, false);

            // extract custom code sections from custom code
            Dictionary<CustomCodeSections, RteILCustomCode> customCodeBlocks = getCustomCodeSections(CustomCode);

            // write user code for top section after function declaration
            funcDef.CodeBlock.AddStatement(customCodeBlocks[CustomCodeSections.TOP]);

            // write user code for enable section after function declaration
            funcDef.CodeBlock.AddStatement(customCodeBlocks[CustomCodeSections.PRE_ENABLE]);

            //because of the two possible behaviours we need some kind of IF Wrapping before the input or output functionality -> decl local bool value
            if (this.EnableSignal != null)
            {
                // The enable code runs before any input code because it creates the local enable
                // variable. generateInput needs that variable to wrap the input in a condition.
                EnableSignal.GenerateCode(funcDef.CodeBlock);
                localEnableVariable = (this.EnableSignal as TestServiceEnableSignal).LocalEnableVariable;
            }

            funcDef.CodeBlock.AddStatement(customCodeBlocks[CustomCodeSections.POST_ENABLE]);

            // WRITE_OUT emits the output export before the input read. Any other behaviour reads
            // the input first and writes the output afterwards.
            if (rteConfigTestService.Behavoir == TestPointServiceBehavoir.WRITE_OUT)
            {
                success &= generateOutput(funcDef, customCodeBlocks);
                success &= generateInput(funcDef, customCodeBlocks, localEnableVariable);
            }
            else
            {
                success &= generateInput(funcDef, customCodeBlocks, localEnableVariable);
                success &= generateOutput(funcDef, customCodeBlocks);
            }

            // write user code for bottom section after function declaration
            funcDef.CodeBlock.AddStatement(customCodeBlocks[CustomCodeSections.BOTTOM]);

            return success;
        }

        /// <summary>
        /// Emits the output export code framed by the PRE_OUTPUT and POST_OUTPUT custom blocks; signal code is
        /// produced only when at least one test point id is registered.
        /// </summary>
        public bool generateOutput(RteILFunctionDef funcDef, Dictionary<CustomCodeSections, RteILCustomCode> sections)
        {
            bool success = true;
            // user code after enable section
            funcDef.CodeBlock.AddStatement(sections[CustomCodeSections.PRE_OUTPUT]);

            // The PRE_OUTPUT and POST_OUTPUT custom blocks are still emitted when no test point
            // ids are registered; only the signal code is skipped.
            if (testPointIds != null && testPointIds.Count > 0)
            {
                foreach (ITestServiceOutputSignal entry in this.OutputSignals)
                {
                    if (entry != null)
                    {
                        success &= entry.GenerateCode(funcDef.CodeBlock);
                    }
                }
            }
            funcDef.CodeBlock.AddStatement(sections[CustomCodeSections.POST_OUTPUT]);

            return success;
        }

        /// <summary>
        /// Emits one framed block for each input signal, made of PRE_INPUT, the signal code and
        /// POST_INPUT. With several input signals the custom blocks are repeated. When an enable
        /// variable exists, each block is placed inside an if on that variable so the input is
        /// applied only while it is enabled.
        /// </summary>
        public bool generateInput(RteILFunctionDef funcDef, Dictionary<CustomCodeSections, RteILCustomCode> sections, RteILSymbolExpression localEnableVariable)
        {
            // Stays true when there are no input signals or no test point ids, because no signal
            // code runs in those cases.
            bool success = true;
            foreach (ITestServiceInputSignal entry in this.InputSignals)
            {
                if (entry != null)
                {
                    if (localEnableVariable != null)
                    {
                        //wrap input with if == true section
                        RteILIfStatement wrappingIfStmt = new RteILIfStatement(localEnableVariable);
                        funcDef.CodeBlock.AddStatement(wrappingIfStmt);
                        wrappingIfStmt.IfCodeBlock.AddStatement(sections[CustomCodeSections.PRE_INPUT]);
                        if (testPointIds != null && testPointIds.Count > 0)
                        {
                            success &= entry.GenerateCode(wrappingIfStmt.IfCodeBlock);
                        }
                        wrappingIfStmt.IfCodeBlock.AddStatement(sections[CustomCodeSections.POST_INPUT]);
                    }
                    else
                    {
                        // user code after enable section
                        funcDef.CodeBlock.AddStatement(sections[CustomCodeSections.PRE_INPUT]);
                        if (testPointIds != null && testPointIds.Count > 0)
                        {
                            success &= entry.GenerateCode(funcDef.CodeBlock);
                        }
                        funcDef.CodeBlock.AddStatement(sections[CustomCodeSections.POST_INPUT]);
                    }
                }
            }
            return success;
        }

        /// <summary>
        /// Returns exactly one entry per CustomCodeSections value. A section missing from the text,
        /// or every section when the text is null or empty, maps to null, so the callers' indexed
        /// lookups never fail on a missing key.
        /// </summary>
        private Dictionary<CustomCodeSections, RteILCustomCode> getCustomCodeSections(string customCode)
        {
            Dictionary<CustomCodeSections, RteILCustomCode> customCodeSections = new Dictionary<CustomCodeSections, RteILCustomCode>();
            foreach (CustomCodeSections val in Enum.GetValues(typeof(CustomCodeSections)))
            {
                RteILCustomCode value = null;
                if (!string.IsNullOrEmpty(customCode))
                {
                    string name = val.ToString().ToLower();
                    string findPattern = "/\\*\\s*rte_ivs_" + name + "_begin\\s*\\*/(.*)/\\*\\s*rte_ivs_" + name + "_end\\s*\\*/";
                    System.Text.RegularExpressions.Regex regEx = new System.Text.RegularExpressions.Regex(findPattern, System.Text.RegularExpressions.RegexOptions.IgnoreCase | System.Text.RegularExpressions.RegexOptions.Compiled | System.Text.RegularExpressions.RegexOptions.Singleline);
                    // This matches against the CustomCode property rather than the parameter.
                    // GenerateCode passes that same property, so both hold the same text.
                    System.Text.RegularExpressions.Match match = regEx.Match(this.CustomCode);
                    if (match.Success && match.Groups.Count == 2)
                    {
                        Encoding utf8 = Encoding.UTF8;
                        byte[] customCodeBytes = utf8.GetBytes(match.Groups[1].Value);
                        // Converting to ASCII replaces every character outside ASCII with '?', so
                        // the emitted custom code contains only ASCII.
                        byte[] converted = Encoding.Convert(Encoding.UTF8, Encoding.ASCII, customCodeBytes);
                        Encoding ascii = Encoding.ASCII;
                        string converted_str = ascii.GetString(converted);
                        value = new RteILCustomCode(converted_str);
                    }
                }
                customCodeSections.Add(val, value);
            }

            return customCodeSections;
        }

        /// <summary>
        /// Convenience overload for callers that do not need the chosen index base type.
        /// </summary>
        internal RteILScalarVarDefStatement DemandArrayIndex(RteILCodeBlock codeBlock, UInt32 arraySize)
        {
            RteBaseTypeEnum baseTypeEnum;
            return DemandArrayIndex(codeBlock, arraySize, out baseTypeEnum);
        }

        /// <summary>
        /// Create / Return the rte variable holding the test points vector element index. 
        /// Create it for the test point with the biggest test point array of the test service.
        /// </summary>
        internal RteILScalarVarDefStatement DemandArrayIndex(RteILCodeBlock codeBlock, UInt32 arraySize, out RteBaseTypeEnum baseTypeEnum)
        {
            if (arrayIndex == null)
            {
                // The index type is chosen by range for arraySize. It is initialized with a call
                // to the element-index helper, passing the test point id argument and arraySize,
                // which for 8 gives helper(tpId, 8).
                DDTypedefID arrayIndexType = RteDataTypeServer.GetUIntTypeByRange(arraySize, out baseTypeEnum);

                RteILExpression[] args = new RteILExpression[2];
                args[0] = new RteILSymbolExpression(TestServiceNames.ArgTpIdName);
                args[1] = new RteILLiteralNumber(arraySize, false, false);
                RteILFcnCallExpr fcnCall = new RteILFcnCallExpr(new RteILSymbolExpression(TestServiceNames.HelperTpElementIndexName), args);
                arrayIndex = codeBlock.DemandLocalScalarAuxVar(arrayIndexType, new RteILSimpleTypeIdent(arrayIndexType), fcnCall);
            }
            else
            {
                // Recomputes the base type for the current arraySize even though the cached
                // variable already exists. The literal compared against the index then uses a type
                // that fits this caller's size.
                RteDataTypeServer.GetUIntTypeByRange(arraySize, out baseTypeEnum);
            }

            return arrayIndex;
        }

        internal RteILIfStatement DemandArrayUpdateStart(RteILCodeBlock codeBlock, UInt32 arraySize)
        {
            RteBaseTypeEnum baseTypeEnum;
            //generate array index idx == 0
            RteILIfStatement idxResetIfStmt = null;
            // Void scaling keeps the literal a plain number with no physical conversion.
            DDScalingID voidScaling = DDScaleServer.CreateVoidScaling(RteViewToTlViewEnvironment.GlobalEnvironment.DD);
            RteILScalarVarDefStatement arrayIndex = DemandArrayIndex(codeBlock, arraySize, out baseTypeEnum);
            // Emits if (index == 0) into the block. The caller fills the returned statement's
            // IfCodeBlock with the code that should run on the first element.
            RteILOpBinaryExpr idxEqualsOPExpression = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, arrayIndex.Symbol, new RteILLiteralNumber(baseTypeEnum, voidScaling, 0d));
            idxResetIfStmt = new RteILIfStatement(idxEqualsOPExpression);
            codeBlock.AddStatement(idxResetIfStmt);

            return idxResetIfStmt;
        }

        internal RteILIfStatement DemandArrayUpdateEnd(RteILCodeBlock codeBlock, UInt32 arraySize)
        {
            RteBaseTypeEnum baseTypeEnum;
            //generate array index idx == arraySize - 1
            RteILIfStatement idxResetIfStmt = null;
            DDScalingID voidScaling = DDScaleServer.CreateVoidScaling(RteViewToTlViewEnvironment.GlobalEnvironment.DD);
            RteILScalarVarDefStatement arrayIndex = DemandArrayIndex(codeBlock, arraySize, out baseTypeEnum);
            // The last element is arraySize - 1, so an arraySize of 8 compares against 7. This is
            // unsigned arithmetic, so an arraySize of 0 wraps to 4294967295.
            RteILOpBinaryExpr idxEqualsOPExpression = new RteILOpBinaryExpr(RteILBinaryOpType.EQUAL, arrayIndex.Symbol, new RteILLiteralNumber(baseTypeEnum, voidScaling, (double)(arraySize - 1)));
            idxResetIfStmt = new RteILIfStatement(idxEqualsOPExpression);
            // The statement is added to the block before it is returned, so anything the caller
            // adds to it afterwards already sits at this position in the code.
            codeBlock.AddStatement(idxResetIfStmt);

            return idxResetIfStmt;
        }
    }
}
