using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using IronPython.Hosting;
using Microsoft.Scripting.Hosting;
using torneTec.Common.MessageHandler;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.ValidationRulesBase
{
    /// <summary>
    /// A validation rule written in Python (run through IronPython). A rule file holds classes
    /// whose names start with "ValidationRule"; each class gives RuleId, RuleName,
    /// RuleDescription, Severity ("Info", "Warning", "Error", "SevereError") and EntityType (the
    /// name of the entity class it checks) as class attributes, and a method Execute(entity) that
    /// returns the texts of its findings (a list of strings, empty or None when all is well).
    /// </summary>
    public class ValidationRulePythonScript : ValidationRuleBase
    {
        private readonly ScriptEngine engine;
        private readonly object ruleInstance;
        private readonly Func<BaseElement, ValidationRuleSeverity, string, BaseMessage> createMessage;

        private ValidationRulePythonScript(string ruleId, Type entityType, string ruleName, string ruleDescription,
            ValidationRuleSeverity severity, string fileName, string className, string moduleName,
            ScriptEngine engine, object ruleInstance, Func<BaseElement, ValidationRuleSeverity, string, BaseMessage> createMessage)
            : base(ruleId, entityType, ruleName, ruleDescription, severity, ValidationRuleType.PythonScript)
        {
            PythonFileName = fileName;
            PythonClassName = className;
            PythonModuleName = moduleName;
            this.engine = engine;
            this.ruleInstance = ruleInstance;
            this.createMessage = createMessage;
        }

        public string PythonFileName { get; private set; }

        public string PythonClassName { get; private set; }

        public string PythonModuleName { get; private set; }

        /// <summary>
        /// The rules of a Python file; createMessage makes the message of one finding (entity,
        /// severity, text).
        /// </summary>
        public static List<ValidationRulePythonScript> Load(string fileName, Func<BaseElement, ValidationRuleSeverity, string, BaseMessage> createMessage)
        {
            List<ValidationRulePythonScript> rules = new List<ValidationRulePythonScript>();
            ScriptEngine engine = Python.CreateEngine();
            ScriptScope scope = engine.CreateScope();
            engine.ExecuteFile(fileName, scope);
            string moduleName = Path.GetFileNameWithoutExtension(fileName);
            foreach (string name in scope.GetVariableNames())
            {
                if (!name.StartsWith("ValidationRule", StringComparison.Ordinal))
                    continue;
                object pythonClass = scope.GetVariable(name);
                if (!engine.Operations.IsCallable(pythonClass))
                    continue;
                object instance = engine.Operations.CreateInstance(pythonClass);
                string entityTypeName = Attribute(engine, instance, "EntityType", "BaseElement");
                Type entityType = FindEntityType(entityTypeName);
                ValidationRuleSeverity severity;
                if (!Enum.TryParse(Attribute(engine, instance, "Severity", "Error"), true, out severity))
                    severity = ValidationRuleSeverity.Error;
                rules.Add(new ValidationRulePythonScript(Attribute(engine, instance, "RuleId", name), entityType,
                    Attribute(engine, instance, "RuleName", name), Attribute(engine, instance, "RuleDescription", string.Empty),
                    severity, fileName, name, moduleName, engine, instance, createMessage));
            }
            return rules;
        }

        /// <summary>Runs the Python Execute on the entity; each returned text becomes one message.</summary>
        public ValidationRuleResult Execute(BaseElement entity)
        {
            ValidationRuleResult result = new ValidationRuleResult(this, entity);
            object findings = engine.Operations.InvokeMember(ruleInstance, "Execute", entity);
            IEnumerable texts = findings as IEnumerable;
            if (findings is string)
                texts = new[] { (string)findings };
            if (texts != null)
            {
                foreach (object text in texts)
                    result.AddMessage(createMessage(entity, RuleSeverity, Convert.ToString(text)));
            }
            return result;
        }

        private static string Attribute(ScriptEngine engine, object instance, string name, string defaultValue)
        {
            object value;
            if (engine.Operations.TryGetMember(instance, name, out value) && value != null)
                return Convert.ToString(value);
            return defaultValue;
        }

        private static Type FindEntityType(string name)
        {
            foreach (Type type in typeof(BaseElement).Assembly.GetTypes())
            {
                if (type.Name == name && typeof(BaseElement).IsAssignableFrom(type))
                    return type;
            }
            return typeof(BaseElement);
        }
    }
}
