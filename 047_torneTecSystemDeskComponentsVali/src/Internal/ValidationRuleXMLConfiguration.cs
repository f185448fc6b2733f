/*
 * Reads and writes the XML file that records which validation rules are enabled. LoadConfig opens
 * the file through LoadConfigFile, turns each rule node into a RuleSetting keyed by rule id, and
 * copies the enabled flags into the configuration table. LoadConfigFile substitutes a generated
 * document that holds only the current application version when the file is missing, fails to load
 * or carries another version. SaveConfig works the other way: GetXmlDocument builds RuleSetting
 * objects from the live rules and flags and merges them into the loaded or generated document,
 * then SaveConfigFile writes the result to the procedure's configuration path. Load and save
 * failures are reported as messages, on load only when prompting is requested, and are not passed
 * on to the caller.
 */
using System;
using System.Xml;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Reflection;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Components.ValidationManager.Exceptions;
using torneTec.SystemDesk.Components.ValidationManager.Messages;
using torneTec.SystemDesk.Components.ValidationManager.Properties;

namespace torneTec.SystemDesk.Components.ValidationManager.Internal
{
	/// <summary>
	/// Xml configuration file handling class
	/// </summary>
	internal class ValidationRuleXMLConfiguration
	{
		#region static

		/// <summary>
		/// Builds a document with the root node, a config node and a version node set to the
		/// running application version, and no rule nodes. The version therefore matches in
		/// LoadConfigCheckConfiguration, and LoadConfig falls back to enabling every rule.
		/// </summary>
		private static XmlDocument GetDefaultConfigFile()
		{
			XmlDocument xmlDoc = new XmlDocument();
			string xmlString = Resources.XMLConfigFileHeader;

			xmlString += "<" + Resources.XMLConfigFileRootNodeName + ">";
			xmlString += "<" + Resources.XMLConfigConfigNodeName + ">";
			xmlString += "<" + Resources.XMLConfigConfigVersionNodeName + ">";
			xmlString += EnvironmentManager.ApplicationVersion;
			xmlString += "</" + Resources.XMLConfigConfigVersionNodeName + ">";
			xmlString += "</" + Resources.XMLConfigConfigNodeName + ">";
			xmlString += "</" + Resources.XMLConfigFileRootNodeName + ">";
			xmlDoc.LoadXml(xmlString);

			return xmlDoc;
		}

		/// <summary>
		/// Requires root/config/version to equal the running application version exactly, using an
		/// ordinal, case-sensitive comparison. If any of the three nodes is missing, the version
		/// stays empty and is compared as such. A mismatch throws XmlConfigurationException, which
		/// LoadConfigFile turns into a fallback to the default document.
		/// </summary>
		private static void LoadConfigCheckConfiguration(XmlDocument xmlDoc)
		{
			string version = "";
			XmlNode root = xmlDoc.DocumentElement;
			if (root != null)
			{
				XmlNode configNode = root.SelectSingleNode(Resources.XMLConfigConfigNodeName);
				if (configNode != null)
				{
					XmlNode versionNode = configNode.SelectSingleNode(Resources.XMLConfigConfigVersionNodeName);
					if (versionNode != null)
					{
						version = versionNode.InnerText;
					}
				}
			}
			if (version != EnvironmentManager.ApplicationVersion)
			{
				throw new XmlConfigurationException(Resources.InitReadConfigurationWrongSystemDeskVersion);
			}
		}

		/// <summary>
		/// Persisted settings of one rule. They are built from an XML rule node when loading, or
		/// from a live rule and its enabled flag when saving, and SetXmlNode writes them back to a
		/// node.
		/// </summary>
		private class RuleSetting
		{
			#region private members

			private string ruleId;
			private string ruleSeverity;
			private string ruleName;
			/// <summary>
			/// Element type names the rule applies to, stored in the file as repeated child nodes
			/// with one name each.
			/// </summary>
			private List<string> ruleElementTypes;
			private string ruleDescription;
			private bool ruleEnabledFlag;

