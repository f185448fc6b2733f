using System;
using System.Reflection;


using torneTec.SystemDesk.Entities.SoftwareSystems.Implementation;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;

using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.ValidationRules.Properties;



namespace torneTec.SystemDesk.ValidationRules
{
	#region Datatypes rules

	/// <summary>
	/// Class implementing the validation rule R0100 (Data types minimum and maximum limits of integer data types must be defined)
	/// </summary>
	[ValidationRuleAttribute("R0100", typeof(DataType))]
	public class ValidationRuleDataTypeMinMaxLimits : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleDataTypeMinMaxLimits(String ruleId, System.Type entityType) : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataTypeMinMaxLimits, ValidationRuleLevel.file, ValidationRuleSeverity.error, ValidationRuleCategory.vanillaSE)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Execution of the rule based to the traversed entity
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity typ does not match mit the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

			bool minMaxValueDefined = false;
			// Any other entity type, and a null entity, reaches the throw below instead of
			// producing a result.
			DataType dataType = entity as DataType;

			if (dataType != null)
			{
				//Get Minimum and Maximum values
				Limit? minValue, maxValue;
				// Both limits must be readable and hold values before they are compared. If either
				// one is missing, the limits are treated as not defined.
				if (dataType.TryGetMinValue(out minValue) && dataType.TryGetMaxValue(out maxValue) && minValue.HasValue && maxValue.HasValue)
				{
					// A message is added when compareMinMax returns false.
					if (Limit.compareMinMax(minValue.Value, maxValue.Value))
					{
						minMaxValueDefined = true; // Valid min and max values
					}
					else
					{
						// Invalid min and max values => add message to create the error
						ruleResult.AddMessage(this.RuleDescription);
					}
				}

				// No msg added : check if datatype = integer and min, max values are not defined
				BaseTypeEnum baseTyp;
				// This step runs both when the limits are missing and when they are invalid. An
				// invalid INT type therefore gets two messages: the error and the warning about
				// undefined limits.
				if (!minMaxValueDefined && dataType.TryGetBaseType(out baseTyp))
				{
					// Only INT base types get the warning. Other base types without limits produce
					// no message, and neither does a type whose base type cannot be read.
					if (baseTyp == BaseTypeEnum.signed_integer)
					{
						// Add message LEAST-LIMITS-NOT-DEFINED
						ruleResult.AddMessage(SoftwareSystemsRulesResource.RuleErrorDataIntLeastLimitsNotDefined, ValidationRuleSeverity.warning);

					}
				}
			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			return ruleResult;

		}

		#endregion

	} // ValidationRuleDataTypeMinMaxLimits



	/// <summary>
	/// Class implementing the validation rules R0143 - R0148 (Data types must be unambiguously defined)
	/// </summary>
	[ValidationRuleAttribute("R0143", typeof(Variable))]
	[ValidationRuleAttribute("R0144", typeof(DataTypeAssociatedConstant))]
	[ValidationRuleAttribute("R0145", typeof(DataTypeStructElement))]
	[ValidationRuleAttribute("R0146", typeof(DataInterfaceElementType))]
	[ValidationRuleAttribute("R0147", typeof(DataInterfaceElementPart))]
	[ValidationRuleAttribute("R0148", typeof(DataInterfaceElementValue))]
	public class ValidationRuleDataTypeMustBeProperlyDefined : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleDataTypeMustBeProperlyDefined(String ruleId, System.Type entityType) : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionDataTypeMustBeProperlyDefined, ValidationRuleLevel.file, ValidationRuleSeverity.error, ValidationRuleCategory.vanillaSE)
		{
		}


		/// <summary>
		/// Constructor for derived rules. Enables to adapt name, description, severity, etc.
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		/// <param name="ruleName">RuleName ofthe rule according to Validation rules documentation</param>
		/// <param name="ruleDescription">Short description according to Validation rules documentation</param>
		/// <param name="ruleLevel">RuleLevel according to Validation rules documentation</param>
		/// <param name="ruleSeverity">Severity of the rule</param>
		/// <param name="ruleCategory">Category according to Validation rules documentation</param>
		protected ValidationRuleDataTypeMustBeProperlyDefined(String ruleId, System.Type entityType, string ruleName, string ruleDescription, ValidationRuleLevel ruleLevel, ValidationRuleSeverity ruleSeverity, ValidationRuleCategory ruleCategory)
			: base(ruleId, entityType, ruleName, ruleDescription, ruleLevel, ruleSeverity, ruleCategory)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Execution of the rule based on the traversed entity
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity type does not match the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

			// Each entity branch below follows the same steps: it resolves the entity's data type
			// reference to a DataType, marks the type as defined, and flags it if the base type is
			// INT.
			bool isDataTypeOK = false;
			bool isIntLeastNotAllowed = false;

			if (entity is Variable)
			{

				Variable variable = entity as Variable;
				if ((variable != null) && (variable.CheckGetDataType()))
				{
					// This repeats the CheckGetDataType call from the enclosing if. The extra call
					// does not change which entities pass.
					if ((variable.CheckGetDataType()) && (variable.DataType != null) && (variable.DataType.CheckGetDataTypeEntityType()))
					{
						DataType dataType = variable.DataType.DataTypeEntityType;
						if (dataType != null)
						{
							isDataTypeOK = true;
							BaseTypeEnum baseType;
							if ((dataType.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
							{
								// The INT flag is set only after the data type has resolved, so
								// the "int not allowed" message can only come together with a
								// defined type, never with the "not defined" message.
								isIntLeastNotAllowed = true;
							}
						}
					}
				}


			}
			else if (entity is DataTypeAssociatedConstant)
			{

				DataTypeAssociatedConstant dataTypeAssociatedConstant = entity as DataTypeAssociatedConstant;
				if ((dataTypeAssociatedConstant != null) && (dataTypeAssociatedConstant.CheckGetDataType()))
				{
					if ((dataTypeAssociatedConstant.DataType != null) && (dataTypeAssociatedConstant.DataType.CheckGetDataTypeEntityType()))
					{
						DataType dataType = dataTypeAssociatedConstant.DataType.DataTypeEntityType;
						if (dataType != null)
						{
							isDataTypeOK = true;
							BaseTypeEnum baseType;
							if ((dataType.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
							{
								isIntLeastNotAllowed = true;
							}
						}
					}
				}

			}
			else if (entity is DataTypeStructElement)
			{

				DataTypeStructElement dataTypeStructElement = entity as DataTypeStructElement;
				DataTypePart dataType;
				if ((dataTypeStructElement != null) && (dataTypeStructElement.TryGetDataType(out dataType)))
				{
					DataType dtObj;
					if ((dataType != null) && (dataType.TryGetDataTypeEntityType(out dtObj)))
					{
						if (dtObj != null)
						{
							isDataTypeOK = true;
							BaseTypeEnum baseType;
							if ((dtObj.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
							{
								isIntLeastNotAllowed = true;
							}
						}
					}
				}

			}
			else if (entity is DataInterfaceElementType)
			{
				DataInterfaceElementType dataInterfaceElementType = entity as DataInterfaceElementType;
				DataTypePart dataType;
				if ((dataInterfaceElementType != null) && (dataInterfaceElementType.TryGetDataType(out dataType)))
				{
					DataType dtObj;
					if ((dataType != null) && (dataType.TryGetDataTypeEntityType(out dtObj)))
					{
						if (dtObj != null)
						{
							isDataTypeOK = true;
							BaseTypeEnum baseType;
							if ((dtObj.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
							{
								isIntLeastNotAllowed = true;
							}
						}
					}
				}
			}
			else if (entity is DataInterfaceElementPart)
			{

				DataInterfaceElementPart dataInterfaceElementPart = entity as DataInterfaceElementPart;
				DataTypePart dataType;
				if ((dataInterfaceElementPart != null) && (dataInterfaceElementPart.TryGetDataType(out dataType)))
				{
					DataType dtObj;
					if ((dataType != null) && (dataType.TryGetDataTypeEntityType(out dtObj)))
					{
						if (dtObj != null)
						{
							isDataTypeOK = true;
							BaseTypeEnum baseType;
							if ((dtObj.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
							{
								isIntLeastNotAllowed = true;
							}
						}
					}
				}
			}
			else if (entity is DataInterfaceElementValue)
			{
				DataInterfaceElementValue dataInterfaceElementValue = entity as DataInterfaceElementValue;
				if (dataInterfaceElementValue != null)
				{
					// The value has no data type of its own. Its type comes from the element part
					// returned by GetEntityPart, and if that is not a DataInterfaceElementPart,
					// the value is reported as undefined.
					DataInterfaceElementPart dataInterfacePart = ValidationRuleTools.GetEntityPart(dataInterfaceElementValue) as DataInterfaceElementPart;
					DataTypePart dataType;
					if ((dataInterfacePart != null) && (dataInterfacePart.TryGetDataType(out dataType)))
					{
						DataType dtObj;
						if ((dataType != null) && (dataType.TryGetDataTypeEntityType(out dtObj)))
						{
							if (dtObj != null)
							{
								isDataTypeOK = true;
								BaseTypeEnum baseType;
								if ((dtObj.TryGetBaseType(out baseType)) && (baseType == BaseTypeEnum.signed_integer))
								{
									isIntLeastNotAllowed = true;
								}
							}
						}

					}
				}

			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			// Create Messages
			if (!isDataTypeOK)
			{
				// This message covers every failure along the resolution chain: a missing
				// reference, a null part, or a type that cannot be resolved. The result does not
				// say which step failed.
				ruleResult.AddMessage(SoftwareSystemsRulesResource.RuleErrorDataTypeMustBeProperlyDefined);
			}
			if (isIntLeastNotAllowed)
			{
				// Any entity that resolves to an INT base type gets this error, even when its type
				// is otherwise properly defined.
				ruleResult.AddMessage(SoftwareSystemsRulesResource.RuleErrorDataTypeIntLeastNotAllowed);
			}

			return ruleResult;

		}
		#endregion

	} // ValidationRuleDataTypeMustBeProperlyDefined

	#endregion


	#region Implementation Code Descriptor rule


	/// <summary>
	/// Class implementing the validation rule R0120 (Implementation: At least one code descriptor must be defined)
	/// </summary>
	[ValidationRuleAttribute("R0120", typeof(ImplementationEntity))]
	public class ValidationRuleImplementationCodeDescriptor : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleImplementationCodeDescriptor(String ruleId, System.Type entityType) : base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionImplementationCodeDescriptor, ValidationRuleLevel.file, ValidationRuleSeverity.warning, ValidationRuleCategory.vanillaSE)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Execution of the rule based on the traversed entity
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity type does not match the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);
			ImplementationEntity impl = entity as ImplementationEntity;
			if (impl != null)
			{
				bool codeDescriptorExists = false;

				// A collection that holds only null entries counts the same as an empty one and
				// still produces the message.
				foreach (CodeDescriptor descriptor in impl.CodeDescriptors)
				{
					if (descriptor != null)
					{
						codeDescriptorExists = true;
						break;
					}
				}

				if (!codeDescriptorExists)
				{
					// Create Messages
					ruleResult.AddMessage(RuleDescription);
				}
			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			return ruleResult;
		}



		#endregion

	} // ValidationRuleImplementationCodeDescriptor


	#endregion


	#region Internal behavior: Rules concerning runnables

	/// <summary>
	/// Class implementing the validation rule R0116 (Implicit communication only allowed for InterRunnableVariables of the runnable category "data element" or "data element in container")
	/// </summary>
	[ValidationRuleAttribute("R0116", typeof(Runnable))]
	public class ValidationRuleImplicitInterRunnableVariables : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleImplicitInterRunnableVariables(String ruleId, System.Type entityType)
			: base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionImplicitInterRunnableVariables, ValidationRuleLevel.file, ValidationRuleSeverity.error, ValidationRuleCategory.vanillaSE)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Execution of the rule based on the traversed entity ( called by framework for all traversed entities : business logic has to be started in case of correct entity )
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity type does not match the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

			Runnable runnable = entity as Runnable;
			if (runnable != null)
			{
				// Background and init runnables are exempt, so implicit variables are allowed
				// there. Every other category is checked.
				if ((runnable.Category != RunnableCategoryEnum.BACKGROUND) && (runnable.Category != RunnableCategoryEnum.INIT))
				{
					foreach (UsedInterRunnableVariableDetail variableDetail in runnable.UsedInterRunnableVariablesDetail)
					{
						InterRunnableVariable interVar;
						// Only variables whose target resolves to an InterRunnableVariable are
						// considered; targets that resolve to another type are ignored. The loop
						// stops at the first implicit one, so a runnable gets at most one message
						// however many variables it uses.
						if (variableDetail.AssociatedVariable.TryTargetAs<InterRunnableVariable>(out interVar) && (interVar.CommunicationApproach == CommunicationApproachType.Implicit))
						{
							ruleResult.AddMessage(RuleDescription);
							break;
						}
					}
				}
			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}


			return ruleResult;
		}


		#endregion

	} // ValidationRuleImplicitInterRunnableVariables

	#endregion


	#region Internal Behavior: Events and Interface Elements in the Same Atomic SWC

	/// <summary>
	/// Class implementing the validation rule R0129 (Internal Behaviour: Events and Interface Elements in the Same Atomic SWC)
	/// </summary>
	[ValidationRuleAttribute("R0129", typeof(RteEvent))]
	public class ValidationRuleInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC(String ruleId, System.Type entityType)
			: base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC, ValidationRuleLevel.file, ValidationRuleSeverity.error, ValidationRuleCategory.vanillaSE)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Execution of the rule based on the traversed entity ( called by framework for all traversed entities : business logic has to be started in case of correct entity )
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity type does not match the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);

			RteEvent rteEvent = entity as RteEvent;
			if (rteEvent != null)
			{
				HierarchicallyEntity parent;
				HierarchicallyEntity grandParent;
				// The event's owner is taken as the internal behaviour, and that owner's owner is
				// taken as the component. If either owner is missing, the rule reports nothing.
				if (rteEvent.TryGetOwner(out parent) && (parent.TryGetOwner(out grandParent)))
				{
					InterfacePart interfacePart;
					// If the owner is not an InternalBehaviourEntity, the cast gives null and is
					// passed on unchanged.
					interfacePart = ValidationRuleTools.GetInterfacePartOfRteEvent(parent as InternalBehaviourEntity, rteEvent);
					if (interfacePart != null)
					{
						HierarchicallyEntity atomicSwcInterfacePart = ValidationRuleTools.GetAtomicSwcOfInterfacePart(interfacePart);

						// This compares object references, not names. An element whose component
						// cannot be found (null) is not reported.
						if ((atomicSwcInterfacePart != null) && (atomicSwcInterfacePart != grandParent))
						{
							// Create Messages
							ruleResult.AddMessage(RuleDescription);
						}
					}
				}
			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}


			return ruleResult;

		}

		#endregion

	} // ValidationRuleInternalBehaviourEventsAndInterfaceElementsInSameAtomicSWC


	#endregion


	#region Wiring//Internal behavior: Event types with direction "in" or "out"


	/// <summary>
	/// Class implementing the validation rule R0130 (Internal behavior: Event types with direction "in" or "out")
	/// </summary>
	[ValidationRuleAttribute("R0130", typeof(InternalBehaviourEntity))]
	public class ValidationRuleInternalBehaviourEventsDirection : ValidationRuleNormalBase
	{

		#region Constructor

		/// <summary>
		/// Constructor of the validation rule
		/// </summary>
		/// <param name="ruleId">RuleId of the rule according to Validation rules documentation</param>
		/// <param name="entityType">class type on which the rule should be executed</param>
		public ValidationRuleInternalBehaviourEventsDirection(String ruleId, System.Type entityType)
			: base(ruleId, entityType, MethodInfo.GetCurrentMethod().DeclaringType.Name, SoftwareSystemsRulesResource.RuleDescriptionInternalBehaviourEventsDirection, ValidationRuleLevel.file, ValidationRuleSeverity.error, ValidationRuleCategory.vanillaSE)
		{
		}


		#endregion


		#region Methods

		/// <summary>
		/// Private method used to create a message considering info of the provided entity
		/// </summary>
		/// <param name="rteEvent">RteEvent of internal behaviour</param>
		/// <param name="interfacePart">InterfaceElement referenced by this event</param>
		/// <param name="ruleResult">ruleResult of the current validation rule</param>
		/// <param name="errorMessage">error message to display</param>
		private void AddMessage(RteEvent rteEvent, InterfacePart interfacePart, ValidationRuleResult ruleResult, String errorMessage)
		{

			String rteEventName;
			if (rteEvent.TryGetName(out rteEventName))
			{
				// The name is quoted here so the formatted message can show it; when no name is
				// available, an empty string is used and the surrounding text is left as it
				// stands.
				rteEventName = "'" + rteEventName + "'";
			}
			else
			{
				rteEventName = "";
			}

			String interfacePartName;
			if (interfacePart.TryGetName(out interfacePartName))
			{
				interfacePartName = "'" + interfacePartName + "'";
			}
			else
			{
				interfacePartName = "";
			}

			try
			{
				// The resource text takes up to three placeholders: {0} is the interface element
				// name, {1} is the event name and {2} is the event element type. Keep this
				// argument order in step with the resource strings.
				String message = String.Format(errorMessage, interfacePartName, rteEventName, rteEvent.ElementType);
				ruleResult.AddMessage(message);
			}
			catch
			{
				// If the resource text does not fit these arguments, String.Format throws a
				// FormatException. In that case the raw text is reported, so a finding is still
				// recorded instead of being lost.
				ruleResult.AddMessage(errorMessage);
			}


		}

		/// <summary>
		/// Execution of the rule based on the traversed entity ( called by framework for all traversed entities : business logic has to be started in case of correct entity )
		/// </summary>
		/// <param name="entity">current traversed entity on which rule should be executed</param>
		/// <returns>Validation rule result</returns>
		/// <exception cref="ValidationRulesInternalErrorException">is thrown when the entity type does not match the test class type of the rule </exception>
		public override ValidationRuleResult Execute(EntityBase entity)
		{
			// Create return value
			ValidationRuleResult ruleResult = new ValidationRuleResult(this, entity);


			// InternalBehaviourEntity
			InternalBehaviourEntity internalBehaviourEntity = entity as InternalBehaviourEntity;
			if (internalBehaviourEntity != null)
			{
				// Each event that breaks the rule adds its own message, so one behaviour can
				// collect several messages in a single result.
				foreach (RteEvent rteEvent in internalBehaviourEntity.RteEvents)
				{
					// If no interface element is found for the event, the event is skipped without
					// a message, so events that cannot be resolved pass this rule.
					InterfacePart interfacePart = ValidationRuleTools.GetInterfacePartOfRteEvent(internalBehaviourEntity, rteEvent);
					if (interfacePart != null)
					{
						// The checks compare the exact runtime type, so a subclass of one of these
						// event types matches none of the branches. Events of any other type are
						// never checked by this rule.
						Type generalType = rteEvent.GetType();

						if (generalType == typeof(AsynchronousServerCallReturnEvent))
						{
							// The server call return event, data received event and receive error
							// event are only valid on an element whose mode is REQUIRE. Any other
							// mode, PROVIDE included, adds a message.
							if (interfacePart.InterfaceMode != InterfaceClass.Required)
							{
								AddMessage(rteEvent, interfacePart, ruleResult, SoftwareSystemsRulesResource.RuleErrorEventsDirectionAsynchronousServerCallReturnEvent);
							}
						}
						else if (generalType == typeof(DataReceivedEvent))
						{
							if (interfacePart.InterfaceMode != InterfaceClass.Required)
							{
								AddMessage(rteEvent, interfacePart, ruleResult, SoftwareSystemsRulesResource.RuleErrorEventsDirectionDataReceivedEvent);
							}
						}
						else if (generalType == typeof(DataReceiveErrorEvent))
						{
							if (interfacePart.InterfaceMode != InterfaceClass.Required)
							{
								AddMessage(rteEvent, interfacePart, ruleResult, SoftwareSystemsRulesResource.RuleErrorEventsDirectionDataReceiveErrorEvent);
							}
						}
						else if (generalType == typeof(DataSendCompletedEvent))
						{
							// The send completed event is the only one checked here that must be
							// on a PROVIDE element.
							if (interfacePart.InterfaceMode != InterfaceClass.Provided)
							{
								AddMessage(rteEvent, interfacePart, ruleResult, SoftwareSystemsRulesResource.RuleErrorEventsDirectionDataSendCompletedEvent);
							}
						}
						else if (generalType == typeof(ModeSwitchEvent))
						{
							if (interfacePart.InterfaceMode != InterfaceClass.Required)
							{
								AddMessage(rteEvent, interfacePart, ruleResult, SoftwareSystemsRulesResource.RuleErrorEventsDirectionModeSwitchEvent);
							}
						}

					}
				}

			}
			else
			{
				// Wrong entity
				throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
			}

			return ruleResult;

		}
		#endregion

	} // ValidationRuleInternalBehaviourEventsDirection

	#endregion

}
