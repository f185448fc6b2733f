// Stand-in for the automation classes the modelling tool generates per module definition: a module
// conversion script reaches containers and parameters by their definitions' short names
// (SourceCan.CanGeneral, IsCanGeneralAvailable, AddCanGeneral(), ClearCanGeneral(), IsXDefined,
// Target.X = Source.X, XString for an enumeration's literal). Here they are looked up on the values by the last
// segment of their definition path; a parameter the definition holds and the values don't reads as None.
using System;
using System.Collections.Generic;
using System.Dynamic;
using System.Globalization;
using System.IO;
using System.Linq;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.DomainModel.AUTOSAR.ECUCParameterDefTemplate;

namespace torneTec.SystemDesk.DomainModel.Ecuc
{
    public partial class EcucModuleConfigurationValues
    {
        private Tuple<string, IEcucModuleDef> definitionRead;

        /// <summary>
        /// The module's definition: the one its reference resolves to, else the one of its path in its definition
        /// file (the file the tool generates the accessors from).
        /// </summary>
        internal IEcucModuleDef Definition
        {
            get
            {
                string file = DefinitionFilename.Value;
                if (DefinitionRef.Value != null || !File.Exists(file))
                {
                    return DefinitionRef.Value;
                }
                if (definitionRead?.Item1 != file)
                {
                    definitionRead = Tuple.Create(file, EcucDefinitionReader.Load(file).FirstOrDefault(d => d.AUTOSARPathName == DefinitionReference));
                }
                return definitionRead.Item2;
            }
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result) =>
            DefinitionAccessors.TryGet(DefinitionReference, Definition?.Containers, null, (EcucContainerValues)Containers, null, binder.Name, out result);
    }

    public partial class EcucContainerValue
    {
        private IEcucContainerDef definition;

        /// <summary>
        /// The container's definition: the one it was created from, else the one of its definition's name among
        /// those of its owner's definition.
        /// </summary>
        internal IEcucContainerDef Definition
        {
            get => definition ?? (Parent is EcucContainerValue owner ? (owner.Definition as IEcucParamConfContainerDef)?.SubContainers : (Parent as EcucModuleConfigurationValues)?.Definition?.Containers)
                ?.FirstOrDefault(d => DefinitionAccessors.Named(this, d.ShortName.Value));
            set => definition = value;
        }

        public override bool TryGetMember(GetMemberBinder binder, out object result) =>
            DefinitionAccessors.TryGet(DefinitionReference, (Definition as IEcucParamConfContainerDef)?.SubContainers, (Definition as IEcucParamConfContainerDef)?.Parameters, (EcucContainerValues)SubContainers, (EcucParameterValues)ParameterValues, binder.Name, out result);

        public override bool TrySetMember(SetMemberBinder binder, object value) =>
            DefinitionAccessors.TrySet(DefinitionReference, (Definition as IEcucParamConfContainerDef)?.Parameters, (EcucParameterValues)ParameterValues, binder.Name, value);
    }

    internal static class DefinitionAccessors
    {
        internal static bool Named(EcucDefinedObject value, string name) =>
            value.DefinitionReference != null && value.DefinitionReference.Substring(value.DefinitionReference.LastIndexOf('/') + 1) == name;

        private static EcucContainerValue Container(EcucContainerValues containers, string name) =>
            containers.OfType<EcucContainerValue>().FirstOrDefault(c => Named(c, name));

        private static EcucDefinedObject Parameter(EcucParameterValues parameters, string name) =>
            parameters?.OfType<EcucDefinedObject>().FirstOrDefault(p => Named(p, name));

        private static bool Strip(string name, string prefix, string suffix, out string inner)
        {
            bool match = name.Length > prefix.Length + suffix.Length && name.StartsWith(prefix, StringComparison.Ordinal) && name.EndsWith(suffix, StringComparison.Ordinal);
            inner = match ? name.Substring(prefix.Length, name.Length - prefix.Length - suffix.Length) : null;
            return match;
        }

