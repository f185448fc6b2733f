/*
 * Holds the option values for RTE-to-TL code generation in static state and hands them out as
 * typed values. Boot stores a string option dictionary and an RteViewRoot, the properties read
 * from them, and Shutdown clears both. Each property falls back to a fixed default when its option
 * is missing. Several properties prefer the RteGeneration settings of the global environment's
 * rteConfig when one exists, and the license-dependent ones check the view's FullLicenseAvailable
 * attribute. Validated numeric options submit a warning and return their default when a value is
 * out of range, and CreateTlCodeOptions builds the flat name/value dictionary for the TL generator
 * from fixed values, these properties and raw options.
 */
using System;
using System.Collections.Generic;
using torneTec;
using torneTec.SystemDesk.Components.RteView; 
using torneTec.SystemDesk.Components.RteView.RteViewEntities; 
using Messages = torneTec.SystemDesk.Components.TLView.ExportedTypes.Messages;

namespace torneTec.SystemDesk.Components.TLView.Internal.RteViewToTlView
{
    public class CgOptions
    {
        /// <summary>
        /// Option name to string value. Boot always sets it, to an empty dictionary when given
        /// null, and Shutdown sets it back to null. Keys are matched by whatever comparer the
        /// dictionary passed to Boot uses.
        /// </summary>
        private static IDictionary<string, string> codeOptions;

        /// <summary>
        /// View root given to Boot. MeasurementSupport, CalibrationSupport, the license checks and
        /// CreateTlCodeOptions read it without a null check, so they need a non-null root.
        /// </summary>
        private static RteViewRoot rteView;

        /// <summary>
        /// Resolved on every access, so it reflects whichever global environment is current at call
        /// time. Several properties test it for null and then fall back to the option dictionary.
        /// </summary>
        private static RteViewToTlViewEnvironment env
        {
            get
            {
                return RteViewToTlViewEnvironment.GlobalEnvironment;
            }
        }

        /// <summary>
        /// Once-per-Boot flags. After the first missing-license warning is submitted, later reads
        /// return false silently until Boot resets the flag.
        /// </summary>
        private static bool infoMsgFullLicenseNotAvailableThrown = false;
        private static bool infoMsgFullLicenseMemMapNotAvailableThrown = false;


        /// <summary>
        /// A null dictionary is replaced by an empty one so the helpers that call ContainsKey
        /// without a null check keep working. Resetting the flags lets each new run report the
        /// license warnings again. The view root is stored as given, and the result is always true.
        /// </summary>
        public static bool Boot(IDictionary<string, string> codeOptions, RteViewRoot rteViewRoot)
        {
            bool succeeded = true;

            if (codeOptions != null)
                CgOptions.codeOptions = codeOptions;
            else
                CgOptions.codeOptions = new Dictionary<string, string>(0);

            infoMsgFullLicenseNotAvailableThrown = false;
            infoMsgFullLicenseMemMapNotAvailableThrown = false;

            rteView = rteViewRoot;
            return succeeded;
        }

        /// <summary>
        /// After this, getBool, getInt, getString and getEnum return their defaults, while
        /// getRteCodeOpt, getRteCodeOptBool and every property that reads rteView throw
        /// NullReferenceException.
        /// </summary>
        public static bool Shutdown()
        {
            bool succeeded = true;
            codeOptions = null;
            rteView = null;
            return succeeded;
        }

        public static bool EnableFunctionEliminationOptimzation
        {
            get
            {
                // Licensed means the FullLicenseAvailable attribute is absent or exactly "True"
                // (an ordinal, case-sensitive compare). Only then does the RteFunctionOptimization
                // option, default false, decide the result.
                if (!rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") ||
                    (rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") &&
                        rteView.CustomAttributes["FullLicenseAvailable"] == "True"))
                {
                    return getBool("RteFunctionOptimization", false);
                }
                else
                {
                    // Attribute present with any other value, such as "False": the warning is
                    // submitted only when the option was requested and has not yet been reported
                    // since Boot, and the result is false whatever the option says.
                    if (!infoMsgFullLicenseNotAvailableThrown && getBool("RteFunctionOptimization", false))
                    {
                        if (!rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") || //License-Info only available with Full License
                            rteView.CustomAttributes["FullLicenseAvailable"] != "True")
                        {
                            infoMsgFullLicenseNotAvailableThrown = true;
                            Messages.MessageService.Submit(new Messages.FunctionOptimizationDisabledMissingLicenseWarnMessage());
                        }
                    }
                    return false;
                }
            }
        }


