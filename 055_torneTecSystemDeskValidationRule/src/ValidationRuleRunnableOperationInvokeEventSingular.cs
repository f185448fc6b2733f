namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Reflection;

    using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
    using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
    using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
    using torneTec.SystemDesk.ValidationRules.Properties;
    using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
    using torneTec.SystemDesk.ValidationRulesBase;

    //// The rule identifier with the maximum text length of 5 characters.
    using RuleIdent = System.String;

    /// <summary>
    /// Class <see cref="ValidationRuleRunnableOperationInvokeEventSingular"/> implements the validation rule
    /// with identifier "R0114" which returns true if for each RAPID port operation at most one runnable calls it
    /// and at most one InternalTriggeringPoint exists.
    /// </summary>
    [ValidationRuleAttribute("R0114", typeof(Runnable))]
    public class ValidationRuleRunnableOperationInvokeEventSingular : ValidationRuleNormalBase
    {
        #region Constructors and Destructors

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleRunnableOperationInvokeEventSingular"/> class.
        /// </summary>
        /// <param name="ruleId">The ID of validation rule.</param>
        /// <param name="entityType">The entity type that is validated by this rule instance.</param>
        public ValidationRuleRunnableOperationInvokeEventSingular(
            RuleIdent ruleId,
            Type entityType)
                    : base(
                        ruleId,
                        entityType,
                        MethodBase.GetCurrentMethod().DeclaringType.Name,
                        SoftwareSystemsRulesResource.RuleDescriptionRunnableOperationInvokeEventSingular)
        {
        }
        #endregion
    }
}