			#endregion

			#region constructor

			/// <summary>
			/// Missing child nodes give empty strings and an empty type list. The enabled text
			/// defaults to the true resource, so a node without an enabled entry counts as enabled.
			/// The comparison ignores case, and any other text, including the false resource,
			/// disables the rule.
			/// </summary>
			public RuleSetting(XmlNode ruleNode)
			{
				ruleId = GetXmlValue(ruleNode, Resources.XMLConfigFileIDFieldName, string.Empty);
				ruleSeverity = GetXmlValue(ruleNode, Resources.XMLConfigFileSeverityFieldName, string.Empty);
				ruleName = GetXmlValue(ruleNode, Resources.XMLConfigFileNameFieldName, string.Empty);
				ruleElementTypes = GetXmlValueList(ruleNode, Resources.XMLConfigFileElementTypeFieldName, string.Empty);
				ruleDescription = GetXmlValue(ruleNode, Resources.XMLConfigFileDescriptionFieldName, string.Empty);
				string enabled = GetXmlValue(ruleNode, Resources.XMLConfigFileEnabledFieldName, Resources.XMLConfigFileEnabledTrue);
				ruleEnabledFlag = (string.Compare(enabled, Resources.XMLConfigFileEnabledTrue, true) == 0);
			}

			#endregion
			/// <summary>
			/// Returns entityBaseType first, then every public, non-abstract class derived from it
			/// in the assemblies already loaded into the current AppDomain whose full name starts
			/// with the entities assembly name. An assembly that is not loaded yet contributes
			/// nothing.
			/// </summary>
			private List<Type> GetEntityDerivedTypes(Type entityBaseType)
			{
				List<Type> typeList = new List<Type>();
				typeList.Add(entityBaseType);

				Collection<string> assemblyNames = new Collection<string>();
				assemblyNames.Add("torneTec.SystemDesk.Entities");

				Assembly[] assemblies = AppDomain.CurrentDomain.GetAssemblies();
				Type[] types;
				foreach (Assembly assembly in assemblies)
				{
					foreach (string assemblyName in assemblyNames)
					{
						// Assembly.ToString gives the full display name, so this is a prefix match
						// that also accepts any assembly whose name begins with the same text.
						if (assembly.ToString().StartsWith(assemblyName))
						{
							try
							{
								// If any type in the assembly fails to load, GetTypes throws
								// ReflectionTypeLoadException, and the catch below skips that
								// whole assembly.
								types = assembly.GetTypes();
								foreach (Type type in types)
								{
									if ((type.IsClass)
										&& (type.IsPublic)
										&& (!type.IsAbstract)
										&& type.IsSubclassOf(entityBaseType))
									{
										typeList.Add(type);
									}
								}
							}
							catch (ReflectionTypeLoadException) { }
						}
					}
				}
				return typeList;
			}

			/// <summary>
			/// Maps each type to its element type name, drops empty names, tags Type and Part
			/// subclasses, removes duplicates and sorts. For example, an EntityType subclass whose
			/// element name is "Port" becomes "Port (Type)". The base type is not a subclass of
			/// itself, so it never gets a tag.
			/// </summary>
			private List<string> GetEntityDerivedTypeNames(Type entityBaseType)
			{
				List<string> typeNameList = new List<string>();

				List<Type> typeList = GetEntityDerivedTypes(entityBaseType);
				foreach (Type type in typeList)
				{
					string typeName = EntityBase.GetElementTypeName(type);
					if (!string.IsNullOrEmpty(typeName))
					{
						// The else-if means at most one suffix is appended to a name.
						if (type.IsSubclassOf(typeof(EntityType)))
						{
							typeName += " (Type)";
						}
						else if (type.IsSubclassOf(typeof(EntityPart)))
						{
							typeName += " (Part)";
						}
						if (!typeNameList.Contains(typeName))
						{
							typeNameList.Add(typeName);
						}
					}
				}
				// List.Sort uses the default string comparer, which is culture-sensitive, so the
				// written order can depend on the current culture.
				typeNameList.Sort();

				return typeNameList;
			}
		