        public static bool MeasurementSupport
        {
            get
            {
                return (rteView.MeasurementSupportEnabled);
            }
        }

        public static GenerationModes GenerationMode
        {
            get
            {
                GenerationModes mode = GenerationModes.COMPATIBILITY_MODE;

                // The option text, default VENDOR_MODE, goes to Enum.Parse, which matches member
                // names case-sensitively and also accepts a numeric string as the underlying
                // value. Any other text throws ArgumentException out of this getter.
                mode = (GenerationModes)Enum.Parse(typeof(GenerationModes), getEnum("RteGenerationMode", "VENDOR_MODE"));
                
                return mode;
            }
        }

        public static SimulationLogging SimulationLoggingMode
        {
            get
            {
                SimulationLogging mode = SimulationLogging.NONE;
                mode = (SimulationLogging)Enum.Parse(typeof(SimulationLogging), getEnum("RteSimulationLogging", "NONE"));
                return mode;
            }
        }

        public static RteCalibrationSupportKind CalibrationSupport
        {
            get
            {
                return rteView.CalibrationSupport;
            }
        }

        public static bool GeneratePlatformTypes
        {
            get
            {
                // Without an rteConfig the result is always true, and no option is consulted for
                // this setting.
                if (env == null || env.rteConfig == null)
                {
                    return true;
                }
                return env.rteConfig.RteGeneration.RteGeneratePlatformTypes;
            }
        }

        public static bool RteGenerateSwcTemplateFiles
        {
            get
            {
                // Only the default differs. An unset option gives true without an rteConfig and
                // false with one, and an explicit option value wins in both cases.
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteGenerateSwcTemplateFiles", true);
                }
                return getBool("RteGenerateSwcTemplateFiles", false);
            }
        }

