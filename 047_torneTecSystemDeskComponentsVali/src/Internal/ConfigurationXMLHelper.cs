using System;
using System.Collections.Generic;
using System.Xml;
using System.Xml.Schema;
using System.Xml.Xsl;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using System.Xml.XPath;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;


namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
    /// <summary>
    /// Static helpers for reading, validating, writing and displaying rule configuration XML.
    /// </summary>
    internal class ConfigurationXMLHelper
    {
        /// <summary>
        /// Loads the ValidationXMLConfigFile to internal XML-Structure. The filePath is a complete path string including filename and extension.
        /// </summary>
        /// <param name="path"></param>
        internal static XmlDocument LoadXMLDocument(string path, bool usingDefaultConfiguration)
        {
            // When validation fails, this empty document is returned. GetElementsByTagName on it
            // finds no Rule nodes, so callers fall back to default rule states.
            XmlDocument loadedXMLDocument = new XmlDocument();

            string errorMessage;
            // The file is read twice: once to validate it and, only if that passes, again to load
            // it.
            bool validationResult =  IsConfigurationFileValid(path, out errorMessage);

            if (validationResult)
            {
                loadedXMLDocument.Load(path);
            }
            else
            {
                // usingDefaultConfiguration only goes into the message text; it does not change
                // what is returned.
                RawMessage message = new ValidationManagerConfigurationFileIsNotValidMessage(path, errorMessage, usingDefaultConfiguration);
                MessageBrowserWrapper.Submit(message, null, false, true);
            }
            return loadedXMLDocument;

        }

        //http://support.microsoft.com/kb/307379/en-us
        //http://msdn.microsoft.com/de-de/library/d6dwfct8(v=vs.80).aspx --->XmlValidatingReader
        //http://msdn.microsoft.com/en-us/library/4d2xaefz.aspx. --> XmlSchemaSet
        //http://msdn.microsoft.com/en-us/library/system.xml.xmlreadersettings.processidentityconstraints.aspx
        internal static bool IsConfigurationFileValid(string path, out string xmlErrorMessage)
        {
           
                bool result = false;
                XmlReader reader = null;
                xmlErrorMessage = string.Empty;
                try
                {
                    XmlReaderSettings settings = new XmlReaderSettings();
                    // Schema validation runs while the reader moves forward, so the whole file
                    // must be read before it counts as valid.
                    settings.ValidationType = ValidationType.Schema;

                    XmlSchemaSet schemaSet = new XmlSchemaSet();
                    settings.Schemas = schemaSet;

                   
                    string validationSchemaPath = Path.Combine(EnvironmentManager.XmlSchemaRoot, "ConfigurationRuleFileValidationSchema.xsd");
                    // The schema is loaded from disk on every call. A missing schema file makes
                    // this throw, and the catch below turns that into an invalid-file result with
                    // the exception text.
                    schemaSet.Add(null, validationSchemaPath);


                    reader = XmlReader.Create(path, settings);

                 
                    // Reading to the end drives the schema validation. Any validation error throws
                    // and is caught below.
                    while (reader.Read())
                    {

                        //http://msdn.microsoft.com/de-de/library/system.xml.xmlreader.item.aspx

                        //check the selected version with the one in the loaded config file.
                        //tag Version in SDConfigurationFile.xml after Config-tag
                        if (reader.Name == "Version")
                        {
                            // ReadString moves the reader past the element's text. The version
                            // must match the running application version exactly as a string, so a
                            // file saved by any other version is rejected.
                            string configVersion = reader.ReadString();
                            if (configVersion != EnvironmentManager.ApplicationVersion)
                            {
                                Exception versionException = new Exception("Wrong SystemDesk version! \nCurrent SD-Version: "
                                        + EnvironmentManager.ApplicationVersion + "\nSD-Version of the XML configuration file: " + configVersion);
                                throw versionException;
                            }
                        }
                        
                    }
                    // This is only reached when the whole file was read with no schema error and
                    // no version mismatch.
                    result = true;
                }
                catch (Exception ex)
                {
                    // Every failure, whether a parse, schema, IO or version error, ends up as the
                    // message text and a false result. Nothing is thrown to the caller.
                    xmlErrorMessage = ex.Message;
                }
                finally
                {
                    // The reader stays null if XmlReader.Create threw, which is why there is a
                    // null check before closing.
                    if (reader != null)
                    {
                        reader.Close();
                    }
                }
                return result;
        }

       


        /// <summary>
        /// Synchronize xmlRules with InternalRules so that only the Rules are set to enabled or disabled as in the XML file.
        /// Therefore the rule ID of the Internal collection is used with the one in the XML file.
        /// </summary>
        /// <param name="allknownRules">InternalRules</param>
        /// <param name="xmlpath">Path of the ValidationConfiguration XML File</param>
        /// <returns>InternalRules after synchronizing it with the XML-Configuration-File</returns>
        internal static ValidationRuleCollection SynchronizeValidationRuleCollectionWithXMLRules(ValidationRuleCollection allknownRules
                     , string xmlpath)
        {
            // If the file fails validation, the list below is empty and every rule falls back to
            // its default state.
            XmlDocument document = LoadXMLDocument(xmlpath, true);
            XmlNodeList ruleList = document.GetElementsByTagName("Rule");

            //Iterate through all Rules within the Internal list
            foreach (ValidationRuleBase rule in allknownRules)
            {

                //Only change something, if there are rules in the ConfigDocument
                if (ruleList.Count > 0)
                {
                    //Go through the RuleList of the Config_Document
                    foreach (XmlNode node in ruleList)
                    {
                        //if both ids are the same, take the enable state from the config file
                        if (rule.RuleId == node.FirstChild.InnerText)
                        {
                            // The first child is taken as the ID and the last child as the Enabled
                            // value, matching the order that SetSingleRuleNode writes.
                            // Convert.ToBoolean accepts "true" or "false" in any letter case; any
                            // other text throws.
                            rule.Enabled = Convert.ToBoolean(node.LastChild.InnerText);
                            break;
                        }
                        //otherwise it could be that there is an new rule. Set the enabled for default configuration as default
                        else
                        {
                            // This runs for every node that does not match, until a match is
                            // found. So a rule listed in the file ends with the file's value, and
                            // a rule missing from the file ends with its default.
                            rule.Enabled = rule.EnabledForDefaultConfiguration;
                        }
                       
                    }
                }
                else
                {
                    //otherwise a default config from the nonotpimized rule would probably never work!
                    rule.Enabled = rule.EnabledForDefaultConfiguration;
                }
            }

            // This is the same collection that was passed in, now changed in place.
            return allknownRules;
        }


        /// <summary>
        /// Opens the ValidationXMLConfigFile and synchronize the rules within the File with the CheckBox-List. It is Important
        /// to have synchronized ruleCollections when saving ValidationConfigFiles.
        /// </summary>
        internal static RuleConfiguration SynchronizeRuleConfigurationWithXMLRules(RuleConfiguration ruleCollection  , string xmlpath)
        {
            // A missing file leaves every editor rule exactly as it was. This differs from an
            // invalid file, which resets the rules to their defaults.
            if (File.Exists(xmlpath))
            {
                XmlDocument document = LoadXMLDocument(xmlpath, true);
                XmlNodeList ruleList = document.GetElementsByTagName("Rule");

                //Iterate through all Rules within the CheckBox List
                foreach (ConfigurationEditorRule rule in ruleCollection.Rules)
                {

                    //Only change something, if there are rules in the ConfigDocument
                    if (ruleList.Count > 0)
                    {
                        foreach (XmlNode node in ruleList)
                        {

                            //if both ids are the same, take the enable state from the config file
                            if (rule.ID == node.FirstChild.InnerText)
                            {
                                // The same first-child/last-child layout is assumed as in
                                // SynchronizeValidationRuleCollectionWithXMLRules.
                                rule.Enabled = Convert.ToBoolean(node.LastChild.InnerText);
                                break;
                            }
                            //if the id is a new one, we should use the default state as enable state
                            else
                            {
                                // A rule that is not in the file ends with its default state,
                                // because this runs for each node that does not match.
                                rule.Enabled = rule.EnabledForDefaultConfiguration;
                            }

                        }
                    }
                    //otherwise a default config from the nonotpimized rule would probably never work!
                    else
                    {
                        rule.Enabled = rule.EnabledForDefaultConfiguration;
                    }
                }
            }
            return ruleCollection;
        }




        internal static XmlDocument GetXMLConfigurationDocument(ValidationRuleCollection mainRules, bool defaultconfig)
        {
            XmlDocument xmlConfigDocument = new XmlDocument();
            XmlNode rootNode = SetHeader(xmlConfigDocument);

            //Iterate all rules ONLY - Related rules will NOT saved.
            foreach (ValidationRuleBase rule in mainRules)
            {
                // Rules of type Multi are left out of the written file. When the file is read
                // back, they get their default state.
                if (rule.RuleType != ValidationRuleBase.ValidationRuleType.Multi)
                {
                    // With defaultconfig set to true, the file records the default states, not the
                    // current ones.
                    ConfigurationEditorRule newRule = ConvertValidationRuleToConfigurationRule(rule, defaultconfig);
                    XmlNode ruleNode = xmlConfigDocument.CreateElement("Rule");
                    SetSingleRuleNode(xmlConfigDocument, ruleNode, newRule);
                    rootNode.AppendChild(ruleNode);
                }

              
            }
            return xmlConfigDocument;
        }

        /// <summary>
        /// Unlike the other overload, every editor rule is written here, including rules of type
        /// Multi.
        /// </summary>
        internal static XmlDocument GetXMLConfigurationDocument(RuleConfiguration allRules)
        {

            XmlDocument xmlConfigDocument = new XmlDocument();
            XmlNode rootNode = SetHeader(xmlConfigDocument);
            //Iterate all rules ONLY - Related rules will NOT saved.

            foreach (ConfigurationEditorRule rule in allRules.Rules)
            {
                XmlNode ruleNode = xmlConfigDocument.CreateElement("Rule");
                SetSingleRuleNode(xmlConfigDocument, ruleNode, rule);
                rootNode.AppendChild(ruleNode);
            }

            return xmlConfigDocument;
        }

        /// <summary>
        /// Set's the header of the XML configuration file, so under the root tag, copies the application version to the Config tag.
        /// </summary>
        /// <param name="newDoc"></param>
        private static XmlNode SetHeader(XmlDocument newDoc)
        {
            // The root element comes straight after the declaration. Rules are appended to the
            // root, after the Config element.
            XmlNode xmlNode = newDoc.CreateXmlDeclaration(@"1.0", @"utf-8", @"yes");
            newDoc.AppendChild(xmlNode);
            XmlNode rootNode = newDoc.CreateElement("SystemDeskValidation");
            newDoc.AppendChild(rootNode);
            XmlNode configNode = newDoc.CreateElement("Config");
            XmlNode configVersion = newDoc.CreateElement("Version");
            // This version is what IsConfigurationFileValid compares against, so a file written
            // here only loads in the same application version.
            configVersion.InnerText = EnvironmentManager.ApplicationVersion;
            configNode.AppendChild(configVersion);
            rootNode.AppendChild(configNode);
            return rootNode;
        }

        /// <summary>
        /// Sets the tags and values of a single Rule within the XmlDocument.
        /// </summary>
        /// <param name="doc"></param>
        /// <param name="node"></param>
        /// <param name="rule"></param>
        private static void SetSingleRuleNode(XmlDocument doc, XmlNode node, ConfigurationEditorRule rule)
        {
            // The order of child elements matters: the readers take the first child as the ID and
            // the last child as Enabled, so ID must stay first and Enabled last.
            XmlNode id = doc.CreateElement("ID");
            id.InnerText = rule.ID;
            node.AppendChild(id);
            XmlNode severity = doc.CreateElement("Severity");
            severity.InnerText = rule.Severity;
            node.AppendChild(severity);
            XmlNode name = doc.CreateElement("Name");
            name.InnerText = rule.Name;
            node.AppendChild(name);

            foreach (string elementType in rule.ElementTypes)
            {
                XmlNode element = doc.CreateElement("ElementType");
                element.InnerText = elementType;
                node.AppendChild(element);
            }

            XmlNode desc = doc.CreateElement("Description");
            desc.InnerText = rule.Description;
            node.AppendChild(desc);

            XmlNode enabled = doc.CreateElement("Enabled");
            // Written in lower case, "true" or "false", which Convert.ToBoolean reads back.
            enabled.InnerText = rule.Enabled.ToString().ToLower();
            node.AppendChild(enabled);
        }

        private static ConfigurationEditorRule ConvertValidationRuleToConfigurationRule(ValidationRuleBase rule , bool defaultconfig)
        {
            bool isEnabled;
            //defaultconfig writes the enabled state for the default configuration, otherwise the actual rule state is written
            if (defaultconfig)
            {
                isEnabled = rule.EnabledForDefaultConfiguration;
            }
            else
            {
                isEnabled = rule.Enabled;
            }

            // The custom-rule and time-consuming fields are filled with fixed values, so a rule
            // converted here never carries custom-rule data.
            ConfigurationEditorRule returnRule = new ConfigurationEditorRule(rule.RuleId
                                                                        , rule.RuleSeverity.ToString()
                                                                        , rule.RuleName
                                                                        , rule.RuleDescription
                                                                        , GetEntityDerivedTypeNames(rule.EntityType)
                                                                        , false
                                                                        , string.Empty
                                                                        , string.Empty
                                                                        , string.Empty
                                                                        , false
                                                                        , isEnabled
                                                                        , rule.EnabledForDefaultConfiguration);

            return returnRule;

        }

        #region operation wait cursor
        internal static void LongOperationStart()
        {
            // Pending window messages are processed before the wait cursor is shown, so the UI
            // repaints first.
            Application.DoEvents();
            Cursor.Current = Cursors.WaitCursor;
            Cursor.Show();
        }

        private static void LongOperationEnd()
        {
            Cursor.Current = Cursors.Default;
        }
        #endregion
/// <summary>
/// Transforms the passed configuration (by the file path) to the required HTML output and displays it with the application
/// registered for HTML files according to the end user setting.
/// </summary>
/// <param name="xmlConfigurationFileToShow"></param>
/// <param name="showDefaultConfiguration"></param>
internal static void ShowConfig(string xmlConfigurationFileToShow, bool showDefaultConfiguration)
        {
            try
            {
                try
                {
                    LongOperationStart();

                    // The XSLT is read from an embedded resource, not from disk.
                    string xsltResourceName = Resources.EmbeddedResourceNamespace + Resources.EmbeddedFileConfigFileNameXslt;
                    Stream resourceStream = Assembly.GetExecutingAssembly().GetManifestResourceStream(xsltResourceName);
                    XmlReader reader = XmlReader.Create(resourceStream);
                    string HTMLLogFilePath;

                    //set here the HTML Log File Path
                    if (showDefaultConfiguration)
                    {
                        // A relative file name, so the output goes to the current working
                        // directory unless the redirect below applies.
                        HTMLLogFilePath = "DefaultConfiguration.html";
                    }
                    else
                    {
                         // For example, "a.xml" becomes "a.xml.html" next to the source file.
                         HTMLLogFilePath = xmlConfigurationFileToShow + ".html";
                    }

                    //http://support.microsoft.com/kb/307379/en-us
                    //saving the AppData in the application dir is not allowed.
                    FileInfo htmlLogFileInfo = new FileInfo(HTMLLogFilePath);
                    // Output that would land in the application config folder is moved, under the
                    // same file name, into the user data folder.
                    if (htmlLogFileInfo.DirectoryName == torneTec.SystemDesk.Core.EnvironmentManager.ApplicationConfig)
                    {
                        HTMLLogFilePath =  ValidationManagerPart.PathWithDirectorySeparator(torneTec.SystemDesk.Core.EnvironmentManager.ApplicationUserData)
                                                                            + htmlLogFileInfo.Name;
                    }
                    
                    // FileMode.Create overwrites an earlier HTML file with the same name.
                    FileStream OutputStream = new FileStream(HTMLLogFilePath, FileMode.Create, FileAccess.Write, FileShare.ReadWrite);
                    XmlWriter writer = XmlWriter.Create(OutputStream);


                    XsltArgumentList parameters = new XsltArgumentList(); 
            
                    // The instance is what the stylesheet calls through this namespace URI. The
                    // path it receives is the output HTML path, not the source XML.
                    XsltAdditionalInformation informationClass = new XsltAdditionalInformation(HTMLLogFilePath);
                        parameters.AddExtensionObject("urn:AdditionalInformation", informationClass);

                    XslCompiledTransform resourceTransformation = new XslCompiledTransform();
                    resourceTransformation.Load(reader);

                    XmlDocument documentToShow;
                    if (showDefaultConfiguration)
                    {
                        ValidationManagerPart validationComponent = new ValidationManagerPart();
                        documentToShow = ConfigurationXMLHelper.GetXMLConfigurationDocument(
                                                                                            validationComponent.GetAllKnownRules()
                                                                                          , true);
                    }
                    else
                    {
                        //load the configuration file! This one should be located in the application data folder or somewhere extra!
                        documentToShow = ConfigurationXMLHelper.LoadXMLDocument(xmlConfigurationFileToShow, false);
                    }
                    
                    // An invalid source file gives an empty document here. The transform still
                    // runs and produces a page with no rules.
                    resourceTransformation.Transform(documentToShow, parameters, writer);
                    writer.Flush();
                    writer.Close();
                    OutputStream.Close();

                    //open the generated HTML file with the application registered for it
                    System.Diagnostics.Process.Start(HTMLLogFilePath);
                }
                finally
                {
                    // The cursor is reset even when the transform or file writing throws. The
                    // outer catch then reports the error.
                    LongOperationEnd();
                }
            }
            catch (Exception ex)
            {

                RawMessage message = new ValidationManagerFileAccessErrorMessage(Resources.InitReadConfigurationErrorMessage, xmlConfigurationFileToShow, string.Empty, true);
                MessageBrowserWrapper.Submit(message, ValidationManagerPart.GetExceptionText(ex), null, false, true);

            }
        }

        /// <summary>
        /// Returns a list of all Entity types derived from the specified type (including the base type).
        /// </summary>
        /// <param name="entityBaseType"/>
        /// <returns/>
        /// 
        private static List<Type> GetEntityDerivedTypes(Type entityBaseType)
        {
            List<Type> entityTypes = new List<Type>() { entityBaseType };
            try
            {
                // Only types in the assembly that defines BaseElement are searched.
                Type[] typesInAssembly = typeof(torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement).Assembly.GetTypes();
                foreach (Type type in typesInAssembly)
                {
                    // The base type itself is always included, even if it is abstract or not
                    // public.
                    if (type.IsClass && type.IsPublic && !type.IsAbstract && type.IsSubclassOf(entityBaseType))
                    {
                        entityTypes.Add(type);
                    }
                }
            }
            catch (ReflectionTypeLoadException)
            {
            }
            return entityTypes;
        }
        /// <summary>
        /// Returns a list of the element names for all Entity types derived from the specified type (including the base type).
        /// </summary>
        /// <param name="entityBaseType"/>
        /// <returns/>
        internal static List<string> GetEntityDerivedTypeNames(Type entityBaseType)
        {
            List<string> entityTypeNames = new List<string>();
            List<Type> entityTypes = GetEntityDerivedTypes(entityBaseType);
            foreach (Type entityType in entityTypes)
            {
                // The element type name is preferred, with the CLR type name used when it is null
                // or empty.
                string nameForUserInterface = BaseElement.GetElementTypeName(entityType);
                if (string.IsNullOrEmpty(nameForUserInterface))
                {
                    nameForUserInterface = entityType.Name;
                }
                if (!string.IsNullOrEmpty(nameForUserInterface))
                {
                    // put extra information about the type (provider of the type) to the type.
                    if (entityType.IsSubclassOf(typeof(ValueElement)))
                    {
                        // For example, a ValueElement subclass called "Foo" is listed as "Foo
                        // (System)", and any other type as "Foo (Library)".
                        nameForUserInterface += " (System)";
                    }
                    else
                    {
                        nameForUserInterface += " (Library)";
                    }
                    // Different types that end up with the same display name are listed only once.
                    if (!entityTypeNames.Contains(nameForUserInterface))
                    {
                        entityTypeNames.Add(nameForUserInterface);
                    }
                }
            }
            // The names are sorted so the order does not depend on the order of types in the
            // assembly.
            entityTypeNames.Sort();
            return entityTypeNames;
        }

    }
}