        /// <summary>
        /// A container or parameter value by its definition's name, or one of the generated accessor forms;
        /// a container the definition holds and the values don't yet is created on first access (the tool's
        /// model holds a module's containers as soon as the module is created).
        /// </summary>
        public static bool TryGet(string ownDefinition, IEnumerable<IEcucContainerDef> containerDefinitions, IEnumerable<IEcucParameterDef> parameterDefinitions, EcucContainerValues containers, EcucParameterValues parameters, string name, out object result)
        {
            object found = (object)Container(containers, name) ?? Parameter(parameters, ParameterName(parameterDefinitions, parameters, name));
            if (found is EcucContainerValue)
            {
                result = found;
            }
            else if (found is EcucTextualParamValue textual)
            {
                result = textual.Value;
            }
            else if (found is EcucNumericalParamValue numerical)
            {
                result = numerical.Value?.MixedContent.ConcateToString();
            }
            else if (ParameterDefinition(parameterDefinitions, ParameterName(parameterDefinitions, parameters, name)) != null)
            {
                result = null;
            }
            else if (containerDefinitions?.FirstOrDefault(d => d.ShortName.Value == name) is IEcucContainerDef definition)
            {
                var value = (EcucContainerValue)containers.AddNew(name);
                value.SetDefinitionRefByPath(ownDefinition + "/" + name, "ECUC-PARAM-CONF-CONTAINER-DEF");
                value.Definition = definition;
                result = value;
            }
            else if (Strip(name, "Is", "Available", out var container))
            {
                result = Container(containers, container) != null;
            }
            else if (Strip(name, "Is", "Defined", out var parameter))
            {
                result = Parameter(parameters, parameter) != null;
            }
            else if (Strip(name, "Add", "", out var added))
            {
                result = new Func<object>(() =>
                {
                    var value = (EcucContainerValue)containers.AddNew(added);
                    value.SetDefinitionRefByPath(ownDefinition + "/" + added, "ECUC-PARAM-CONF-CONTAINER-DEF");
                    return value;
                });
            }
            else if (Strip(name, "Clear", "", out var cleared))
            {
                result = new Action(() =>
                {
                    var value = Container(containers, cleared);
                    if (value != null)
                    {
                        containers.Remove(value);
                    }
                    var parameterValue = Parameter(parameters, cleared);
                    if (parameterValue != null)
                    {
                        parameters.RemoveRange(new[] { (IEcucParameterValue)parameterValue });
                    }
                });
            }
            else
            {
                result = null;
                return false;
            }
            return true;
        }

        private static IEcucParameterDef ParameterDefinition(IEnumerable<IEcucParameterDef> definitions, string name) =>
            definitions?.FirstOrDefault(d => d.ShortName.Value == name);

        /// <summary>The parameter a member names: XString names the enumeration parameter X by its literal.</summary>
        private static string ParameterName(IEnumerable<IEcucParameterDef> definitions, EcucParameterValues parameters, string name) =>
            Parameter(parameters, name) == null && ParameterDefinition(definitions, name) == null && Strip(name, "", "String", out var literal)
                && (Parameter(parameters, literal) != null || ParameterDefinition(definitions, literal) is IEcucEnumerationParamDef) ? literal : name;

        /// <summary>
        /// Sets a parameter's value, adding the parameter when the container has none of that name: numbers
        /// and booleans as numerical values (booleans written true/false), everything else as text. None
        /// leaves the parameter unset.
        /// </summary>
        public static bool TrySet(string ownDefinition, IEnumerable<IEcucParameterDef> parameterDefinitions, EcucParameterValues parameters, string name, object value)
        {
            name = ParameterName(parameterDefinitions, parameters, name);
            var text = value is bool flag ? (flag ? "true" : "false") : Convert.ToString(value, CultureInfo.InvariantCulture);
            var parameter = Parameter(parameters, name);
            if (value == null)
            {
                if (parameter != null)
                {
                    parameters.RemoveRange(new[] { (IEcucParameterValue)parameter });
                }
                return true;
            }
            if (parameter == null)
            {
                bool numerical = value is bool || value is int || value is long || value is double || value is decimal
                    || text == "true" || text == "false" || double.TryParse(text, NumberStyles.Float, CultureInfo.InvariantCulture, out _);
                parameter = numerical ? (EcucDefinedObject)parameters.AddNewEcucNumericalParamValue() : (EcucDefinedObject)parameters.AddNewEcucTextualParamValue();
                parameter.SetDefinitionRefByPath(ownDefinition + "/" + name, ParameterDefinition(parameterDefinitions, name)?.AutosarType);
            }
            if (parameter is EcucTextualParamValue textual)
            {
                textual.Value = text;
            }
            else if (parameter is EcucNumericalParamValue numericalValue)
            {
                var content = (numericalValue.Value ?? numericalValue.SetNewValue()).MixedContent;
                content.Clear();
                content.AddStringContent(text);
            }
            return true;
        }
    }
}
