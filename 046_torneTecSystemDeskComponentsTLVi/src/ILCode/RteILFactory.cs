/*
 * Static service that compiles and holds the XSLT transform used to render intermediate-language
 * XML as source text, and registers generated API functions. Boot must run first. It builds a
 * config stylesheet from the options and writes it to a temp file, then builds a main stylesheet
 * that imports that file and the root stylesheet, and compiles the result. Render, and every
 * ToCode that calls it, uses that transform; Shutdown clears it. CreateApiFcn builds a function
 * from a builder, may weave in tracing hooks and optimizes it, then adds it either as a macro or
 * as a function with a declaration.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Xml;
using System.IO;
using System.Xml.Xsl;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.Blocks;
using torneTec.SystemDesk.Components.TLView.ExportedTypes.Entities.DataDictionary.Pool;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Factories;
using torneTec.SystemDesk.Components.RteView.RteViewEntities;
using torneTec.SystemDesk.Components.TLView.Exceptions;
using torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.Server;


namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView.ILCode
{
    /// <summary>
    /// RTE Intermediate Language Code Factory.
    /// </summary>
    public class RteILFactory
    {
        #region Static Fields

        /// <summary>
        /// Shared by all renders; it is null until Boot succeeds and again after Shutdown.
        /// </summary>
        static XslCompiledTransform xslCompiledTransform;

        /// <summary>
        /// Options kept from Boot so GetPartitionLine can read LineBreakLimit; while this is null,
        /// defaults apply.
        /// </summary>
        private static Dictionary<string, string> cgOptions; 
        #endregion

        #region Public Methods

        /// <summary>
        /// Boot the RTE IL Code Factory
        /// </summary>
        /// <returns>true if the Factory has sucessfully booted</returns>
        public static bool Boot(TLViewEntry tlView, Dictionary<string, string> cgOptions)
        {
            bool success = true;
            RteILFactory.cgOptions = cgOptions;
            // The config text is stored on the entry first, because generateXslConfigFile writes
            // the temp file from that property.
            tlView.CodeLayoutConfig = generateXslConfigFileString(cgOptions);
            // These helpers throw TlViewException when a required option key is missing; the calls
            // sit outside the try, so that exception reaches the caller instead of producing a
            // false result.
            string tmpXslConfigFile = generateXslConfigFile(tlView, cgOptions);
            string mainFileString = getXslMainFile(tmpXslConfigFile, cgOptions);
            try
            {
                xslCompiledTransform = new System.Xml.Xsl.XslCompiledTransform();
                StringReader stringReader = new StringReader(mainFileString);
                XmlReader xmlReader = XmlReader.Create(stringReader);
                // XsltSettings(true, true) enables the document() function and embedded script;
                // document() is needed because the config stylesheet loads the layout file through
                // it.
                XsltSettings xsltSettings = new XsltSettings(true, true);
                // XmlUrlResolver resolves the xsl:import hrefs, which are plain file paths of the
                // temp config and the root stylesheet.
                xslCompiledTransform.Load(xmlReader, xsltSettings, new XmlUrlResolver());
                // The temp file may only be deleted once Load has read the import that points to
                // it.
                File.Delete(tmpXslConfigFile);
                stringReader.Close();
            }
            catch (Exception ex)
            {
                MessageService.Submit(new TLViewDDErrorMessage(string.Format("XML handling failed."),ex.Message));
                // Failures are reported to MessageService, and Boot returns
                // MessageService.SuccessFalse instead of throwing.
                success = MessageService.SuccessFalse;
            }
            return success;
        }
        /// <summary>
        /// Shut the RTE IL code Factory down
        /// </summary>
        /// <returns>true if the Factory has sucessfully shut down</returns>
        public static bool Shutdown()
        {
            // Shutdown only drops the static references and always reports success.
            bool success = true;
            RteILFactory.xslCompiledTransform = null;
            RteILFactory.cgOptions = null;
            return success;
        }
        /// <summary>
        /// Create an RTE API function.
        /// </summary>
        /// <param name="apiFcn">The parameters of the API function</param>
        /// <param name="fcnCode">The code of the API function</param>
        /// <returns>true if the function could be created sucessfully</returns>
        internal static bool CreateApiFcn(IRteILApiFunctionBuilder apiFcn, RteILStatement[] fcnCode)
        {
            // Defaults: no forced inlining, and hook macros are allowed.
            return CreateApiFcn(apiFcn, fcnCode, false, false);
        }
        /// <summary>
        /// Create an RTE API function.
        /// </summary>
        /// <param name="apiFcn">The parameters of the API function.</param>
        /// <param name="fcnCode">The code of the API function</param>
        /// <param name="inlineAlways">States whether the macro code statements should be added at each call cite</param>
        /// <param name="omitHookMacros">States whether the VFB tracing function hook macros should not be implemented</param>
        /// <returns>true if the function could be created sucessfully</returns>
        internal static bool CreateApiFcn(IRteILApiFunctionBuilder apiFcn, RteILStatement[] fcnCode, bool inlineAlways, bool omitHookMacros)
        {
            RteViewToTlViewEnvironment environment = RteViewToTlViewEnvironment.GlobalEnvironment;
            bool success = true;
            
            RteSwc swc = apiFcn.GetSwcComponent();
            RteModule module = apiFcn.GetModule();

            RteILSymbolExpression fcnName = new RteILSymbolExpression(apiFcn.GetApiName());
            fcnName.IsConst = apiFcn.IsFunctionSymbolConst();

            RteILTypeIdent retType = apiFcn.GetReturnType();
            RteILFormalArgument[] fcnArguments = apiFcn.GetFunctionArguments();
            DDFunctionClassID functionClassId = apiFcn.GetFunctionClass();

            RteILFunctionDef fcn = new RteILFunctionDef(retType, fcnName, fcnArguments, functionClassId);
            fcn.Description = apiFcn.GetApiComment();

            #region Embed macro body with customSectionHooks to implement VFB-Tracing feature
            // Tracing hooks are woven in only when the VfbTrace option is on and the caller did
            // not pass omitHookMacros.
            bool demandHookMacroImplementaion = CgOptions.VfbTrace && !omitHookMacros;
            if (demandHookMacroImplementaion)
            {
                // Works on a copy so the insertions below leave the caller's array unchanged.
                List<RteILStatement> fcnCodeList = new List<RteILStatement>();
                fcnCodeList.InsertRange(0, fcnCode);
                //get implementation
                RteILStatement[] customCodeBeforeStatements = VFBTracingFactory.DemandCustomCodeApiHookFunctionStart(apiFcn.GetApiName(), apiFcn.GetFunctionArguments());
                RteILStatement[] customCodeAfterStatements = VFBTracingFactory.DemandCustomCodeApiHookFunctionReturn(apiFcn.GetApiName(), apiFcn.GetFunctionArguments());
                
                //implement hook code
                //hook macro code after variable definition
                bool includedHookAfterVariableDef = false;
                // Scans backwards for the last variable definition and puts the start hooks right
                // after it in array order. For example, with d0, d1, s and hooks h1, h2, h2 goes
                // in at index 2 and then h1 at index 2, giving d0, d1, h1, h2, s.
                for (int i = fcnCodeList.Count - 1; i >= 0; i--)
                {
                    if (fcnCodeList[i] is RteILVarDefStatement)
                    {
                        for (int z = customCodeBeforeStatements.Length - 1;z>=0;z--)
                        {
                            // Only the first hook inserted, the last in the array, can take the
                            // Add branch. After that the list has grown, so the rest go through
                            // Insert at i+1, which still gives array order.
                            if((i+1)>=fcnCodeList.Count)
                            {
                                fcnCodeList.Add(customCodeBeforeStatements[z]);
                                includedHookAfterVariableDef = true;
                            }
                            else
                            {
                                fcnCodeList.Insert(i + 1, customCodeBeforeStatements[z]);
                                includedHookAfterVariableDef = true;
                            }
                        }
                        // Only the last variable definition is used as the anchor.
                        break;
                    }
                }
                // Without any variable definition, the start hooks are placed at the front of the
                // list.
                if (!includedHookAfterVariableDef)
                {
                    int ctr = 0;
                    foreach (RteILStatement hookStmt in customCodeBeforeStatements)
                    {
                        if (fcnCodeList.Count > 0)
                        {
                            fcnCodeList.Insert(ctr++, hookStmt);
                        }
                        else
                        {
                            fcnCodeList.Add(hookStmt);
                        }
                    }
                }

                // hook macro before returning an expression
                bool returnTransferFound = false;
                // Only the first command line whose expression is a return gets the return hooks,
                // placed before it. The i++ moves the insertion point each time: hooks r1, r2
                // before a return at index 3 give r1 at 3, r2 at 4 and the return at 5.
                for (int i = 0; i < fcnCodeList.Count; i++)
                {
                    if (fcnCodeList[i] is RteILCmdLineExpression && ((RteILCmdLineExpression)fcnCodeList[i]).Expression is RteILReturnExpression)
                    {
                        returnTransferFound = true;
                        foreach (RteILStatement hookReturnStmt in customCodeAfterStatements)
                        {
                            fcnCodeList.Insert(i++,hookReturnStmt);
                        }
                        break;
                    }
                }
                // With no return statement, the return hooks are appended at the end.
                if (!returnTransferFound)
                {
                    fcnCodeList.AddRange(customCodeAfterStatements);
                }
                fcn.CodeBlock.AddStatement(fcnCodeList.ToArray());
                // In the traced path, each scalar variable definition in the block registers one
                // more use on its symbol.
                foreach (RteILStatement stmt in fcn.CodeBlock.Statements)
                {
                    if (stmt is RteILScalarVarDefStatement)
                    {
                        ((stmt as RteILScalarVarDefStatement).Symbol).AddUse();
                    }
                }
            }
            else 
            {
                fcn.CodeBlock.AddStatement(fcnCode);
            }
            #endregion
            
            // Optimization runs on the block in both paths, before any server sees the function.
            RteILOptimization.Optimize(fcn.CodeBlock);

            RtePort[] ports = apiFcn.GetPorts();

            bool apiOptimizationAllowed = apiFcn.FunctionOptimizationAllowed;
            bool alwaysInlineSwcInternalCode = false;

            bool swcFrameworkApiFunction = false;

            bool instanceDependentApiFunction = false;

            // InstanceServer sets three flags through out parameters. A framework function that is
            // not always inlined stops here, and no definition or declaration is added to the
            // module.
            success &= InstanceServer.RegisterApiFunction(apiFcn, fcn, out alwaysInlineSwcInternalCode, out swcFrameworkApiFunction, out instanceDependentApiFunction);
            if (swcFrameworkApiFunction && !alwaysInlineSwcInternalCode)
            {
                return success;
            }

            // apply swcInternal inline option
            alwaysInlineSwcInternalCode |= !apiOptimizationAllowed;
            success &= IndirectPortApiServer.RegisterApiFunction(apiFcn, fcn, ref alwaysInlineSwcInternalCode, instanceDependentApiFunction);


            bool apiFcnExpanded = false;
            // optimize by transforming call to inline function
            if (!alwaysInlineSwcInternalCode &&
                    environment.RTEView.Ecu.SoftwareComponents.Contains(swc))
            {
                // Turning the function into a macro needs the SWC to belong to the ECU, and then
                // either inlineAlways or all of the following: source code available, no ports or
                // a first port without EnableTakeAddress, and function elimination enabled. A
                // non-null ports array must have at least one element.
                if (inlineAlways ||
                    ((swc != null) && swc.SwcSourceCodeAvailable &&
                            ((ports == null) ||
                                    ((ports != null) && (!ports[0].EnableTakeAddress))) &&
                            (CgOptions.EnableFunctionEliminationOptimzation)))
                {
                    RteILMacroDef transformedFcn = RteILOptimization.TransformFcnDefToMacro(fcn);

                    // TransformFcnDefToMacro may return null; in that case the function is emitted
                    // as a normal definition below.
                    if (transformedFcn != null)
                    {
                        transformedFcn.ShowFunctionHeaderComment = true;
                        transformedFcn.Symbol.Name = ApiMappingServer.GetSwcFreeName(module, transformedFcn.Symbol.Name);
                        // For a multiply instantiable SWC the macro is registered with
                        // InstanceServer; otherwise it goes into the module's param macro header.
                        if (swc.SupportsMultipleInstantiation)
                        {
                            InstanceServer.AddMacroDefinition(swc, transformedFcn);
                        }
                        else
                        {
                            module.AddParamMacroHeader(transformedFcn);
                        }
                        apiFcnExpanded = true;
                    }
                }
            }
            // Not turned into a macro: the module gets the function definition and a matching
            // declaration.
            if (apiFcnExpanded == false)
            {
                module.AddFunctionDefinition(functionClassId, fcn);

                RteILFunctionDec fcnDec = null;
                // Declarations whose names start with "Rte_Port" are wrapped in "#ifndef RTE_C"
                // and "#endif"; the constructor takes the footer before the header.
                if(fcn.FunctionSymbol.Name.StartsWith("Rte_Port"))
                {
                    String secHeader= "#ifndef RTE_C";
                    String secFooter = "#endif";
                    fcnDec = new RteILFunctionDec(fcn, secFooter, secHeader);

                }else{
                    fcnDec = new RteILFunctionDec(fcn, "", "");
                }

                RteHeaderFile declarationHeader = apiFcn.GetDeclarationHeader();
                // If a declaration header is given, the prototype goes into its
                // FCN_PROTOTYPES_POST section and the module includes that header; otherwise the
                // module places the declaration itself.
                if (declarationHeader != null)
                {
                    declarationHeader.AddCustomCode(CustomCodeSectionEnum.FCN_PROTOTYPES_POST, fcnDec);
                    module.AddIncludeHeader(new RteILIncludeDirec(declarationHeader.FileName, false));
                }
                else
                {
                    module.AddFunctionDeclarationHeader(functionClassId, fcnDec, false);
                }
                if (apiFcn.CreateApiMapping)
                {
                    ApiMappingServer.RegisterApiFcn(module, fcnDec);
                }
            }
            return success;
        }
        /// <summary>
        /// Translates an array of RteILStatements to code
        /// </summary>
        /// <param name="statements">Statements to translate</param>
        /// <returns>Translated code</returns>
        public static string ToCode(RteILStatement[] statements)
        {
            // Concatenates each statement's rendered code in order; an empty array gives "".
            string retVal = "";
            foreach (RteILStatement stmt in statements)
            {
                retVal += stmt.ToCode();
            }
            return retVal;
        }
        #endregion

        private static string generateXslConfigFileString(Dictionary<string, string> cgOptions)
        {
            string codeLayoutConfigPath = "";
            // The ConfigXML option is required; if it is missing, an error is reported and
            // TlViewException is thrown.
            if (!cgOptions.TryGetValue("ConfigXML", out codeLayoutConfigPath))
            {
                MessageService.Submit(new TLViewDDErrorMessage(string.Format("XML handling failed."), ""));
                throw new TlViewException();
            }

            // The layout file must exist, because the generated stylesheet loads it through
            // document().
            if (!File.Exists(codeLayoutConfigPath))
            {
                MessageService.Submit(new FileNotFoundErrMessage(codeLayoutConfigPath));
                throw new TlViewException();
            }
            StringWriter str = null;
            string line = null;
            str = new StringWriter();

            str.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            str.WriteLine("<!--");
            str.WriteLine("This file is automatically generated. Any manual changes will be lost.");
            str.WriteLine("-->");
            // The config stylesheet defines two variables: configFileRoot, read from the layout
            // file, and useCompilerAb, set from the compiler abstraction option.
            str.WriteLine("<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:TL=\"http://www.tornetec.de/TargetLink\" exclude-result-prefixes=\"TL\">");
            line = "   <xsl:variable name=\"configFileRoot\" select=\"document('" + codeLayoutConfigPath + "')/TL:stylesheet-config\"/>";
            str.WriteLine(line);
            str.WriteLine("<!--");
            str.WriteLine(" Use Compiler Abstraction ");
            str.WriteLine(" -->");
            // bool.ToString gives "True" or "False"; lower-casing it and adding "()" yields the
            // XPath call true() or false().
            str.WriteLine("\t<xsl:variable name=\"useCompilerAb\" select=\"" + CgOptions.RteCompilerAbstractionEnabled.ToString().ToLower() + "()\"/>");
            str.WriteLine("</xsl:stylesheet>");

            // Closing a StringWriter keeps its buffer, so ToString still returns the full text.
            str.Close();

            return str.ToString();
        }

        private static string generateXslConfigFile(TLViewEntry tlView, Dictionary<string, string> cgOptions)
        {
            string fileName = "";
            StreamWriter streamWriter = null;

            // GetTempFileName creates an empty file with a unique name. It is then overwritten
            // with the config text in UTF-8, and Boot deletes it after loading.
            fileName = Path.GetTempFileName();
            streamWriter = new StreamWriter(fileName, false, Encoding.GetEncoding("UTF-8"));
            streamWriter.Write(tlView.CodeLayoutConfig);
            streamWriter.Close();
            return fileName;
        }

        /// <summary>
        /// Generate a string that is as long as the CG partion line demands us to.
        /// </summary>
        /// <param name="begin"></param>
        /// <param name="breakCharacter"></param>
        /// <param name="end"></param>
        /// <returns></returns>
        public static string GetPartitionLine(string begin, char breakCharacter, string end)
        {
            // The default width is 100 columns; it is replaced only by a LineBreakLimit option
            // that parses as an integer.
            int LINEBREAK_COL = 100;
            if (cgOptions != null && cgOptions.ContainsKey("LineBreakLimit"))
            {
                int lineMaxLength = 100;
                // An unparsable value keeps 100, because the assignment happens only when TryParse
                // succeeds.
                if (Int32.TryParse(cgOptions["LineBreakLimit"], out lineMaxLength))
                {
                    LINEBREAK_COL = lineMaxLength;
                }
            }

            if (!String.IsNullOrEmpty(begin))
            {
                LINEBREAK_COL -= begin.Length;
            }

            if (!String.IsNullOrEmpty(end))
            {
                LINEBREAK_COL -= end.Length;
            }
            char[] brklne = new char[LINEBREAK_COL];
            for (int i = 0; i < LINEBREAK_COL; i++)
            {
                brklne[i] = breakCharacter;
            }
            return begin + new string(brklne) + end;
        }
        private static string getXslMainFile(string tmpXslConfigFile, Dictionary<string, string> cgOptions)
        {
             string mainStylesheetFile = "";
            // The RootStyleSheet option is required, in the same way as ConfigXML.
            if (!cgOptions.TryGetValue("RootStyleSheet", out mainStylesheetFile))
            {
                MessageService.Submit(new TLViewDDErrorMessage(string.Format("XML handling failed."), ""));
                throw new TlViewException();
            }
            var str = new StringWriter();
            
            String line = null;

            ushort errorCode = 0;
            str.WriteLine("<?xml version=\"1.0\" encoding=\"UTF-8\"?>");
            str.WriteLine("<!--");
            str.WriteLine("This file is automatically generated. Any manual changes will be lost.");
            str.WriteLine("-->");
            str.WriteLine("<xsl:stylesheet version=\"1.0\" xmlns:xsl=\"http://www.w3.org/1999/XSL/Transform\" xmlns:TL=\"http://www.tornetec.de/TargetLink\" exclude-result-prefixes=\"TL\">");
            // Import order sets precedence: the root stylesheet is imported later, so its
            // top-level definitions override same-named ones from the config stylesheet.
            line = "   <xsl:import href=\"" + tmpXslConfigFile + "\"/>";
            str.WriteLine(line);
            line = "   <xsl:import href=\"" + mainStylesheetFile + "\"/>";
            str.WriteLine(line);

            #region Read out default Character set from /Config/CodingSettings/GeneralCharacterSet
            dsdddotnetapi.DSCDDConfig cddconfig = new dsdddotnetapi.DSCDDConfig("/Config", ref errorCode);
            String charSetStr = "LocalDefault";
            errorCode = cddconfig.GetGeneralCharacterSet(ref charSetStr);
            // "LocalDefault" and "ISO8859-1" both become the encoding name "ISO-8859-1"; any other
            // value is used as it is.
            switch (charSetStr)
            {
                case "LocalDefault":
                case "ISO8859-1":
                    charSetStr = "ISO-8859-1";
                    break;
            }
            #endregion

            // Text output method, so the transform produces plain source text rather than XML.
            line = "   <xsl:output method=\"text\" encoding=\"" + charSetStr + "\"/>";
            str.WriteLine(line);

            str.WriteLine("</xsl:stylesheet>");
            return str.ToString();
        }

        /// <summary>
        /// Serializes the document to a string, reparses it and transforms it into a StringWriter.
        /// Any failure, including a transform that is still null before Boot, is reported and
        /// rethrown as TlViewException.
        /// </summary>
        public static string Render(XmlDocument xmlToRender)
        {
            try
            {
                var stringWriter = new StringWriter();
                var xmlStringReader = new StringReader(xmlToRender.InnerXml);
                var xmlReader = XmlReader.Create(xmlStringReader);
                xslCompiledTransform.Transform(xmlReader, null, stringWriter);
                return stringWriter.ToString();
            }
            catch (Exception ex)
            {
                MessageService.Submit(new TLViewDDErrorMessage(string.Format("XML handling failed."), ex.Message));
                throw new TlViewException();
            }
        }
    }
}
