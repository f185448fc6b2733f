using System;
using torneTec.SystemDesk.Entities.Communication;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.Topology;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// Defines the validation rule instance "ValidationRuleCommunicationCluster".
    /// </summary>
    public class ValidationRuleCommunicationCluster : ValidationRuleNormalBase
    {

        /// <summary>
        /// Initializes a new instance of the <see cref="ValidationRuleCommunicationCluster" /> class.
        /// </summary>
        /// <param name="ruleId">The rule identifier.</param>
        /// <param name="entityType">Type of the entity.</param>
        /// <param name="validationOptions">The validation options.</param>
        /// <param name="severity">The validation rule severity.</param>
        public ValidationRuleCommunicationCluster(String ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity) : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionSystemSignalDataType)
        { }

        /// <summary>
        /// The performed rule validation of the rule package.
        /// </summary>
        /// <param name="entity">The entity to be checked.</param>
        /// <returns>The validation rule result.</returns>
        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult();
            // Entities that are not clusters return an empty result rather than throwing.
            CommunicationClusterValue cluster = entity as CommunicationClusterValue;
            if (cluster != null)
            {
                // A maximum frame length is reported only when it is set and zero or negative; an
                // unset value passes.
                if (cluster.MaxFrameLength.HasValue &&
                    ((! cluster.MaxFrameLength.HasValue) ||
                     (cluster.MaxFrameLength <= 0)))
                {
				    result.AddMessage(new CommunicationClusterMaxFrameLengthMessage(RuleName, cluster));
                }

				// Speed is required: a missing, zero or negative speed gives one message.
				if ((!cluster.Speed.HasValue) ||
					(! cluster.Speed.HasValue) ||
					(cluster.Speed <= 0))
				{
				    result.AddMessage(new CommunicationClusterSpeedMessage(RuleName, cluster));				
				}
			}
            return result;
         }

    }
}
