/*
 * Checks that the frame parts received and sent by a NetworkNode never share a frame instance id.
 * Execute casts the entity and runs CheckMessages over RxMessages and then over TxMessages. Both
 * calls share one list of ids seen so far, so a clash between a received part and a sent part is
 * found as well as a clash within one direction. Each repeat after the first occurrence adds one
 * message to the result, and any other entity type raises an internal error.
 */
namespace torneTec.SystemDesk.ValidationRules
{
  #region Using Directives

  using System;
  using System.Collections.Generic;
  using System.Linq;
  using torneTec.SystemDesk.Entities.CommunicationSystems;
  using torneTec.SystemDesk.Entities.EntityFoundation;
  using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Systems;
  using torneTec.SystemDesk.ValidationRulesBase;

  #endregion
  /// <summary>
  /// This class implements validation rule R0155:
  /// Each IFramePart in a NetworkNode must have a unique FrameInstanceID.
  /// </summary>
  [ValidationRule("R0155", typeof(torneTec.SystemDesk.Entities.CommunicationSystems.NetworkNode))]
    public class ValidationRuleNetworkNodeUniqueMessageId : ValidationRuleNormalBase
    {
    #region Constructor

    /// <summary>
    /// Initializes new instance of validation rule R0155.
    /// </summary>
    public ValidationRuleNetworkNodeUniqueMessageId(string ruleId, Type entityType)
      : base(ruleId,
          entityType,
          System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name,
          SystemsRulesResource.RuleDescriptionNetworkNodeUniqueMessageId,
          ValidationRuleLevel.Error,
          ValidationRuleSeverity.Warning,
          ValidationRuleCategory.Systems)
    {
    }

    #endregion
    #region ValidationRuleBase Members

    /// <summary>
    /// Execution of the validation rule. Returns a 
    /// <see cref="torneTec.SystemDesk.ValidationRulesBase.ValidationRuleResult"/> object.
    /// </summary>
    /// <param name="entity">Entity whose validation result is to be returned.</param>
    /// <returns>And object for future references that normally contains the ValidationRuleResult object.</returns>
    public override ValidationRuleResult Execute(EntityBase entity)
    {
      ValidationRuleResult validationResult = new ValidationRuleResult(this, entity);

      NetworkNode networkNode = entity as NetworkNode;
      if (networkNode != null)
      {
        // One list serves both directions, so an id first seen among the received parts and seen
        // again among the sent parts is reported while the sent parts are checked.
        List<uint> frameInstanceIdList = new List<uint>();

        CheckMessages(validationResult, frameInstanceIdList, networkNode.RxMessages);
        CheckMessages(validationResult, frameInstanceIdList, networkNode.TxMessages);
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return validationResult;
    }

    #endregion

    /// <summary>
    /// Walks the frame parts in order, recording each frame instance id the first time it appears
    /// and adding one message for every later repeat. For ids 5, 7, 5, 5 the list ends as 5 and 7,
    /// and two messages are added.
    /// </summary>
    private void CheckMessages(ValidationRuleResult ruleResult, List<uint> frameInstanceIdList, EntityList<FramePart> messages)
    {
      uint frameInstanceId;
      string messageName;

      foreach (FramePart framePart in messages)
      {
                // Frame parts without a frame instance id are skipped and never counted.
                if (framePart.TryGetFrameInstanceId(out frameInstanceId))
                {
                  if (!frameInstanceIdList.Contains(frameInstanceId))
                  {
                    frameInstanceIdList.Add(frameInstanceId);
                  }
                  else
                  {
                    // When the part has a name, it goes in parentheses before the description so
                    // the repeating part can be identified; without a name only the description is
                    // added.
                    if (framePart.TryGetName(out messageName))
                    {
                      messageName = "(" + messageName + ") ";
                    }
                    else
                    {
                      messageName = "";
                    }
                    ruleResult.AddMessage(messageName + this.RuleDescription);
                  }
                }
      }
    }


  }
}
