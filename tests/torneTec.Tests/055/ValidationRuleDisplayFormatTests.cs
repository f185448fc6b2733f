/*
 * Checks the display-format rule on a fresh ScalingElement for each case. A width, precision and
 * conversion letter ("%6.2f") gives no message. Dropping the conversion letter ("%6.2") gives
 * exactly one.
 */
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules;
using torneTec.SystemDesk.ValidationRulesBase;
using Xunit;

namespace torneTec.Tests.P055
{
    public class ValidationRuleDisplayFormatTests
    {
        [Fact]
        public void DisplayFormat_PrecisionWithoutConversionLetter_IsReported()
        {
            var rule = new ValidationRuleDisplayFormat("R0160", typeof(ScalingElement), ValidationOptions.None, ValidationRuleSeverity.Error);

            Assert.Empty(rule.Execute((BaseElement)new ScalingElement("Speed") { DisplayFormat = "%6.2f" }).Messages);
            Assert.Single(rule.Execute((BaseElement)new ScalingElement("Speed") { DisplayFormat = "%6.2" }).Messages);
        }
    }
}