			/// <summary>
			/// The enabled flag comes from the caller, not from the rule. The element type list is
			/// recomputed through reflection every time this constructor runs.
			/// </summary>
			public RuleSetting(ValidationRuleBase rule, bool enabledFlag)
			{
				ruleId = rule.RuleId;

				// informational rules don't have a severity
				if (rule.RuleType == ValidationRuleBase.ValidationRuleType.Informational)
				{
					ruleSeverity = rule.RuleType.ToString();
				}
				else
				{
					ruleSeverity = rule.RuleSeverity.ToString();
				}
				ruleName = rule.RuleName;
				ruleElementTypes = GetEntityDerivedTypeNames(rule.EntityType);
				ruleDescription = rule.RuleDescription;
				ruleEnabledFlag = enabledFlag;
			}

			/// <summary>
			/// Returns the inner text of each matching child in document order. A null node or no
			/// matches gives an empty list.
			/// </summary>
			private static List<string> GetXmlValueList(XmlNode ruleNode, string valueName, string defaultValue)
			{
				List<string> valueList = new List<string>();
				if (ruleNode != null)
				{
					XmlNodeList valueNodeList = ruleNode.SelectNodes(valueName);
					if (valueNodeList != null)
					{
						foreach (XmlNode valueNode in valueNodeList)
						{
							valueList.Add(valueNode.InnerText);
						}
					}
				}
				return valueList;
			}

			/// <summary>
			/// Returns the inner text of the first matching child, or defaultValue when the node is
			/// null or has no such child.
			/// </summary>
			private static string GetXmlValue(XmlNode ruleNode, string valueName, string defaultValue)
			{
				string val = defaultValue;
				if (ruleNode != null)
				{
					XmlNode valueNode = ruleNode.SelectSingleNode(valueName);
					if (valueNode != null)
					{
						val = valueNode.InnerText;
					}
				}
				return val;
			}

			/// <summary>
			/// Replaces the values rather than merging them: all existing children of that name are
			/// removed, then one new child is appended per value. The matches are copied into a
			/// list first so that removing children does not disturb the enumeration of the
			/// selected nodes.
			/// </summary>
			private static void SetXmlValueList(XmlDocument xmlDoc, XmlNode ruleNode, string valueName, List<string> valueList)
			{
				if (ruleNode != null)
				{
					XmlNodeList nodeList = ruleNode.SelectNodes(valueName);
					if (nodeList != null)
					{
						List<XmlNode> oldNodes = new List<XmlNode>();
						foreach (XmlNode node in nodeList)
						{
							oldNodes.Add(node);
						}
						foreach (XmlNode node in oldNodes)
						{
							ruleNode.RemoveChild(node);
						}
					}
					foreach (string value in valueList)
					{
						XmlElement valueNode = xmlDoc.CreateElement(valueName);
						valueNode.InnerText = value;
						ruleNode.AppendChild(valueNode);
					}
				}
			}

			/// <summary>
			/// Updates the first matching child in place, or appends a new child when none exists.
			/// Any further children with the same name are left untouched.
			/// </summary>
			private static void SetXmlValue(XmlDocument xmlDoc, XmlNode ruleNode, string valueName, string value)
			{
				if (ruleNode != null)
				{
					XmlNode valueNode = ruleNode.SelectSingleNode(valueName);
					if (valueNode != null)
					{
						valueNode.InnerText = value;
					}
					else
					{
						XmlElement newValueNode = xmlDoc.CreateElement(valueName);
						newValueNode.InnerText = value;
						ruleNode.AppendChild(newValueNode);
					}
				}
			}

