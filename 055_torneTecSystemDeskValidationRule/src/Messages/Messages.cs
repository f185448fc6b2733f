/*
 * Builds the diagnostic messages that validation rules raise, one class per kind of finding, each
 * filled in entirely by its constructor. Every constructor sets the module name, the fixed numbers
 * 100 and 1000, a class-specific message code and a severity, then appends parameters one after
 * another. Most constructors turn a model element into parameters through
 * EntityMessageHelper.GetEntityMessageInfos and pass the entity name next to its module name only
 * when the name is non-empty. Parameters are told apart only by the order of the AddParameter
 * calls, so reordering them changes what each position holds. No two classes here share a message
 * code.
 */
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRules.Messages
{
	/// <summary>
	/// The only class here that derives from SevereErrorMessage and the only one given Fatal
	/// severity. Its parameters are the entity, then the rule name, then the entity's module-number
	/// text.
	/// </summary>
	internal class ValidationRuleElementTypeMustBeDefinedMessage : SevereErrorMessage {
		internal ValidationRuleElementTypeMustBeDefinedMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			// The module name is read from the project's resources rather than written inline.
			// DisplayFormatMessage is the one class below that uses a literal instead.
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			// All messages in this file share main module 100 and sub module 1000. Within that
			// pair, the message code alone distinguishes one message from another.
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// Code 1140 is unique in this file. A new message class needs a code that no class
			// here already uses, or two findings could not be told apart.
			MessageCode = 1140;
			Severity = torneTec.Common.MessageHandler.Severity.Fatal;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			// Fills the three out strings from the entity. The name only decides the branch below;
			// the module name and the module-number text become parameters.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			// A null or empty name drops out, and the module name is passed alone. For example, an
			// unnamed element leads to AddParameter(entityModuleName) and never to a pairing with
			// an empty string.
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// The rule name comes right after the entity and before the module-number text. The
			// other single-entity messages later in the file keep this same order.
			AddParameter(ruleName);
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Opens the data type family. Each of its constructors takes a rule name, an element and a
	/// description string, and adds them as entity, description, rule name. The rule name therefore
	/// comes last here, unlike in the entity-only messages.
	/// </summary>
	internal class ValidationRuleDataTypeNumberOfElementsMismatchMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeNumberOfElementsMismatchMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// The data type messages use every code from 1210 through 1224, plus 1235. The
			// caller's choice of class is the only thing that selects among them.
			MessageCode = 1213;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			// The module-number text is fetched but not passed on. Data type messages carry just
			// the entity, the description and the rule name.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// dataTypeInfo is added exactly as given, so any formatting of the type has to be done
			// by the caller before construction.
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Same constructor shape and parameter order as the element-count message above. Only the code
	/// 1212 separates the two.
	/// </summary>
	internal class ValidationRuleDataTypeNoDataTypeElementsMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeNoDataTypeElementsMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// Code 1212 sits just below 1213, the element-count mismatch message.
			MessageCode = 1212;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// Description before rule name, matching every other data type message. Keeping this
			// order lets all classes in the family share one parameter layout.
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Raised with code 1218. Nothing in the constructor checks the value or the limit; the caller
	/// decides that the upper limit was crossed and picks this class.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueUpperLimitOfBaseTypeExceededMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueUpperLimitOfBaseTypeExceededMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1218 is the upper-limit code; its lower-limit counterpart further down uses 1217.
			MessageCode = 1218;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// The four minimum and maximum messages differ only in code, split by bound and interval kind.
	/// The caller must pick the class that matches the interval it evaluated.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueMinValueExceededOpenIntervalMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueMinValueExceededOpenIntervalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// Minimum with open interval is 1222. The closed-interval variant below is 1221.
			MessageCode = 1222;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Twin of the open-interval minimum message, identical apart from code 1221. Swapping the two
	/// classes at a call site silently changes the reported code.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueMinValueExceededClosedIntervalMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueMinValueExceededClosedIntervalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1221, one below the open-interval minimum code.
			MessageCode = 1221;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Maximum with open interval, code 1220. Built exactly like the minimum messages.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueMaxValueExceededOpenIntervalMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueMaxValueExceededOpenIntervalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1220 for the open maximum, 1219 for the closed one that follows.
			MessageCode = 1220;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Closed-interval maximum, code 1219. It is the lowest of the four interval codes.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueMaxValueExceededClosedIntervalMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueMaxValueExceededClosedIntervalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1219 completes the run 1219 to 1222 used by the interval messages.
			MessageCode = 1219;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Lower-limit counterpart of the upper-limit message above, code 1217. Parameters are the
	/// entity, the description and the rule name.
	/// </summary>
	internal class ValidationRuleDataTypeInitValueLowerLimitOfBaseTypeExceededMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeInitValueLowerLimitOfBaseTypeExceededMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1217 pairs with 1218 for the upper limit.
			MessageCode = 1217;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// The only data type message derived from WarningMessage. It takes the same three arguments
	/// and uses code 1223.
	/// </summary>
	internal class ValidationRuleDataTypeFloatingPointInitValueIntegerBaseTypeMessage : Core.Messages.WarningMessage {
		internal ValidationRuleDataTypeFloatingPointInitValueIntegerBaseTypeMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1223 falls inside the 1210 to 1224 block even though this message is a warning
			// rather than an error.
			MessageCode = 1223;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1235 lies outside the 1210 to 1224 block used by the rest of the data type family. The
	/// parameter order is otherwise the same.
	/// </summary>
	internal class ValidationRuleDataTypeFloatingPointDataTypeAssociatedConstantIntegerBaseTypeMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeFloatingPointDataTypeAssociatedConstantIntegerBaseTypeMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1235;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// The description and rule name follow the entity just as in the other data type
			// messages.
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1214. Same three arguments, added as entity, description, rule name.
	/// </summary>
	internal class ValidationRuleDataTypeDataTypeInvalidStructureAndScalarMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeDataTypeInvalidStructureAndScalarMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// 1214 sits between the no-elements code 1212/1213 and the struct element count code
			// 1215.
			MessageCode = 1214;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1215. It differs from its neighbours only by code, so the caller's choice of class
	/// alone carries the meaning.
	/// </summary>
	internal class ValidationRuleDataTypeDataTypeInvalidStructElementsCountMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeDataTypeInvalidStructElementsCountMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1215;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// As throughout the family, the description is added before the rule name.
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1216, again with the entity, description and rule name parameter order.
	/// </summary>
	internal class ValidationRuleDataTypeDataTypeInvalidArrayMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeDataTypeInvalidArrayMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1216;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1211. Built like the other data type messages and taking the same arguments.
	/// </summary>
	internal class ValidationRuleDataTypeBaseTypeNotStructureMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeBaseTypeNotStructureMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1211;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1224, the top of the data type block. It adds the entity, the description and the rule
	/// name.
	/// </summary>
	internal class ValidationRuleDataTypeArrayWidthZeroMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeArrayWidthZeroMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1224;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Code 1210, the lowest of the data type block. Same argument list and parameter order as the
	/// rest.
	/// </summary>
	internal class ValidationRuleDataTypeArrayWidthMismatchMessage : Core.Messages.ErrorMessage {
		internal ValidationRuleDataTypeArrayWidthMismatchMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string dataTypeInfo)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1210;
			Severity = torneTec.Common.MessageHandler.Severity.Error;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			AddParameter(dataTypeInfo);
			AddParameter(ruleName);
		}
	}
	
	/// <summary>
	/// Differs from every other class here: it is public, derives from RawMessage, passes its
	/// severity to the base constructor, and writes the module name as a literal. It also builds
	/// its first parameter directly from a NamedEntity instead of going through
	/// EntityMessageHelper.
	/// </summary>
	public class DisplayFormatMessage : RawMessage {
		public DisplayFormatMessage(NamedEntity scaling, string ruleName, string pathToElement)
			: base(Severity.Warning) {
			ModuleName = "ValidationRules";
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1294;
			// The only message here that sets DialogFormat, choosing MessageWindow.
			DialogFormat = DialogFormat.MessageWindow;
			// scaling.Name is read directly, so scaling must not be null or construction throws a
			// NullReferenceException. The second argument attaches link information encoded under
			// the tag "entity" for that same object.
			AddParameter(scaling.Name, MessageForwarder.EncodeParameterLinkInfo("entity", scaling));
			AddParameter(ruleName);
			// The element path comes last, after the rule name, giving three parameters in all.
			AddParameter(pathToElement);
		}
	}
	
	/// <summary>
	/// Warning with code 1308. Its parameters are the entity, the rule name and a path string; the
	/// module-number text is not passed.
	/// </summary>
	internal class ValidationRuleUUIDInvalidMessage : Core.Messages.WarningMessage {
		internal ValidationRuleUUIDInvalidMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, string pathToElement)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1308;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// The rule name precedes the path, the same order used by the non-unique message that
			// follows.
			AddParameter(ruleName);
			AddParameter(pathToElement);
		}
	}
	
	/// <summary>
	/// Takes two elements and reports both, then the rule name and the path, all under code 1309.
	/// </summary>
	internal class ValidationRuleUUIDNotUniqueMessage : Core.Messages.WarningMessage {
		internal ValidationRuleUUIDNotUniqueMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement element2, string pathToElement)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1309;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;
			
			string entityName, entityModuleName, entityModuleNumberInfo;
			// The same three out variables are reused for both elements, so after the second call
			// they hold only the second element's data. The module-number text of neither element
			// is passed.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// Each element's name is checked on its own. For example, a named first element and an
			// unnamed second one lead to a two-argument call followed by a one-argument call.
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(element2, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if(!string.IsNullOrEmpty(entityName)) {
			   AddParameter(entityModuleName, entityName);
			}
			else {
			   AddParameter(entityModuleName);
			}
			// Rule name and path follow both entities, so swapping the element arguments at the
			// call site swaps only the first two parameters.
			AddParameter(ruleName);
			AddParameter(pathToElement);
		}
	}

	/// <summary>
	/// Warning with code 1200. Its parameter order is entity, rule name, module-number text, the
	/// same layout as the 1140 message at the top.
	/// </summary>
	internal class UnassignFrameIdHasNoLinFrameTriggeringMessage : Core.Messages.WarningMessage {
		internal UnassignFrameIdHasNoLinFrameTriggeringMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1200;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName))
			{
				AddParameter(entityModuleName, entityName);
			}
			else
			{
				AddParameter(entityModuleName);
			}	
            // Rule name before the module-number text; this keeps the entity-only messages
            // consistent with one another.
            AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Error with code 1239. The IpduPart string is placed between the entity and the rule name,
	/// followed by the module-number text.
	/// </summary>
	internal class IpduPartExceedsIpduLimitLastBitErrorMessage : Core.Messages.ErrorMessage {
		internal IpduPartExceedsIpduLimitLastBitErrorMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity, string IpduPart)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1239;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName))
			{
				AddParameter(entityModuleName, entityName);
			}
			else
			{
				AddParameter(entityModuleName);
			}	
            // The part description is inserted after the entity, which shifts the rule name and
            // module-number text one position later than in the plain entity messages.
            AddParameter(IpduPart);
            AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}

	/// <summary>
	/// Code 1240, carrying two part strings. They are added in the order the caller passes them, so
	/// the first argument always lands in the earlier position.
	/// </summary>
	internal class IpduPartOverlappingErrorMessage : Core.Messages.ErrorMessage {
		internal IpduPartOverlappingErrorMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity, string IpduPart1, string IpduPart2)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1240;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName))
			{
				AddParameter(entityModuleName, entityName);
			}
			else
			{
				AddParameter(entityModuleName);
			}	
			// The two parts sit between the entity and the rule name, so this message has one more
			// parameter than the single-part limit messages.
			AddParameter(IpduPart1);
			AddParameter(IpduPart2);
			AddParameter(ruleName);
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// First-bit counterpart of the last-bit message, code 1238. It uses the same parameter layout:
	/// entity, part, rule name, module-number text.
	/// </summary>
	internal class IpduPartExceedsIpduLimitFirstBitErrorMessage : Core.Messages.ErrorMessage {
		internal IpduPartExceedsIpduLimitFirstBitErrorMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity, string IpduPart)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			// The part-limit and overlap codes run 1238, 1239, 1240 for first bit, last bit and
			// overlap.
			MessageCode = 1238;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName))
			{
				AddParameter(entityModuleName, entityName);
			}
			else
			{
				AddParameter(entityModuleName);
			}	
            AddParameter(IpduPart);
            AddParameter(ruleName);
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Warning with code 1185. Its parameters are the entity, the rule name and the module-number
	/// text.
	/// </summary>
	internal class IPduTimingHasNoConditionMessage : Core.Messages.WarningMessage {
		internal IPduTimingHasNoConditionMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1185;
			Severity = torneTec.Common.MessageHandler.Severity.Warning;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName))
			{
				AddParameter(entityModuleName, entityName);
			}
			else
			{
				AddParameter(entityModuleName);
			}	
			AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Error with code 1186, built with the same three parameters in the same order as the warning
	/// above.
	/// </summary>
	internal class IPduTriggeringHasNoIPduMessage : Core.Messages.ErrorMessage {
		internal IPduTriggeringHasNoIPduMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1186;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName)) 
			{
			  AddParameter(entityModuleName, entityName);
			} 
		    else 
		    {
			  AddParameter(entityModuleName);
		    }	
            AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Error with code 1180. Entity, rule name and module-number text are added in that order.
	/// </summary>
	internal class ISignalHasNoAbstractSignalMessage : Core.Messages.ErrorMessage {
		internal ISignalHasNoAbstractSignalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1180;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName)) 
			{
			   AddParameter(entityModuleName, entityName);
			}
			else 
			{
			   AddParameter(entityModuleName);
			}	
			AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Error with code 1187. Its parameter layout is identical to the other mapping and triggering
	/// messages nearby.
	/// </summary>
	internal class ISignalToIPduMappingHasNoISignalMessage : Core.Messages.ErrorMessage {
		internal ISignalToIPduMappingHasNoISignalMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1187;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName)) 
			{
			  AddParameter(entityModuleName, entityName);
			} 
		    else 
		    {
			  AddParameter(entityModuleName);
		    }	
            AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
	
	/// <summary>
	/// Error with code 1320. It adds only the entity and the rule name; the module-number text is
	/// fetched but not appended.
	/// </summary>
	internal class ISignalToIPduMappingHasNoSignalPositionMessage : Core.Messages.ErrorMessage {
		internal ISignalToIPduMappingHasNoSignalPositionMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1320;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName)) 
			{
			  AddParameter(entityModuleName, entityName);
			} 
		    else 
		    {
			  AddParameter(entityModuleName);
		    }	
            // The rule name is the last parameter here, so this message has one fewer position
            // than its neighbours.
            AddParameter(ruleName);			
		}
	}
	
	/// <summary>
	/// Error with code 1183. It uses the usual entity, rule name and module-number text order,
	/// which closes the file's set of messages.
	/// </summary>
	internal class ISignalToIPduMappingOverlapsIPduSizeMessage : Core.Messages.ErrorMessage {
		internal ISignalToIPduMappingOverlapsIPduSizeMessage(string ruleName, torneTec.SystemDesk.Entities.EntityFoundation.Core.BaseElement entity)
			: base() {
			ModuleName = torneTec.SystemDesk.ValidationRules.Properties.Resources.SystemDeskComponentName;
			MainModuleNumber = 100;
			SubModuleNumber = 1000;
			MessageCode = 1183;
			Severity = torneTec.Common.MessageHandler.Severity.Error;

			string entityName, entityModuleName, entityModuleNumberInfo;
			torneTec.SystemDesk.Entities.EntityFoundation.Core.EntityMessageHelper.GetEntityMessageInfos(entity, out entityName, out entityModuleName, out entityModuleNumberInfo);
			if (!string.IsNullOrEmpty(entityName)) 
			{
			  AddParameter(entityModuleName, entityName);
			} 
		    else 
		    {
			  AddParameter(entityModuleName);
		    }	
            AddParameter(ruleName);			
			AddParameter(entityModuleNumberInfo);
		}
	}
}
