using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using System.Reflection;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks each composition type in a software system definition for validity of its connections. 
    /// Each connection is checked as delegation or assembly connection. I just checks static connection validity 
    /// for ports and ignores direction and selectors.
    /// It does not check an entity that cannot be opened and ignores subcomposition types.
    /// </summary>
    [ValidationRule("R0108", typeof(CompositionType))]
    [ValidationRule("R0109", typeof(CompositionPart))]
    [ValidationRule("R0110", typeof(CompositionValue))]
    [ValidationRule("R0111", typeof(SoftwareSystem))]
    public class ValidationRuleCheckCompositionTypeConnectionsValidity : ValidationRuleNormalBase
    {
        /// <summary>
        /// Constructor of ValidationRuleCheckCompositionTypeConnectionsValidity.
        /// Use standard level and error as severity type.
        /// </summary>
        /// <param name="ruleId">Rule Id of this rule.</param>
        /// <param name="entityType">Type of the entity for which the rule is valid.</param>
        public ValidationRuleCheckCompositionTypeConnectionsValidity(string ruleId, System.Type entityType)
            : base (
                ruleId,
                entityType,
                MethodBase.GetCurrentMethod().DeclaringType.Name,
                SoftwareSystemsRulesResource.RuleDescriptionCheckCompositionTypeConnectionsValidity,
                ValidationRuleLevel.Standard,
                ValidationRuleSeverity.Error,
                ValidationRuleCategory.Consistency)
        {
        }

        /// <summary>
        /// This rule checks a CompositionType and the connections it consists of. 
        /// If wrong connections are found, the reference is added to the list of messages.
        /// </summary>
        /// <param name="entity">Software composed by zero or more connections.</param>
        /// <returns>Check result.</returns>
        public override ValidationRuleResult Execute(EntityBase entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            CompositionType compositionType = null;

            if (entity is CompositionType)
            {
                compositionType = entity as CompositionType;
            }
            else if (entity is CompositionPart)
            {
                compositionType = (entity as CompositionPart).CompositionEntityType;
            }
            else if (entity is CompositionValue)
            {
                CompositionValue compositionValue = entity as CompositionValue;

                if ((compositionValue.CompositionEntityPart != null) &&
                    compositionValue.CompositionEntityPart.CheckGetTarget() &&
                    (compositionValue.CompositionEntityPartTarget != null))
                {
                    compositionType = compositionValue.CompositionEntityPartTarget.CompositionEntityType;
                }
            }
            else if (entity is SoftwareSystem)
            {
                CompositionValue compositionValue = (entity as SoftwareSystem).TopLevelCompositionValue;

                if ((compositionValue != null) &&
                    (compositionValue.CompositionEntityPart != null) &&
                    compositionValue.CompositionEntityPart.CheckGetTarget() &&
                    (compositionValue.CompositionEntityPartTarget != null))
                {
                    compositionType = compositionValue.CompositionEntityPartTarget.CompositionEntityType;
                }
            }

            if ((compositionType != null) && (compositionType.AssemblyConnections != null) && (compositionType.DelegationConnections != null))
            {
                EntityMessageContainer entityMessageContainer = new EntityMessageContainer();

                foreach (AssemblyConnection connection in compositionType.AssemblyConnections)
                {
                    entityMessageContainer.Messages.Clear();
                    CheckConnectionResult checkConnectionResult = connection.CheckConnection(entityMessageContainer);

                    if (!this.ModifyResult(checkConnectionResult))
                    {
                        var validationMessageHierarchy = result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
                        foreach (var message in entityMessageContainer.Messages)
                        {
                            validationMessageHierarchy.AddChild(message);
                        }
                    }
                }

                foreach(DelegationConnection connection in compositionType.DelegationConnections)
                {
                    entityMessageContainer.Messages.Clear();
                    CheckConnectionResult checkConnectionResult = connection.CheckConnection(entityMessageContainer);

                    if (!this.ModifyResult(checkConnectionResult))
                    {
                        var validationMessageHierarchy = result.AddMessage(this.RuleDescription, ValidationRuleSeverity.Error);
                        foreach (var message in entityMessageContainer.Messages)
                        {
                            validationMessageHierarchy.AddChild(message);
                        }
                    }
                }
            }
            else if (!(entity is CompositionType) && !(entity is CompositionPart) && !(entity is CompositionValue) && !(entity is SoftwareSystem))
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            return result;
        }

        /// <summary>
        /// The unconnected elements as the text of one message parameter: their names, separated by commas.
        /// </summary>
        internal static string BuildUnconnectedElementText(System.Collections.Generic.List<string> unconnectedElements)
        {
            return string.Join(", ", unconnectedElements.ToArray());
        }

        /// <summary>
        /// Connections whose ports have type equal or compatible interfaces, and connections to ports
        /// with in or out port variation point connectivity, are treated as valid.
        /// </summary>
        /// <param name="checkConnectionResult">Result of check connection.</param>
        /// <returns>Boolean value whether connections are valid.</returns>
        private bool ModifyResult(CheckConnectionResult checkConnectionResult)
        {
            bool isValid = false;

            switch (checkConnectionResult.PortConnectivity)
            {
                case PortConnectivity.PortsHaveTypeEqualInterfaces:
                case PortConnectivity.PortsHaveCompatibleInterfaces:
                case PortConnectivity.InPortVariationPoint:
                case PortConnectivity.OutPortVariationPoint:
                    isValid = true;
                    break;
            }

            return isValid;
        }
    }
}
