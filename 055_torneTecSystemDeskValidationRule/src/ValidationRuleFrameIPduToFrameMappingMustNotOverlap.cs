namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.Communication;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Messages;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
  using torneTec.SystemDesk.ValidationRulesBase;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

  /// <summary>
  /// Class representing frame IPdu to frame mappings must not overlap validation rule.
  /// </summary>
  public class ValidationRuleFrameIPduToFrameMappingMustNotOverlap : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the ValidationRuleFrameIPduToFrameMappingMustNotOverlap class
    /// </summary>
    /// <param name="ruleId">Internal rule id</param>
    /// <param name="entityType">Entity type</param>
    /// <param name="validationOptions">Validation options</param>
    /// <param name="severity">Severity of the rule violation</param>
    public ValidationRuleFrameIPduToFrameMappingMustNotOverlap(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionFramePduToFrameMappingMustNotOverlap)
    {
    }

    /// <summary>
    /// Executes the rule with the given entity
    /// </summary>
    /// <param name="entity">Entity that is to be checked</param>
    /// <returns>Validation result</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      // A frame that is not a FrameValue is rejected as an internal error rather than reported as
      // a rule violation.
      var ruleResult = new ValidationRuleResult();
      var frame = entity as FrameValue;

      if (frame != null)
      {
        // Frame length is counted in bytes, so zero or negative lengths cannot hold any mapping
        // and get a length message instead of an overlap check.
        if (frame.FrameLength > 0)
        {
          this.CheckFrameOverlapping(ruleResult, frame);
        }
        else 
        {
          ruleResult.AddMessage(new FrameLengthErrorMessage(this.RuleName, frame));
        }
      }
      else
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    /// <summary>
    /// Executes the bit comparision for the frame.
    /// </summary>
    /// <param name="ruleResult">rule result</param>
    /// <param name="frame">frame</param>
    private void CheckFrameOverlapping(ValidationRuleResult ruleResult, FrameValue frame)
    {
      var isSuccess = true;
      // An oversized frame gets a single length message, and no bit check runs for it.
      if (!this.CheckFrameMaxLength(frame, ruleResult))
      {
        return;
      }

      // There is one slot per bit, and each slot holds the name of the mapping that claimed it. A
      // 3-byte frame gets 24 slots.
      var byteArray = new string[frame.FrameLength * 8];
      IPduValue mappingIPdu;
      foreach (var mapping in frame.PduToFrameMappings)
      {
        // Mappings whose PDU is not an IPdu are skipped and do not occupy any bits.
        if (mapping.Pdu is IPduValue)
        {
          mappingIPdu = (IPduValue)mapping.Pdu;
          isSuccess &= this.FillBitArray(frame, mappingIPdu, byteArray, mapping.StartPosition, mappingIPdu.Length, mapping.Name, mapping.PackingByteOrder, ruleResult);
        }

        // The check stops at the first failing mapping, so a frame reports at most one placement
        // error from this loop.
        if (!isSuccess)
        {
          break;
        }
      }
    }

    /// <summary>
    /// Check Max Length of Frame
    /// </summary>
    /// <param name="frame">frame on which we need to calculate on</param>
    /// <param name="ruleResult">ruleResult</param>
    /// <returns>true if frame length is smaller or equal to 254, false otherwise</returns>
    private bool CheckFrameMaxLength(FrameValue frame, ValidationRuleResult ruleResult)
    {
      // The limit is in bytes. 254 bytes is 2032 bits, which matches the IPdu limit in the signal
      // overlap rule.
      if (frame != null && frame.FrameLength > 254)
      {
        ruleResult.AddMessage(new FrameLengthMustBeLessClusterMaxFrameLengthMessage(this.RuleName, frame, frame, null));
        return false;
      }

      return true;
    }

    /// <summary>
    /// Fill the bit array.
    /// </summary>
    /// <param name="frame">frame</param>
    /// <param name="element">element</param>
    /// <param name="bitArray">bit array</param>
    /// <param name="startPosition">start position</param>
    /// <param name="ipduLength">ipdu length</param>
    /// <param name="bitArrayContent">the bit array content</param>
    /// <param name="byteOrder">the byte order for sequence of bits</param>
    /// <param name="ruleResult">rule result</param>
    /// <returns>returns true after filling the bit array; false if overlap occurs in bit position arrray.</returns>
    private bool FillBitArray(FrameValue frame, BaseElement element, string[] bitArray, int startPosition, int ipduLength, string bitArrayContent, ByteOrderEnum byteOrder, ValidationRuleResult ruleResult)
    {
      var order = startPosition;
      // A PDU longer than the whole frame is reported once here, so it does not also produce a
      // bit-by-bit boundary error.
      if (ipduLength > bitArray.Length)
      {
        ruleResult.AddMessage(new FrameIpduFrameSizeErrorMessage(this.RuleName, frame, bitArrayContent));
        return false;
      }

      int counter;
      for (counter = 0; counter < ipduLength; counter++)
      {
        if (!this.CheckBitArrayOverlap(element, bitArray, order, bitArrayContent, ruleResult))
        {
          return false;
        }

        // With most-significant-byte-first packing, when a byte boundary is reached the next bit
        // wraps back to the start of the preceding byte. For example, start 10 with length 12
        // covers bits 10-15 and then 0-5. Start 2 with length 8 reaches index -8 and reports the
        // first-bit error.
        switch (byteOrder)
        {
          case ByteOrderEnum.BigEndian:
            order++;
            if (0 == order % 8)
            {
              order -= 16;    
            }
            
            break;
          case ByteOrderEnum.LittleEndian:
            order++;
            break;
          default:
            // Any byte order other than the two handled ones aborts the rule with an exception
            // instead of producing a message.
            throw new NotImplementedException();
        }
      }

      return true;
    }

    /// <summary>
    /// Checks if an section of bit array has already been covered or not 
    /// </summary>
    /// <param name="element">element</param>
    /// <param name="bitArray">the array on which the array to be filled by signal defintion</param>
    /// <param name="index">index from where the array is to be filled</param>
    /// <param name="bitArrayContent">bit array content</param>
    /// <param name="ruleResult">rule result</param>
    /// <returns>true if there is no signal under signal defintion hasn't filled, false otherwise</returns>
    private bool CheckBitArrayOverlap(BaseElement element, string[] bitArray, int index, string bitArrayContent, ValidationRuleResult ruleResult)
    {
      // A negative index only arises from the backwards wrap of most-significant-byte-first packing
      // running past bit 0.
      if (index < 0)
      {
        ruleResult.AddMessage(new FrameIPduExceedsFrameFirstBitErrorMessage(this.RuleName, element, bitArrayContent));
        return false;
      }

      if (index >= bitArray.Length)
      {
        ruleResult.AddMessage(new FrameIPduExceedsFrameLastBitErrorMessage(this.RuleName, element, bitArrayContent));
        return false;       
      }

      // An empty slot is free. A filled slot names the earlier mapping, and that name is passed to
      // the overlap message.
      if (string.IsNullOrEmpty(bitArray[index]))
      {
        bitArray[index] = bitArrayContent;
      }
      else
      {
        ruleResult.AddMessage(new FrameIPduToFrameMappingMustNotOverlapMessage(this.RuleName, element, bitArray[index], bitArrayContent));
        return false;
      }

      return true;
    }
  }
}
