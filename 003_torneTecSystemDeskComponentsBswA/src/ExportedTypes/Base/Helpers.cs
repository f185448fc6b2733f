/*
 * Static helpers shared by the exported configuration types. They cover a reflection cache mapping
 * AUTOSAR definition paths to tagged properties, DEST tag strings for containers and parameters,
 * walks up the parent chain and down the subcontainer tree, and conversion of values to and from
 * the text stored in ECUC parameters. Numerical values are written through SetMixedContent, which
 * turns booleans, longs and doubles into invariant text and writes only when it differs from what
 * is stored.
 */
using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Linq;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
	[ComVisible(false)]
	[ClassInterface(ClassInterfaceType.None)]
	class Helpers
	{
		#region Property Cache
		/// <summary>
		/// Cache from class to properties
		/// </summary>
		private static Dictionary<Type, Dictionary<string, PropertyInfo>> propertyInfos = new Dictionary<Type, Dictionary<string, PropertyInfo>>();

		/// <summary>
		/// Built once per type on first request. The type's entry is created before the scan, then
		/// each public instance property carrying a DefinitionRef is stored under its AutosarPath,
		/// and properties without one are skipped. Two properties with the same path make
		/// Dictionary.Add throw ArgumentException.
		/// </summary>
		internal static Dictionary<string, PropertyInfo> GetPropertyInfos(Type type)
		{
			if (!propertyInfos.ContainsKey(type))
			{
				propertyInfos.Add(type, new Dictionary<string, PropertyInfo>());
				foreach (var property in type.GetProperties(BindingFlags.Instance | BindingFlags.Public))
				{
					DefinitionRef[] defRefs = CustomAttributeCache.Get<DefinitionRef>(property);
					if (defRefs.Length == 1)
					{
						propertyInfos[type].Add(defRefs[0].AutosarPath, property);
					}
				}
			}
			return propertyInfos[type];
		}
		#endregion

		#region get EcuParameters
		internal static IEcucModuleConfigurationValues GetModuleConfiguration(IAutomationEntityBase element)
		{
			return GetParent<IEcucModuleConfigurationValues>(element);
		}
		#endregion

		#region get DEST attribute
		/// <summary>
		/// Choice containers get the choice-container DEST tag; all others get the
		/// parameter-configuration one.
		/// </summary>
		internal static string GetContainerDest(bool isChoice)
		{
			return isChoice ? "ECUC-CHOICE-CONTAINER-DEF" : "ECUC-PARAM-CONF-CONTAINER-DEF";
		}
		internal static string GetContainerDest(Type containerType)
		{
			return GetContainerDest(IsChoiceContainer(containerType));
		}

		/// <summary>
		/// A type counts as a choice container when any ContainerTypeAttribute on it says
		/// CHOICE_CONTAINER; a type without the attribute is a normal container. Attributes are
		/// read directly, not through CustomAttributeCache.
		/// </summary>
		internal static bool IsChoiceContainer(Type containerType)
		{
			return containerType.GetCustomAttributes<ContainerTypeAttribute>().Any(
							ca => ca.ContainerType == EnumContainerType.CHOICE_CONTAINER);
		}
		#endregion

		#region SearchSubcontainer
		internal static IEcucContainerValue SearchSubcontainer(IEcucModuleConfigurationValues moduleConfiguration, IEcucContainerValue subContainer)
		{
			IEcucContainerValue foundSubContainer = null;
			// The prefix check skips the tree walk when the container's definition cannot lie
			// under this module, returning null just as for no match.
			if (subContainer.DefinitionReference.StartsWith(moduleConfiguration.DefinitionReference))
			{
				foundSubContainer = SearchSubcontainerRecursive(moduleConfiguration.Containers, subContainer);
			}
			return foundSubContainer;
		}

		/// <summary>
		/// Depth-first search by Uuid that compares each node before searching its children; the
		/// first match ends every level of the recursion.
		/// </summary>
		internal static IEcucContainerValue SearchSubcontainerRecursive(IEcucContainerValues subContainers, IEcucContainerValue searchFor)
		{
			IEcucContainerValue foundSubContainer = null;
			foreach (var subContainer in subContainers.Elements)
			{
				if (searchFor.Uuid == subContainer.Uuid)
				{
					foundSubContainer = subContainer;
					break;
				}
				if (subContainer.SubContainers != null && subContainer.SubContainers.Count > 0)
				{
					foundSubContainer = SearchSubcontainerRecursive(subContainer.SubContainers, searchFor);
					if (foundSubContainer != null)
					{
						break;
					}
				}
			}
			return foundSubContainer;
		}
		#endregion

		#region Parameter Definitions
		/// <summary>
		/// Maps each parameter kind to the DEST tag of its definition element.
		/// </summary>
		internal static Dictionary<EnumParameterType, string> ParameterDefinitionsDest = new Dictionary<EnumParameterType, string>()
		{
			{ EnumParameterType.INTEGER, "ECUC-INTEGER-PARAM-DEF" },
			{ EnumParameterType.BOOLEAN, "ECUC-BOOLEAN-PARAM-DEF" },
			{ EnumParameterType.FLOAT, "ECUC-FLOAT-PARAM-DEF" },
			{ EnumParameterType.STRING, "ECUC-STRING-PARAM-DEF" },
			{ EnumParameterType.MULTILINESTRING, "ECUC-MULTILINE-STRING-PARAM-DEF" },
			{ EnumParameterType.ENUM, "ECUC-ENUMERATION-PARAM-DEF" },
			{ EnumParameterType.LINKERSYMBOL, "ECUC-LINKER-SYMBOL-DEF" },
			{ EnumParameterType.FUNCTIONNAME, "ECUC-FUNCTION-NAME-DEF" },
			{ EnumParameterType.REFERENCE, "ECUC-REFERENCE-DEF" },
			{ EnumParameterType.SYMBOLICNAMEREFERENCE, "ECUC-ABSTRACT-INTERNAL-REFERENCE-DEF" },
			{ EnumParameterType.CHOICEREFERENCE, "ECUC-CHOICE-REFERENCE-DEF" },
			{ EnumParameterType.FOREIGNREFERENCE, "ECUC-FOREIGN-REFERENCE-DEF" },
			{ EnumParameterType.INSTANCEREFERENCE, "ECUC-INSTANCE-REFERENCE-DEF" },
		};

		#endregion

		#region Utility functions
		/// <summary>
		/// Starts with element itself, so an element that already is a T is returned. The walk ends
		/// at the first parent that is not an IAutomationEntityBase and then yields default(T).
		/// </summary>
		internal static T GetParent<T>(IAutomationEntityBase element)
		{
			T result = default(T);

			for (IAutomationEntityBase tmpElement = element; tmpElement != null; tmpElement = tmpElement.Parent as IAutomationEntityBase)
			{
				if (tmpElement is T)
				{
					result = (T)tmpElement;
					break;
				}
			}
			return result;
		}

		/// <summary>
		/// When path is at least as long as defRef, a prefix match can only be equality, and a null
		/// defRef never reaches StartsWith. Example: defRef /A/B gives true for path /A and false
		/// for /A/B/C. path must not be null.
		/// </summary>
		internal static bool DefRefStartsWith(string defRef, string path)
		{
			if(defRef == null || path.Length >= defRef.Length)
			{
				return defRef == path;
			}
			return defRef.StartsWith(path);
		}

		/// <summary>
		/// Compares ignoring case; a null or empty value on either side counts as unequal, even
		/// when both are empty.
		/// </summary>
		internal static bool CompareDefRefs(string defRef1, string defRef2)
		{
			bool isEqual = false;
			if (!string.IsNullOrEmpty(defRef1) && !string.IsNullOrEmpty(defRef2))
			{
				isEqual = string.Equals(defRef1.ToLower(), defRef2.ToLower());
			}

			return isEqual;
		}

		/// <summary>
		/// Produces text that ConvertStringToDouble reads back to the same value; for example, 0.1
		/// becomes "0.1".
		/// </summary>
		internal static string ConvertDoubleToString(double value)
		{
			string stringValue;
			if(double.IsNaN(value))
			{
				stringValue = "NaN";
			}
			else if(double.IsNegativeInfinity(value))
			{
				stringValue = "-INF";
			}
			else if(double.IsPositiveInfinity(value))
			{
				stringValue = "INF";
			}
			else
			{
				//use round trip format to get the shortest number in string which can be parsed back to the same number
				stringValue = value.ToString("R", CultureInfo.InvariantCulture);
			}
			return stringValue;
		}

		internal static double ConvertStringToDouble(string stringValue)
		{
			// Upper-casing lets inf, +Infinity or nan match. Other text goes to double.Parse,
			// which throws FormatException for unparsable input and expects '.' as decimal
			// separator.
			switch (stringValue.ToUpperInvariant())
			{
				case "INF":
				case "+INF":
				case "INFINITY":
				case "+INFINITY":
					return double.PositiveInfinity;
				case "-INF":
				case "-INFINITY":
					return double.NegativeInfinity;
				case "NAN":
					return double.NaN;
				default:
					return double.Parse(stringValue, CultureInfo.InvariantCulture);
			}
		}

		internal static void SetMixedContent(IEcucTextualParamValue param, string value)
		{
			// Assigns only when the text changes; a null current value is overwritten, even with
			// null.
			if (param.Value != null && param.Value == value)
			{
				return;
			}

			param.Value = value;
		}

		internal static void SetMixedContent(IEcucNumericalParamValue param, string value)
		{
			var paramValue = param.Value;
			if (paramValue == null)
			{
				// A parameter with no value object gets one from SetNewValue before text is added.
				paramValue = param.SetNewValue();
				paramValue.MixedContent.AddStringContent(value);
			}
			else
			{
				var mixedContent = paramValue.MixedContent;
				// Rewrites only when the concatenated stored text differs, so setting the same
				// value twice leaves the model untouched.
				if(mixedContent.ConcateToString() != value)
				{
					mixedContent.Clear();
					mixedContent.AddStringContent(value);
				}
			}
		}

		internal static void SetMixedContent(IEcucNumericalParamValue param, bool value)
		{
			// Produces "true" or "false", in lowercase.
			string stringValue = value ? "true" : "false";
			SetMixedContent(param, stringValue);
		}

		internal static void SetMixedContent(IEcucNumericalParamValue param, long value)
		{
			// For example, -1234 gives "-1234" with no group separators.
			string stringValue = value.ToString(CultureInfo.InvariantCulture);
			SetMixedContent(param, stringValue);
		}

		internal static void SetMixedContent(IEcucNumericalParamValue param, double value)
		{
			string stringValue = ConvertDoubleToString(value);
			SetMixedContent(param, stringValue);
		}

		internal static string GetMixedContent(IEcucNumericalParamValue param)
		{
			// Returns an empty string, not null, when the parameter or its value is missing.
			string result = string.Empty;
			if (param != null && param.Value != null)
				result = param.Value.MixedContent.ConcateToString();
			return result;
		}
		#endregion
	}
}
