using System;
using System.Collections.Specialized;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Core.Messages;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRulesBase;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 047 (validation manager): the host creates the validation manager component, connects
    /// it and validates an element with a procedure. The rule library here holds two rules for
    /// data types: R1 warns about every data type, R2 fails with an exception (the manager reports
    /// it as an internal error of the rule). A rule configuration file may switch rules off.
    /// Usage: 047 [configuration.xml]
    /// </summary>
    public static class Part047
    {
        public static int Run(string[] args)
        {
            ValidationManagerComponent component = new ValidationManagerComponent();
            component.ConnectProvided();
            component.ConnectRequired();
            component.PrepareToStart();
            ValidationManagerPart part = (ValidationManagerPart)component.PpValidationManager.GetService(typeof(ValidationManagerPart));

            DataTypeValue speed = new DataTypeValue("Speed", (ValueElement)null);
            string configuration = args.Length > 0 ? args[0] : null;
            ValidateProcedure procedure = new ValidateProcedure(part, speed, false, null, new StringCollection { "R1", "R2" },
                configuration, false, null, true, false, false, true, ValidateProcedure.ValidateProcedureType.Automation);

            bool ok = procedure.Do();
            Console.WriteLine("configuration: {0}", configuration ?? "(default)");
            Console.WriteLine("result:        {0}", ok ? "no errors" : "errors found");
            Console.WriteLine("errors:        {0}", procedure.RulesErrorCount);
            Console.WriteLine("warnings:      {0}", procedure.RulesWarningCount);
            Console.WriteLine("rules run:     {0}", procedure.RulesNormalExecutedCount);
            foreach (BaseMessage message in procedure.ErrorMessages.Messages)
            {
                Console.WriteLine("  {0,-8} {1}", message.Severity, string.Join(" | ", message.Parameters.Select(p => p.Value)));
            }
            return ok ? 0 : 2;
        }
    }

    /// <summary>Warns about every data type it is given.</summary>
    [ValidationRule("R1", typeof(DataTypeValue))]
    public class Part047WarningRule : ValidationRuleNormalBase
    {
        public Part047WarningRule(string ruleId, Type entityType)
            : base(ruleId, entityType, "R1", "Warns about every data type", ValidationRuleSeverity.Warning)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            result.AddMessage(new Part047Warning(RuleName, ((INamedEntity)entity).Name));
            return result;
        }
    }

    /// <summary>Fails on every element it is given.</summary>
    [ValidationRule("R2", typeof(DataTypeValue))]
    public class Part047FailingRule : ValidationRuleNormalBase
    {
        public Part047FailingRule(string ruleId, Type entityType)
            : base(ruleId, entityType, "R2", "Fails with an exception", ValidationRuleSeverity.Error)
        {
        }

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            throw new InvalidOperationException("R2 cannot check " + entity.GetType().Name);
        }
    }

    /// <summary>The finding of R1: rule name and element name.</summary>
    public class Part047Warning : WarningMessage
    {
        public Part047Warning(string ruleName, string elementName)
        {
            ModuleName = "Part047";
            MessageCode = 1;
            AddParameter(ruleName);
            AddParameter(elementName);
        }
    }
}