			/// <summary>
			/// Writes every field into ruleNode. Existing children keep their position, missing
			/// ones are appended, and the element type children are rebuilt after the existing
			/// ones.
			/// </summary>
			public void SetXmlNode(XmlDocument xmlDoc, XmlNode ruleNode)
			{
				SetXmlValue(xmlDoc, ruleNode, Resources.XMLConfigFileIDFieldName, ruleId);
				SetXmlValue(xmlDoc, ruleNode, Resources.XMLConfigFileSeverityFieldName, ruleSeverity);
				SetXmlValue(xmlDoc, ruleNode, Resources.XMLConfigFileNameFieldName, ruleName);
				SetXmlValueList(xmlDoc, ruleNode, Resources.XMLConfigFileElementTypeFieldName, ruleElementTypes);
				SetXmlValue(xmlDoc, ruleNode, Resources.XMLConfigFileDescriptionFieldName, ruleDescription);
				// The flag is stored as the true or false resource text, which the reading
				// constructor compares without regard to case.
				string enabled = ruleEnabledFlag ? Resources.XMLConfigFileEnabledTrue : Resources.XMLConfigFileEnabledFalse;
				SetXmlValue(xmlDoc, ruleNode, Resources.XMLConfigFileEnabledFieldName, enabled);
			}

			#region properties

			public string RuleId
			{
				get { return ruleId; }
			}

			public string RuleSeverity
			{
				get { return ruleSeverity; }
			}

			public bool RuleEnabledFlag
			{
				get { return ruleEnabledFlag; }
			}
			#endregion
		}

		/// <summary>
		/// Settings are keyed by RuleId in the Hashtable inside DictionaryBase, so keys match
		/// case-sensitively.
		/// </summary>
		private class RuleSettingDictionary : DictionaryBase
		{
			#region DictionaryBase overwrites

			public RuleSetting this[ValidationRuleBase rule]
			{
				get
				{
					// A rule with no stored setting gets a new, enabled setting that is returned
					// but not stored. Rules absent from the file therefore default to enabled, and
					// the reflection in the rule-based constructor runs again on each such lookup.
					if (!Contains(rule.RuleId))
					{
						return new RuleSetting(rule, true);
					}
					return (RuleSetting)Dictionary[rule.RuleId];
				}
			}

			public bool Contains(string ruleId)
			{
				return Dictionary.Contains(ruleId);
			}

			/// <summary>
			/// Keeps the first setting for an id and ignores later ones; LoadConfig checks Contains
			/// itself so it can report duplicates.
			/// </summary>
			public void Add(RuleSetting setting)
			{
				if (!Contains(setting.RuleId))
				{
					Dictionary.Add(setting.RuleId, setting);
				}
			}

			public ICollection Values
			{
				get { return Dictionary.Values; }
			}

			public ICollection Keys
			{
				get { return Dictionary.Keys; }
			}

			#endregion
		}

