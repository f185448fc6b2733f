using System;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Components.ValidationManager;
using torneTec.SystemDesk.Components.ValidationManager.Internal;
using torneTec.SystemDesk.Entities.EcuConfigurations;
using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Datatype;
using torneTec.SystemDesk.ValidationRules;
using Configuration = torneTec.SystemDesk.Entities.Simulations.Configuration;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Messages;

namespace torneTec.Examples
{
    /// <summary>
    /// Part 055 (the validation rule library).
    /// Usage: 055 arraywidth &lt;width|none&gt;
    ///          runs the rule ValidationRuleArrayWidthZero, created as the rule table creates it
    ///          (id, entity type, options, severity), on a data type value of that array width.
    ///        055 validate &lt;minimum&gt; [configuration.xml]
    ///          the validation manager (047) loads the rule library and validates a data type
    ///          (sint16, the given minimum, maximum 100, no scaling) with rule R0154 (limits of an
    ///          integer data type without scaling must be integral).
    ///        055 os &lt;parameter definition file&gt; &lt;alarm[:autostart]&gt; ...
    ///          runs the rule ValidationRuleOSConfiguration on an Os module configuration with these
    ///          OsAlarm containers (":autostart": with an OsAlarmAutostart section and no application mode).
    ///        055 breaktime &lt;break time&gt; &lt;stop time&gt;
    ///          runs the simulation rule ValidationRuleConfigurationBreakLessStopTime on an experiment
    ///          configuration with these times (a break time not before the stop time is reported).
    /// </summary>
    public static class Part055
    {
        public static int Run(string[] args)
        {
            string job = args.Length > 0 ? args[0] : null;
            if (job == "arraywidth" && args.Length > 1)
                return RunArrayWidth(args[1]);
            if (job == "validate" && args.Length > 1)
                return RunValidate(double.Parse(args[1], CultureInfo.InvariantCulture), args.Length > 2 ? args[2] : null);
            if (job == "breaktime" && args.Length > 2)
                return RunBreakTime(double.Parse(args[1], CultureInfo.InvariantCulture), double.Parse(args[2], CultureInfo.InvariantCulture));
            if (job == "os" && args.Length > 1)
                return RunOs(args[1], args.Skip(2).ToArray());
            Console.Error.WriteLine("usage: 055 arraywidth <width|none> | 055 validate <minimum> [configuration.xml] | 055 os <paramdef.arxml> <alarm[:autostart]> ... | 055 breaktime <break> <stop>");
            return 1;
        }

        private static int RunArrayWidth(string width)
        {
            DataTypeValue dataType = new DataTypeValue("Buffer", BaseTypeEnum.uint8, (ValueElement)null);
            dataType.ArrayWidth = width == "none" ? (int?)null : int.Parse(width, CultureInfo.InvariantCulture);
            ValidationRuleArrayWidthZero rule = new ValidationRuleArrayWidthZero("R0027", typeof(DataTypeValue), ValidationOptions.None, ValidationRuleSeverity.Error);

            ValidationRuleResult result = rule.Execute((BaseElement)dataType);
            Console.WriteLine("rule:        {0} {1}", rule.RuleId, rule.RuleName);
            Console.WriteLine("array width: {0}", width);
            Console.WriteLine("errors:      {0}", result.ErrorMessageCountRecursive);
            foreach (BaseMessageHierarchy message in result.Messages)
                Console.WriteLine("  {0,-8} {1}", message.Message.Severity, string.Join(" | ", message.Message.Parameters.Select(p => p.Value)));
            return result.Messages.Count == 0 ? 0 : 2;
        }

        private static int RunBreakTime(double breakTime, double stopTime)
        {
            Configuration configuration = Configuration.CreateNew(null);
            configuration.StopTime = stopTime;
            configuration.BreakAtTime = breakTime;
            ValidationRuleConfigurationBreakLessStopTime rule = new ValidationRuleConfigurationBreakLessStopTime("R0300", typeof(Configuration), ValidationOptions.None, ValidationRuleSeverity.Error);

            ValidationRuleResult result = rule.Execute(configuration);
            Console.WriteLine("rule:        {0} {1}", rule.RuleId, rule.RuleName);
            Console.WriteLine("break/stop:  {0} / {1}", breakTime.ToString(CultureInfo.InvariantCulture), stopTime.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("messages:    {0}", result.Messages.Count);
            foreach (BaseMessageHierarchy message in result.Messages)
                Console.WriteLine("  {0,-8} {1}", message.Message.Severity, string.Join(" | ", message.Message.Parameters.Select(p => p.Value)));
            return result.Messages.Count == 0 ? 0 : 2;
        }

        private static int RunOs(string definitionFile, string[] alarms)
        {
            ModuleConfiguration os = new ModuleConfiguration { DefinitionFilename = definitionFile, DefinitionReference = new Pathname("/torneTec_Sim/Os") };
            foreach (string alarm in alarms)
            {
                string[] parts = alarm.Split(':');
                EcuConfigurationContainer container = new EcuConfigurationContainer { Name = parts[0], DefinitionReference = new Pathname("/torneTec_Sim/Os/OsAlarm") };
                if (parts.Length > 1 && parts[1] == "autostart")
                    container.SubContainers.Add(new EcuConfigurationContainer { Name = "OsAlarmAutostart", DefinitionReference = new Pathname("/torneTec_Sim/Os/OsAlarm/OsAlarmAutostart") });
                os.Container.Add(container);
            }
            ValidationRuleOSConfiguration rule = new ValidationRuleOSConfiguration("R0201", typeof(ModuleConfiguration), ValidationOptions.None, ValidationRuleSeverity.Error);

            ValidationRuleResult result = rule.Execute((BaseElement)os);
            Console.WriteLine("rule:        {0} {1}", rule.RuleId, rule.RuleName);
            Console.WriteLine("alarms:      {0}", string.Join(", ", alarms));
            Console.WriteLine("messages:    {0}", result.Messages.Count);
            foreach (BaseMessageHierarchy message in result.Messages)
                Console.WriteLine("  {0,-8} {1}", message.Message.Severity, string.Join(" | ", message.Message.Parameters.Select(p => p.Value)));
            return result.Messages.Count == 0 ? 0 : 2;
        }

        private static int RunValidate(double minimum, string configuration)
        {
            ValidationManagerComponent component = new ValidationManagerComponent();
            component.ConnectProvided();
            component.ConnectRequired();
            component.PrepareToStart();
            ValidationManagerPart part = (ValidationManagerPart)component.PpValidationManager.GetService(typeof(ValidationManagerPart));

            DataType speed = new DataType("Speed", BaseTypeEnum.sint16, new Limit(minimum), new Limit(100));
            ValidateProcedure procedure = new ValidateProcedure(part, speed, false, null, new StringCollection { "R0154" },
                configuration, false, null, true, false, false, true, ValidateProcedure.ValidateProcedureType.Automation);

            bool ok = procedure.Do();
            Console.WriteLine("minimum:     {0}", minimum.ToString(CultureInfo.InvariantCulture));
            Console.WriteLine("result:      {0}", ok ? "no errors" : "errors found");
            Console.WriteLine("warnings:    {0}", procedure.RulesWarningCount);
            Console.WriteLine("rules run:   {0}", procedure.RulesNormalExecutedCount);
            foreach (BaseMessage message in procedure.ErrorMessages.Messages)
                Console.WriteLine("  {0,-8} {1}", message.Severity, string.Join(" | ", message.Parameters.Select(p => p.Value)));
            return ok ? 0 : 2;
        }
    }
}
