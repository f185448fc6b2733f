namespace torneTec.SystemDesk.ValidationRules
{
  using System;
  using System.Collections.Generic;
  using torneTec.SystemDesk.Core;
  using torneTec.SystemDesk.Entities.Communication;
  using torneTec.SystemDesk.Entities.EntityFoundation.Core;
  using torneTec.SystemDesk.ValidationRules.Messages;
  using torneTec.SystemDesk.ValidationRules.Properties;
  using torneTec.SystemDesk.ValidationRules.RulesEntities.Communication;
  using torneTec.SystemDesk.ValidationRulesBase;
  using torneTec.SystemDesk.ValidationRulesBase.Exceptions;

  /// <summary>
  /// Class representing the <see cref="ValidationRuleIPduISignalToIPduMappingsMustNotOverlap"/> signal vs PDU mappings overlaps.
  /// </summary>
  public class ValidationRuleIPduISignalToIPduMappingsMustNotOverlap : ValidationRuleNormalBase
  {
    /// <summary>
    /// Initializes a new instance of the <see cref="ValidationRuleIPduISignalToIPduMappingsMustNotOverlap"/> class.
    /// </summary>
    /// <param name="ruleId">Internal rule id</param>
    /// <param name="entityType">Entity type</param>
    /// <param name="validationOptions">Validation options</param>
    /// <param name="severity">Severity of the rule violation</param>
    public ValidationRuleIPduISignalToIPduMappingsMustNotOverlap(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
      : base(ruleId, entityType, validationOptions, severity, CommunicationRulesResource.RuleDescriptionIPduISignalToIPduMappingsMustNotOverlap)
    {
    }

    /// <summary>
    /// Executes the rule with the given entity
    /// </summary>
    /// <param name="entity">Entity that is to be checked</param>
    /// <returns>Validation result</returns>
    public override ValidationRuleResult Execute(BaseElement entity)
    {
      var ruleResult = new ValidationRuleResult();

      if (entity is SignalIPduValue)
      {
        this.CheckSignalIPduOverlapping((SignalIPduValue)entity, ruleResult);
      }
      else if (entity is MultiplexedIPduValue)
      {
        this.CheckMultiplexedIpduOverlap((MultiplexedIPduValue)entity, ruleResult);
      }
      else if (!(entity is DcmIPduValue) && !(entity is NPduValue))
      {
        throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
      }

      return ruleResult;
    }

    /// <summary>
    /// Executes the bit comparison for the multiplexed IPdu.
    /// </summary>
    /// <param name="multiplexedIPdu">multiplexed IPdu</param>
    /// <param name="ruleResult">rule result</param>
    private void CheckMultiplexedIpduOverlap(MultiplexedIPduValue multiplexedIPdu, ValidationRuleResult ruleResult)
    {
      // The multiplexed IPdu's own length is checked first, because the bit array size is derived
      // from it.
      if (!this.CheckIPduMaxLength(multiplexedIPdu, ruleResult))
      {
        return;
      }
      
      // Lets get the full byte Bits array
      var byteArray = GetFullByteBitField(multiplexedIPdu.Length);
      // The selector field is placed first so that the static and dynamic parts are checked
      // against it.
      bool isSuccess = this.FillBitArray(multiplexedIPdu, byteArray, multiplexedIPdu.SelectorFieldStartPosition, multiplexedIPdu.SelectorFieldLength, "Selector Field", multiplexedIPdu.SelectorFieldByteOrder, ruleResult);

      // The static part is placed into the shared array, so every dynamic part is checked against
      // the selector and the static bits.
      if (isSuccess && multiplexedIPdu.StaticPart != null && multiplexedIPdu.StaticPart.IPdu != null)
      {
        var staticPart = multiplexedIPdu.StaticPart;

        // A part longer than its container is reported here, before any bit placement.
        if (staticPart.IPdu.Length > multiplexedIPdu.Length)
        {
          ruleResult.AddMessage(new MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage(this.RuleName, staticPart, staticPart.Name));
          isSuccess = false;
        }
        else if (this.CheckIPduMaxLength(staticPart.IPdu, ruleResult))
        {
          isSuccess &= this.FillBitArray(multiplexedIPdu, byteArray, staticPart.StartPosition, staticPart.IPdu.Length, staticPart.Name, staticPart.PduMultiplexerDataPartByteOrder, ruleResult);
        }
        else
        {
          isSuccess = false;
        }
      }

      if (isSuccess)
      {
        foreach (var dynamicPart in multiplexedIPdu.DynamicParts)
        {
          if (dynamicPart.IPdu != null)
          {
            // checks whether the sub multiplexed IPDU is greater than the multiplexed IPDU
            if (dynamicPart.IPdu.Length > multiplexedIPdu.Length)
            {
              ruleResult.AddMessage(new MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage(this.RuleName, dynamicPart, dynamicPart.Name));
              isSuccess = false;
            }
            else if (this.CheckIPduMaxLength(dynamicPart.IPdu, ruleResult))
            {
              // Each dynamic part is placed on its own copy of the array. Alternative dynamic
              // parts may reuse the same bits, but none may collide with the selector or the
              // static part.
              isSuccess &= this.FillBitArray(multiplexedIPdu, (string[])byteArray.Clone(), dynamicPart.StartPosition, dynamicPart.IPdu.Length, dynamicPart.Name, dynamicPart.PduMultiplexerDataPartByteOrder, ruleResult);
            }
            else
            {
              isSuccess = false;
            }

            if (!isSuccess)
            {
              break;
            }
          }
        }
      }
    }

    /// <summary>
    /// The limit is in bits. 2032 bits is 254 bytes, which matches the frame limit in the frame
    /// overlap rule.
    /// </summary>
    private bool CheckIPduMaxLength(IPduValue ipdu, ValidationRuleResult ruleResult)
    {
      if (ipdu != null && ipdu.Length > 2032)
      {
        ruleResult.AddMessage(new IPDuLengthMustBeLessClusterMaxFrameLengthMessage(this.RuleName, ipdu, ipdu, null));
        return false;
      }

      return true;
    }

    /// <summary>
    /// Executes the bit comparision for the frame.
    /// </summary>
    /// <param name="signalIPdu">signal IPdu</param>
    /// <param name="ruleResult">rule result</param>
    private void CheckSignalIPduOverlapping(SignalIPduValue signalIPdu, ValidationRuleResult ruleResult)
    {
      var isSuccess = true;
      // An oversized IPdu gets only the length message, and no bit check runs for it.
      if (!this.CheckIPduMaxLength(signalIPdu, ruleResult))
      {
        return;
      }

      // Lets get the full byte Bits array
      var byteArray = GetFullByteBitField(signalIPdu.Length);
      // This collects the system signals that belong to a mapped signal group. Their own update
      // bits are skipped in the second pass.
      var addedSystemSignals = new HashSet<Guid>();

      // first, lets handle update bits and their invalid bits.
      if (isSuccess)
      {
        // Group update bits are placed before any signal data. A signal that collides with one
        // then reports the group bit as the earlier owner.
        foreach (var mapping in signalIPdu.SignalToPduMappings)
        {
          if (mapping.Signal != null && mapping.Signal.SystemSignal != null)
          {
            var systemSignalGroup = mapping.Signal.SystemSignal as SystemSignalGroupValue;
            if (systemSignalGroup != null)
            {
              foreach (var systemSignal in systemSignalGroup.SystemSignals.AliveTargets)
              {
                var castedSystemSignal = (SystemSignalValue)systemSignal;
                if (!addedSystemSignals.Contains(castedSystemSignal.Id))
                {
                  addedSystemSignals.Add(castedSystemSignal.Id);
                }
              }
              
              // A signal group claims only its update bit. Its member signals take bits through
              // their own mappings.
              if (mapping.UpdateIndicationBitPosition != null)
              {
                var startPosition = (int)mapping.UpdateIndicationBitPosition;
                isSuccess &= this.FillBitArray(signalIPdu, byteArray, startPosition, 1, mapping.Name + " Update Indication Bit", mapping.PackingByteOrder, ruleResult);
              }
            }
          }

          if (!isSuccess)
          {
            break;
          }
        }        
      }

      // The second pass places each plain system signal and, where applicable, its update bit.
      if (isSuccess)
      {
        foreach (var mapping in signalIPdu.SignalToPduMappings)
        {
          if (mapping.Signal != null && mapping.Signal.SystemSignal != null)
          {
            var systemSignal = mapping.Signal.SystemSignal as SystemSignalValue;
            if (systemSignal != null)
            {
              // A mapping without a start position is placed at bit 0.
              int startPosition = 0;
              if (mapping.StartPosition != null)
              {
                startPosition = (int)mapping.StartPosition;
              }

              isSuccess &= this.FillBitArray(signalIPdu, byteArray, startPosition, systemSignal.Length, mapping.Name, mapping.PackingByteOrder, ruleResult);
              
              // An update bit is placed only for signals that are not members of a mapped group.
              // Members rely on the group's bit instead.
              if (!addedSystemSignals.Contains(systemSignal.Id) && mapping.UpdateIndicationBitPosition != null)
              {
                int updateStartPosition = (int)mapping.UpdateIndicationBitPosition;
                isSuccess &= this.FillBitArray(signalIPdu, byteArray, updateStartPosition, 1, mapping.Name + " Update Indication Bit", mapping.PackingByteOrder, ruleResult);              
              }
            }
          }

          if (!isSuccess)
          {
            break;
          }
        }
      }
    }

    /// <summary>
    /// Fill the bit array.
    /// </summary> 
    /// <param name="pdu">pdu</param>
    /// <param name="bitArray">bit array</param>
    /// <param name="startPosition">start position</param>
    /// <param name="signalLength">signal length</param>
    /// <param name="bitArrayContent">the bit array content</param>
    /// <param name="byteOrder">The byte/pack order of the mapping (little endian ... lowest byte first, big endianess)</param>
    /// <param name="ruleResult">rule result</param>
    /// <returns>returns true after filling the bit array; false if overlap occurs in bit position arrray.</returns>
    private bool FillBitArray(IPduValue pdu, string[] bitArray, int startPosition, int signalLength, string bitArrayContent, ByteOrderEnum byteOrder, ValidationRuleResult ruleResult)
    {
      int order = startPosition;

      // A part longer than the whole IPdu is reported once here instead of as a bit-by-bit
      // boundary error.
      if (signalLength > bitArray.Length)
      {
        ruleResult.AddMessage(new MultiplexedIPduLengthToSmallForMultiplexedPartsErrorMessage(this.RuleName, pdu, bitArrayContent));
        return false;
      }

      int counter;
      for (counter = 0; counter < signalLength; counter++)
      {
        if (!this.CheckBitArrayOverlap(pdu, bitArray, order, bitArrayContent, ruleResult))
        {
          return false;
        }

        // With most-significant-byte-first packing, reaching a byte boundary wraps back to the
        // start of the preceding byte. For example, start 10 with length 12 covers bits 10-15 and
        // then 0-5.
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
            // Any byte order other than the two handled ones aborts the rule with an exception.
            throw new NotImplementedException();
        }          
      }

      return true;
    }

    /// <summary>
    /// Create full byte array from given length of bits
    /// </summary>
    /// <param name="length">length of bits</param>
    /// <returns>array whose length is the given length rounded up to a multiple of 8</returns>
    private static string[] GetFullByteBitField(int length)
    {
      // The array is rounded up to whole bytes. A length of 13 gives 16 slots, so bits past the
      // declared length but inside the last byte are not reported as out of bounds.
      if (length % 8 > 0)
      {
        // Make the byte field more robust since we don't want to generate an exception if we access a byte behind the last bit.
        length = (1 + (length / Constants.BitsPerByte)) * Constants.BitsPerByte;
      }

      return new string[length];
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
        ruleResult.AddMessage(new IpduPartExceedsIpduLimitFirstBitErrorMessage(this.RuleName, element, bitArrayContent));
        return false;
      }

      if (index >= bitArray.Length)
      {
        ruleResult.AddMessage(new IpduPartExceedsIpduLimitLastBitErrorMessage(this.RuleName, element, bitArrayContent));
        return false;       
      }

      // An empty slot is free. A filled slot names the earlier part, and that name is passed to
      // the overlap message.
      if (string.IsNullOrEmpty(bitArray[index]))
      {
        bitArray[index] = bitArrayContent;
      }
      else
      {
        ruleResult.AddMessage(new IpduPartOverlappingErrorMessage(this.RuleName, element, bitArray[index], bitArrayContent));
        return false;
      }

      return true;
    }
  }
}