		/// <summary>
		/// The callers read DocumentElement without a null check. A loaded file without a root
		/// throws, and every handled failure substitutes the default document, which has a root.
		/// </summary>
		private static XmlDocument LoadConfigFile(ValidateProcedure procedure, bool messagePromptFlag)
		{
			XmlDocument xmlDoc = new XmlDocument();
			try
			{
				try
				{
					// load XML configuration file if it exists ...
					if (DoCheck.FileExists(procedure.RuleConfigurationFile))
					{
						// messagePromptFlag is true from LoadConfig and false from GetXmlDocument,
						// so the save path falls back without any message.
						if (messagePromptFlag)
						{
							BaseMessage messageBase = new ValidationReadConfigurationStartMessage(procedure.RuleConfigurationFile);
							MessageBrowserWrapper.Submit(messageBase, procedure, false, false);
						}
						xmlDoc.Load(procedure.RuleConfigurationFile);
						if (xmlDoc.DocumentElement == null)
						{
							throw new XmlConfigurationException(Resources.InitReadConfigurationXmlRootErrorMessage);
						}
					}
					else
					{
						// The missing file is reported with the severity flag false, which the
						// message turns into a warning, and the default document is used instead.
						if (messagePromptFlag)
						{
							BaseMessage message = new ValidationManagerFileAccessErrorMessage(Resources.InitReadConfigurationFileNotFound, procedure.RuleConfigurationFile, null, false);
							MessageBrowserWrapper.Submit(message, procedure, true, procedure.ShowModalErrorMessage);
						}
						xmlDoc = GetDefaultConfigFile();
					}

					// ... and check version info inside
					LoadConfigCheckConfiguration(xmlDoc);
				}
				catch (XmlException exception)
				{
					// Malformed XML, file access errors and other system exceptions are all
					// wrapped as XmlConfigurationException, so the single outer handler reports
					// them and substitutes the default document.
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
				catch (System.IO.IOException exception)
				{
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
				catch (SystemException exception)
				{
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
			}
			catch (XmlConfigurationException exception)
			{
				// Reached by the wrapped failures and also by the root and version checks.
				// Reporting is again gated on messagePromptFlag.
				if (messagePromptFlag)
				{
					BaseMessage message = new ValidationManagerFileAccessErrorMessage(Resources.InitReadConfigurationErrorMessage, procedure.RuleConfigurationFile, "", true);
					MessageBrowserWrapper.Submit(message, ValidationManagerPart.GetExceptionText(exception),
						procedure, true, procedure.ShowModalErrorMessage);
				}
				// Any partly loaded content is discarded. Because the default document has no rule
				// nodes, LoadConfig then enables every rule.
				xmlDoc = GetDefaultConfigFile();
			}
			return xmlDoc;
		}

		/// <summary>
		/// Keeps the first setting per id and reports later duplicates as errors. It then sets each
		/// rule's enabled flag from its setting, or to true when the rule has none.
		/// </summary>
		public static void LoadConfig(ValidateProcedure procedure, ValidationRuleCollection mainRules, ValidationRuleConfigurationTable mainConfiguration)
		{
			RuleSettingDictionary ruleSettings = new RuleSettingDictionary();
			try
			{
				// load XML configuration file and configured settings from XML
				XmlDocument xmlDoc = LoadConfigFile(procedure, true);
				XmlNode root = xmlDoc.DocumentElement;
				// The descendant axis finds rule nodes nested at any depth, not only direct
				// children of the root.
				XmlNodeList rulesList = root.SelectNodes("descendant::" + Resources.XMLConfigFileRuleNodeName);

				foreach (XmlNode ruleNode in rulesList)
				{
					RuleSetting ruleSetting = new RuleSetting(ruleNode);
					if (!ruleSettings.Contains(ruleSetting.RuleId))
					{
						ruleSettings.Add(ruleSetting);
					}
					else
					{
						BaseMessage message = new ValidationManagerFileAccessErrorMessage(Resources.InitReadConfigurationRuleIdExistsErrorMessage, procedure.RuleConfigurationFile, ruleSetting.RuleId, true);
						MessageBrowserWrapper.Submit(message, procedure, true, procedure.ShowModalErrorMessage);
					}
				}
			}
			catch (System.Xml.XPath.XPathException)
			{
			}
			// An XPathException from the selection is ignored and keeps whatever settings were
			// already collected. This loop still runs, so every rule without a setting is enabled.
			foreach (ValidationRuleBase rule in mainRules)
			{
				RuleSetting ruleSetting = ruleSettings[rule];
				mainConfiguration.SetEnabledFlag(rule, ruleSetting.RuleEnabledFlag);
			}
		}

		/// <summary>
		/// Creates the XmlDocument of the SystemDesk validation configuration in memory
		/// </summary>
		/// <param name="mainRules">list of rules stored in the ruleCollection (master)</param>
		/// <param name="mainConfiguration">enable flags of the rules (master)</param>
		/// <param name="defaultConfigFlag">true =&gt; set rule configuration in the default configuration procedure.RuleConfigurationFile</param>
		public static XmlDocument GetXmlDocument(ValidateProcedure procedure, ValidationRuleCollection mainRules, ValidationRuleConfigurationTable mainConfiguration, bool defaultConfigFlag)
		{
			XmlDocument xmlDoc;

			// if we must save the default config file ...
			if (defaultConfigFlag)
			{
				// Starting from the generated document keeps nothing from the existing file and
				// writes every rule as enabled.
				xmlDoc = GetDefaultConfigFile();
			}
			else
			{
				// load the existing config file
				xmlDoc = LoadConfigFile(procedure, false);
			}

			XmlNode root = xmlDoc.DocumentElement;
			// Rule nodes are matched at any depth, but new rule nodes are always appended directly
			// under the root.
			XmlNodeList rulesList = root.SelectNodes("descendant::" + Resources.XMLConfigFileRuleNodeName);

			// Only SystemDesk and Custom rules are written; nodes for other rule types already in
			// the file are left as they are.
			foreach (ValidationRuleBase rule in mainRules)
			{
				// informational rules are not stored in the config file
				if (rule.RuleType == ValidationRuleBase.ValidationRuleType.SystemDesk || rule.RuleType == ValidationRuleBase.ValidationRuleType.Custom)
				{
					RuleSetting ruleSetting;
					if (defaultConfigFlag)
					{
						ruleSetting = new RuleSetting(rule, true);
					}
					else
					{
						// The enabled flag comes from the configuration table. Every other field
						// comes from the rule and overwrites what the file held.
						ruleSetting = new RuleSetting(rule, mainConfiguration.GetEnabledFlag(rule.RuleId));
					}

					// search XML description of this rule ...
					bool ruleFound = false;
					foreach (XmlNode ruleNode in rulesList)
					{
						RuleSetting ruleFromXmlNode = new RuleSetting(ruleNode);

						// Ids match here without regard to case, unlike the case-sensitive
						// dictionary used when loading. Every matching node is updated, not only
						// the first. Each node is parsed again for every rule, so the cost grows
						// with rules times nodes.
						if (String.Equals(ruleFromXmlNode.RuleId, ruleSetting.RuleId, StringComparison.CurrentCultureIgnoreCase))
						{
							ruleSetting.SetXmlNode(xmlDoc, ruleNode);
							ruleFound = true;
						}
					}

					// ... or create XML description of this rule
					if (!ruleFound)
					{
						// New nodes are filled by the same SetXmlNode, so they contain every
						// field.
						XmlNode ruleNode = xmlDoc.CreateElement(Resources.XMLConfigFileRuleNodeName);
						ruleSetting.SetXmlNode(xmlDoc, ruleNode);
						root.AppendChild(ruleNode);
					}
				}
			}

			return xmlDoc;
		}

		public static void SaveConfig(ValidateProcedure procedure, ValidationRuleCollection mainRules, ValidationRuleConfigurationTable mainConfiguration, bool defaultConfigFlag)
		{
			// If loading the existing file fails, the default document is used without a message,
			// and saving it replaces the file's previous contents.
			XmlDocument xmlDoc = GetXmlDocument(procedure, mainRules, mainConfiguration, defaultConfigFlag);

			SaveConfigFile(procedure, xmlDoc);
		}

		/// <summary>
		/// Save failures are wrapped, reported as an error message and not rethrown, so the caller
		/// cannot tell from this method whether the file was written.
		/// </summary>
		private static void SaveConfigFile(ValidateProcedure procedure, XmlDocument xmlDoc)
		{
			try
			{
				//save XML configuration
				try
				{
					// save XML configuration file
					xmlDoc.Save(procedure.RuleConfigurationFile);
				}
				catch (XmlException exception)
				{
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
				catch (System.IO.IOException exception)
				{
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
				catch (SystemException exception)
				{
					throw new XmlConfigurationException(ValidationManagerPart.GetExceptionText(exception));
				}
			}
			catch (XmlConfigurationException exception)
			{
				BaseMessage message = new ValidationManagerFileAccessErrorMessage(Resources.InitSaveConfigurationErrorMessage, procedure.RuleConfigurationFile, "", true);
				MessageBrowserWrapper.Submit(message, ValidationManagerPart.GetExceptionText(exception),
					procedure, true, procedure.ShowModalErrorMessage);
			}
		}

		#endregion
	}
}