        public static bool RteTlStubGenerationMode
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteTlStubGenerationMode", false);
                }
                return getBool("RteTlStubGenerationMode", false);
            }
        }

        public static bool RteTestPointGenerationEnabled
        {
            get
            {
                return getBool("RteTestServicesEnabled", false);
            }
        }

        public static bool RteCalprmIndexed
        {
            get
            {
                return getBool("RteCalprmIndexed", false);
            }
        }

        public static bool RteWriteCalprmEnabled
        {
            get
            {
                // Depends on the AUTOSAR version string. With the default "3.2.1" the option
                // decides, but any version starting with "4.", such as "4.0.3", gives false even
                // when RteWriteCalprmEnabled is "true".
                return (!RteAutosarVersion.StartsWith("4.")) && getBool("RteWriteCalprmEnabled", false);
            }
        }

        public static bool RteGenerateAllTasks
        {
            get
            {
                // Defaults to true, so the result is false only when the option is present with a
                // value other than "true" in some letter case.
                return getBool("RteGenerateAllTasks", true);
            }
        }

        public static bool RteGenerateScheduleManagerEnabled
        {
            get
            {
                return getBool("RteGenerateScheduleManagerEnabled", false);
            }
        }

        public static bool RteUseConstPointerForInArguments
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteUseConstPointerForInArguments", true);
                }
                return getBool("RteUseConstPointerForInArguments", true);
            }
        }

        public static string RteAutosarVersion
        {
            get
            {
                return getString("RteAutosarVersion", "3.2.1");
            }
        }

        public static bool RteGenerateXmlFiles
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteGenerateXmlFiles", false);
                }
                return getBool("RteGenerateXmlFiles", false);
            }
        }

        public static bool RteAccessExplicitIrvViaInstanceStruct
        {
            get
            {
                return getBool("RteAccessExplicitIrvViaInstanceStruct", false);
            }
        }

        public static bool RteAccessPortApiFunctionsViaInstanceStruct
        {
            get
            {
                return getBool("RteAccessPortApiFunctionsViaInstanceStruct", false);
            }
        }

        public static bool RteAccessPerInstanceCalPrmsViaInstanceStruct
        {
            get
            {
                return getBool("RteAccessPerInstanceCalPrmsViaInstanceStruct", false);
            }
        }

        public static bool RteAccessSharedCalPrmsViaInstanceStruct
        {
            get
            {
                return getBool("RteAccessSharedCalPrmsViaInstanceStruct", false);
            }
        }

        public static bool RteAccessExclusiveAreasViaInstanceStruct
        {
            get
            {
                return getBool("RteAccessExclusiveAreasViaInstanceStruct", false);
            }
        }

        public static bool UsePtr2ArrayBaseTypeForArguments
        {
            get
            {
                // With an rteConfig, the RteGeneration setting is used and the option dictionary
                // is ignored; without one, the option decides, default true.
                // UsePtr2ArrayBaseTypeForReturnValues, GenerateStdTypes,
                // RteTreatUnconnectedPortsAsWarning and EfficientVectorHandling follow the same
                // pattern.
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteUsePtr2ArrayBaseTypeForArgs", true);
                }
                return env.rteConfig.RteGeneration.RteUsePtr2ArrayBaseTypeForArgs;
            }
        }

        public static bool UsePtr2ArrayBaseTypeForReturnValues
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteUsePtr2ArrayBaseTypeForRetVal", true);
                }
                return env.rteConfig.RteGeneration.RteUsePtr2ArrayBaseTypeForRetVal;
            }
        }

        public static bool GenerateStdTypes
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteGenerateStdTypes", true);
                }
                return env.rteConfig.RteGeneration.RteGenerateStdTypes;
            }
        }

        public static bool RteImmediateBufferUpdate
        {
            get
            {
                // Stub generation mode only changes the default. When unset, the result is true in
                // stub mode and false otherwise, and an explicit option value is honored in both
                // modes.
                if (RteTlStubGenerationMode)
                {
                    return getBool("RteImmediateBufferUpdate", true); // Only supported in stub generation mode!!!
                }
                return getBool("RteImmediateBufferUpdate", false); // Only supported in stub generation mode!!!
            }
        }

        public static bool RteTreatUnconnectedPortsAsWarning
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    // The option key comes from Properties.RteOptions rather than a literal.
                    // CalprmConnector uses the same key to link its unconnected-port error to this
                    // setting.
                    return getBool(torneTec.SystemDesk.Components.TLView.Properties.RteOptions.RteTreatUnconnectedPortAsWarning, true);
                }
                return env.rteConfig.RteGeneration.RteTreatUnconnectedPortAsWarning;
            }
        }

        public static bool UseGlobalBitfields
        {
            get
            {
                return getBool("UseGlobalBitfields", false);
            }
        }

        public static string InstanceParameterName
        {
            get
            {
                return getString("RteInstanceParameterName", "Rte_Self");
            }
        }

        public static bool UseComConfigFunctionNames
        {
            get
            {
                return getBool("UseComConfigFunctionNames", true);
            }
        }

        public static int LoopUnrollThreshold
        {
            get
            {
                // validate
                string behaviourValue = getString("RteLoopUnrollThreshold", "5");
                int n = 5;
                // The accepted range is 1 to Int32.MaxValue - 1. For example, "12" returns 12,
                // while "0", "-3" or "abc" submit a PropertyValueIgnored warning and return 5. The
                // warning is submitted again on every read that sees an invalid value.
                if (Int32.TryParse(behaviourValue, out n) && (n >= 1) && (n < Int32.MaxValue))
                {
                    return n;
                }
                Messages.MessageService.Submit(new Messages.PropertyValueIgnoredWarnMessage("RteLoopUnrollThreshold"));
                return 5;
            }
        }

        public static bool EfficientVectorHandling
        {
            get
            {
                if (env == null || env.rteConfig == null)
                {
                    return getBool("RteEfficientVectorHandling", true);
                }
                return env.rteConfig.RteGeneration.RteEfficientVectorHandling;
            }
        }

        public static int LineBreakLimit
        {
            get
            {
                // This reads only the rteConfig value, never the option dictionary. With no
                // rteConfig, or with an unset value, the result is 100 and no warning is given.
                if (env == null || env.rteConfig == null)
                {
                    return 100;
                }
                long? breakLimit = env.rteConfig.RteGeneration.RteLineBreakLimit;
                if (!breakLimit.HasValue)
                {
                    return 100;
                }
                // validate
                if (breakLimit.Value >= 80 && breakLimit.Value < 512)
                {
                    return (int)breakLimit.Value;
                }
                Messages.MessageService.Submit(new Messages.PropertyValueIgnoredWarnMessage("RteLineBreakLimit"));
                return 100;
            }
        }

        public static bool DebugInfo
        {
            get
            {
                return getBool("DebugInfo", false);
            }
        }

        public static bool VfbTrace
        {
            get
            {
                // Read as an integer. "2" enables tracing, while "0", a negative number, an absent
                // option or a non-numeric value (its parse failure is caught in getInt) give
                // false.
                return getInt("RteVfbTrace", 0) > 0;
            }
        }

        public static bool RteMemoryMappingEnabled
        {
            get
            {
                bool memmap = getBool("RteMemoryMappingEnabled", false);
                // Same license rule as function optimization, except that stub generation mode
                // also lets the option through. Only an attribute present with a value other than
                // "True", outside stub mode, forces false.
                if (RteTlStubGenerationMode || //stub mode no license needed
                    (!rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") || //old RTE versions don't have license options
                    (rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") &&
                     rteView.CustomAttributes["FullLicenseAvailable"] == "True")))
                { //License-Info only available with Full License
                    return memmap;
                }
                else
                {
                    // The warning is submitted at most once per Boot, and only when the option was
                    // actually requested.
                    if (memmap && !infoMsgFullLicenseMemMapNotAvailableThrown)
                    {
                        Messages.MessageService.Submit(new Messages.MemoryMappingDisabledMissingLicenseWarnMessage());
                        infoMsgFullLicenseMemMapNotAvailableThrown = true;
                    }
                    return false;
                }
            }
        }

        public static bool RteCompilerAbstractionEnabled
        {
            get
            {
                // Same license rule, warning message and once-per-Boot flag as
                // RteMemoryMappingEnabled, applied to the RteCompilerAbstractionEnabled option.
                bool compAbstr = getBool("RteCompilerAbstractionEnabled", false);
                if (RteTlStubGenerationMode || //stub mode no license needed
                    (!rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") || //old RTE versions don't have license options
                    (rteView.CustomAttributes.ContainsKey("FullLicenseAvailable") &&
                     rteView.CustomAttributes["FullLicenseAvailable"] == "True")))
                { //License-Info only available with Full License
                    return compAbstr;
                }
                else
                {
                    if (compAbstr && !infoMsgFullLicenseMemMapNotAvailableThrown)
                    {
                        Messages.MessageService.Submit(new Messages.MemoryMappingDisabledMissingLicenseWarnMessage());
                        infoMsgFullLicenseMemMapNotAvailableThrown = true;
                    }
                    return false;
                }
            }
        }

        public static string InliningThreshold
        {
            get
            {
                // validate
                string behaviourValue = getString("RteInliningThreshold", "10000000");
                int n = 0;
                // Non-negative integers are normalized by the int round trip, so "+0042" or " 42 "
                // becomes "42". A negative, non-numeric or overflowing value submits a warning and
                // yields the default string.
                if (Int32.TryParse(behaviourValue, out n) && n >= 0)
                {
                    return n.ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                Messages.MessageService.Submit(new Messages.PropertyValueIgnoredWarnMessage("RteInliningThreshold"));
                return "10000000";
            }
        }

        public static string OSHeaderFileName
        {
            get
            {
                return getString("OSHeaderFileName", "Os");
            }
        }

        public static string CharacterSet
        {
            get
            {
                return getString("CharacterSet", "ISO8859-1");
            }
        }

        public static bool EmitITCInfo
        {
            get
            {
                return getBool("EmitITCInfo", false);
            }
        }

        public static string StyleDefinitionFile
        {
            get
            {
                // CodeGeneratorRoot is combined with a backslash, so the default path follows
                // Windows conventions. The folder is Config, as the C code controller names it.
                return getString("StyleDefinitionFile", env.CodeGeneratorRoot + @"\Config\cconfig.xml");
            }
        }

        /// <summary>
        /// Builds a new dictionary on each call. Dictionary.Add throws ArgumentException on a
        /// repeated key, so each option name may be added only once. Most entries are fixed text.
        /// Others come from boolean options mapped to on/off, from validated properties, or from
        /// env and rteView, so Boot must have run with a view before this is called.
        /// </summary>
        public static Dictionary<string, string> CreateTlCodeOptions(bool enableMultirate)
        {
            Dictionary<string, string> tlCodeOptions = new Dictionary<string, string>();

            // RTE Code Generator stuff 
            tlCodeOptions.Add("DisableIntertaskCommunication", "on");
            tlCodeOptions.Add("Logging", "CleanCode");
            tlCodeOptions.Add("OutputName", "");
            // When the option is absent, the given on/off default is used. When present, "true" in
            // any letter case becomes "on" and anything else "off", so RteDecimalConstants =
            // "False" gives "off".
            tlCodeOptions.Add("DecimalConstants", getRteCodeOptBool("RteDecimalConstants", "on"));
            tlCodeOptions.Add("ConstantSuffix", getRteCodeOptBool("ConstantSuffix", "off"));
            tlCodeOptions.Add("EnableSections", "on");
            tlCodeOptions.Add("OptimizationLevel", "2");
            tlCodeOptions.Add("TlSystemID", "a");
            tlCodeOptions.Add("ScreenInfo", "on");
            tlCodeOptions.Add("TargetName", "Generic");
            tlCodeOptions.Add("Compiler", "");
            tlCodeOptions.Add("SeparateSearchFunction", "off");
            tlCodeOptions.Add("EnableAssembler", "off");
            tlCodeOptions.Add("StateflowUseBitfields", "off");
            tlCodeOptions.Add("UseGlobalBitFields", @"off");
            tlCodeOptions.Add("LimitVariableNameLength", "off");
            tlCodeOptions.Add("OptimizedBoolType", "off");
            tlCodeOptions.Add("ShareFunctionsBetweenTLSubs", "off");
            tlCodeOptions.Add("OmitZeroInitializationsInRestartFunction", "off");
            // These entries come from the option dictionary as raw strings. They are not taken
            // from the LineBreakLimit and LoopUnrollThreshold properties, so those range checks do
            // not apply to them.
            tlCodeOptions.Add("LineBreakLimit", getRteCodeOpt("RteLineBreakLimit", "100"));
            tlCodeOptions.Add("StateActivityEncodingLimit", "5");
            tlCodeOptions.Add("Generate64BitFunctions", "on");
            tlCodeOptions.Add("CodeCoverageLevel", "0");
            tlCodeOptions.Add("InliningThreshold", InliningThreshold);
            // Spaces are encoded as %20 and a trailing backslash is added, so a root ending in
            // "Code Gen\Schemas" yields "Code%20Gen\Schemas\".
            tlCodeOptions.Add("XMLSchemaPath", CodeGenSchemaPath.Replace(" ", "%20") + @"\");
            tlCodeOptions.Add("RootStyleSheet", CodeGenStylesheetPath + @"\TL_CSourceCodeSS.xsl");
            tlCodeOptions.Add("TargetDir", rteView.TargetConfigurationFile);
            tlCodeOptions.Add("ConfigXML", StyleDefinitionFile);

            tlCodeOptions.Add("ExtendedVariableSharing", "on");
            tlCodeOptions.Add("KeepSaturationStatements", "off");
            tlCodeOptions.Add("CurrentRtos", @"generic OSEK");
            if (enableMultirate)
            {
                tlCodeOptions.Add("EnableMultirate", "on");
            }
            else
            {
                tlCodeOptions.Add("EnableMultirate", "off");
            }
            tlCodeOptions.Add("Autopriority", "off");
            tlCodeOptions.Add("AutoInitAlarm", "off");
            tlCodeOptions.Add("AlarmInitWithRestart", "off");
            tlCodeOptions.Add("UseStartupHook", "off");
            tlCodeOptions.Add("UseShutDownHook", "off");
            tlCodeOptions.Add("UsePreTaskHook", "off");
            tlCodeOptions.Add("UsePostTaskHook", "off");
            tlCodeOptions.Add("UseErrorHook", "off");
            tlCodeOptions.Add("AlarmActivationKind", "1");
            tlCodeOptions.Add("AlarmStartOffset", "0");
            tlCodeOptions.Add("CharacterSet", CharacterSet);
            tlCodeOptions.Add("EnablePrototyping", "off");
            tlCodeOptions.Add("CreateStartupFunctions", "off");
            tlCodeOptions.Add("AddChecksum", "off");
            tlCodeOptions.Add("ModelChecksum", "");
            tlCodeOptions.Add("LastModelSaveDate", "");
            tlCodeOptions.Add("ModelIsDirty", "off");
            tlCodeOptions.Add("MLVersion", "");
            tlCodeOptions.Add("SLVersion", "");
            tlCodeOptions.Add("SFVersion", "");
            // These read env, rteView and rteView.Ecu directly, so all three must be non-null.
            tlCodeOptions.Add("SDVersion", env.ApplicationBuildVersion);
            tlCodeOptions.Add("SDSystem", rteView.SystemName);
            tlCodeOptions.Add("SDEcu", rteView.Ecu.Name);
            tlCodeOptions.Add("SDConfiguration", rteView.EcuConfigurationName);
            tlCodeOptions.Add("TLSimDir", "");
            tlCodeOptions.Add("ModelFilePath", "");
            tlCodeOptions.Add("GenerateXMLFile", getRteCodeOptBool("RteGenerateXMLFile", "on"));
            tlCodeOptions.Add("CompactXMLExpressions", "on");
            tlCodeOptions.Add("WorkingDirectory", "");
            tlCodeOptions.Add("EnableExternFunctionMerge", "on");
            tlCodeOptions.Add("TlVerbose", "64");
            tlCodeOptions.Add("OptimizationIterationThreshold", "10");
            tlCodeOptions.Add("GlobalOptimizationIterationThreshold", "10");
            tlCodeOptions.Add("SwitchOffDDOut", "off");
            tlCodeOptions.Add("EfficientVectorHandling", getRteCodeOptBool("RteEfficientVectorHandling", "on"));
            tlCodeOptions.Add("LoopUnrollThreshold", getRteCodeOpt("RteLoopUnrollThreshold", "5"));
            return tlCodeOptions;
        }

        public static bool CodeComment
        {
            get
            {
                return true; // there was no option; comment must be emitted
            }
        }

        public static string CodeGenSchemaPath
        {
            get
            {
                // Prefers a Schemas folder under the code generator root when it exists; otherwise
                // the Schema path is returned as built.
                if (System.IO.Directory.Exists(env.CodeGeneratorRoot + @"\Schemas"))
                {
                    return env.CodeGeneratorRoot + @"\Schemas";
                }
                return env.CodeGeneratorRoot + @"\Schema";
            }
        }

        /// <summary>
        /// Uses reflection to find a private instance member named "_" plus the parameter name on
        /// the RteGeneration container, so "RteLineBreakLimit" looks up "_RteLineBreakLimit". It
        /// reads that field's SourceGuid property and wraps the value in an entity XML fragment for
        /// message links. No match, several matches, a null rteConfig or any exception in the
        /// lookup all give an empty string.
        /// </summary>
        public static string EncodeParameterLinkInfo(string parameterName)
        {
            string parameterLinkInfo = String.Empty;

            if (env.rteConfig != null)
            {
                try
                {
                    object sdConfig = env.rteConfig.RteGeneration.Container;
                    System.Reflection.MemberInfo[] fields = sdConfig.GetType().GetMember("_" + parameterName, System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Instance);
                    if (fields != null && fields.Length == 1)
                    {
                        // The as-cast is null when the single member is not a field, and the
                        // resulting exception is caught below.
                        object sdConfigParameter = (fields[0] as System.Reflection.FieldInfo).GetValue(sdConfig);
                        System.Reflection.PropertyInfo sdGuidProperty = sdConfigParameter.GetType().GetProperty("SourceGuid");
                        string sourceGuid = sdGuidProperty.GetValue(sdConfigParameter, null).ToString();
                        parameterLinkInfo = @"<entity><guid>" + sourceGuid + @"</guid><type>" + @"torneTec.SystemDesk.Entities.EcuConfigurations.Core.ParameterValue, " +
                                            @"torneTec.SystemDesk.Entities, Version=1.0.0.0, Culture=neutral, PublicKeyToken=f9604847d8afbfbb" +
                                            @"</type><qualified-name></qualified-name></entity>";
                    }
                }
                catch
                {
                    // ignore
                }
            }
            return parameterLinkInfo;
        }

        public static string CodeGenStylesheetPath
        {
            get
            {
                return env.CodeGeneratorRoot + @"\Stylesheets";
            }
        }

        public static bool RteSchMDevErrorDetect
        {
            get
            {
                return getBool("RteSchMDevErrorDetect", true);
            }
        }

        // helper functions

        private static bool getBool(string optionName, bool defaultValue)
        {
            try
            {
                // Only the text "true", compared after ToLower, counts as true: "TRUE" gives true,
                // while "yes" or "1" give false. A null value makes ToLower throw and the default
                // is returned, as it is for a missing key or a null dictionary.
                if (codeOptions != null && codeOptions.ContainsKey(optionName))
                {
                    return codeOptions[optionName].ToLower() == "true" ? true : false;
                }
            }
            catch
            {
                // might happen?!
            }
            return defaultValue;
        }

        private static int getInt(string optionName, int defaultValue)
        {
            try
            {
                if (codeOptions != null && codeOptions.ContainsKey(optionName))
                {
                    // Parsed with the invariant culture. A malformed or out-of-range number throws
                    // inside the try, and the default is returned.
                    return int.Parse(codeOptions[optionName], System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch
            {
                // might happen?!
            }
            return defaultValue;
        }

        private static string getString(string optionName, string defaultValue)
        {
            try
            {
                if (codeOptions != null && codeOptions.ContainsKey(optionName))
                {
                    return codeOptions[optionName];
                }
            }
            catch
            {
                // might happen?!
            }
            return defaultValue;
        }

        private static string getEnum(string optionName, string defaultValue)
        {
            try
            {
                // There is no null check here. After Shutdown, the NullReferenceException from
                // ContainsKey is caught and the default is returned.
                if (codeOptions.ContainsKey(optionName))
                {
                    return codeOptions[optionName].ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
            }
            catch
            {
                // might happen?!
            }
            return defaultValue;
        }

        private static string getRteCodeOpt(string option, string defaultValue)
        {
            // Unlike the helpers above, this has no try and no null check, so a null dictionary or
            // a null stored value throws to the caller.
            if (codeOptions.ContainsKey(option))
            {
                return codeOptions[option].ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            return defaultValue;
        }

        private static string getRteCodeOptBool(string option, string defaultValue)
        {
            if (codeOptions.ContainsKey(option))
            {
                // A present option always becomes "on" or "off". The defaultValue passed in is
                // returned unchanged only when the key is absent.
                return codeOptions[option].ToString(System.Globalization.CultureInfo.InvariantCulture).ToLower() == "true" ? "on" : "off";
            }
            return defaultValue;
        }
    }
}
