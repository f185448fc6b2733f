namespace torneTec.SystemDesk.ValidationRules
{
    using System;
    using System.Collections;
    using System.Globalization;
    using System.Linq;
    using System.Reflection;

    using torneTec.CmnEcuConfigBaseServices;
    using torneTec.SystemDesk.Entities.EcuConfigurations;
    using torneTec.SystemDesk.Entities.EcuConfigurations.Core;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;

    /// <summary>
    /// Reads the containers and parameter values of a module configuration of the model into the
    /// module classes generated from its parameter definition, so the ECU-configuration rules can
    /// check them through the module's interfaces.
    /// </summary>
    internal static class EntityImport
    {
        /// <summary>
        /// Imports the module configuration into the module: each container becomes a container of
        /// the module's list (or single container) named after the last part of its definition
        /// reference, each parameter value is set on the container's parameter of that name.
        /// Containers and values the module classes do not define are left out and make the
        /// result <see cref="EnumImportExportResult.OkWithInternalWarnings"/>.
        /// </summary>
        /// <param name="moduleConfiguration">The module configuration of the model.</param>
        /// <param name="module">The module classes to fill.</param>
        /// <param name="interactive">Whether the user is asked about problems; the rules import silently.</param>
        internal static EnumImportExportResult Import(ModuleConfiguration moduleConfiguration, IModule module, bool interactive)
        {
            if (moduleConfiguration == null || module == null)
            {
                return EnumImportExportResult.ErrorOccurred;
            }
            bool complete = true;
            if (moduleConfiguration.Container != null)
            {
                foreach (EcuConfigurationContainer container in moduleConfiguration.Container)
                {
                    complete &= ImportContainer(module, container);
                }
            }
            return complete ? EnumImportExportResult.Ok : EnumImportExportResult.OkWithInternalWarnings;
        }

        private static bool ImportContainer(object owner, EcuConfigurationContainer container)
        {
            PropertyInfo property = FindProperty(owner, DefinitionName(container.DefinitionReference));
            if (property == null)
            {
                return false;
            }
            object target;
            if (typeof(IContainers).IsAssignableFrom(property.PropertyType))
            {
                IContainers list = (IContainers)property.GetValue(owner, null);
                if (list == null)
                {
                    return false;
                }
                target = list.CreateItem(container.Name);
            }
            else if (typeof(IModuleContainer).IsAssignableFrom(property.PropertyType))
            {
                target = property.GetValue(owner, null);
            }
            else
            {
                return false;
            }
            if (target == null)
            {
                return false;
            }

            bool complete = true;
            if (container.ParameterValues != null)
            {
                foreach (ParameterValue parameterValue in container.ParameterValues)
                {
                    complete &= ImportParameter(target, parameterValue);
                }
            }
            if (container.SubContainers != null)
            {
                foreach (EcuConfigurationContainer subContainer in container.SubContainers)
                {
                    complete &= ImportContainer(target, subContainer);
                }
            }
            return complete;
        }

        private static bool ImportParameter(object container, ParameterValue parameterValue)
        {
            PropertyInfo property = FindProperty(container, DefinitionName(parameterValue.DefinitionReference));
            if (property == null)
            {
                return false;
            }
            object parameter = property.GetValue(container, null);
            Type parameterInterface = parameter == null ? null : parameter.GetType().GetInterfaces()
                .FirstOrDefault(i => i.IsGenericType && i.GetGenericTypeDefinition() == typeof(IParameter<>));
            object value;
            if (parameterInterface == null)
            {
                // a value property of the generated wrapper class takes the value itself
                if (!property.CanWrite || !TryConvert(parameterValue.ValueString, property.PropertyType, out value))
                {
                    return false;
                }
                property.SetValue(container, value, null);
                return true;
            }
            if (!TryConvert(parameterValue.ValueString, parameterInterface.GetGenericArguments()[0], out value))
            {
                return false;
            }
            parameterInterface.GetMethod("SetValue").Invoke(parameter, new[] { value });
            return true;
        }

        private static bool TryConvert(string text, Type type, out object value)
        {
            value = null;
            if (type == typeof(string))
            {
                value = text;
                return true;
            }
            if (string.IsNullOrEmpty(text))
            {
                return false;
            }
            Type plainType = Nullable.GetUnderlyingType(type) ?? type;
            try
            {
                value = plainType.IsEnum
                    ? Enum.Parse(plainType, text, true)
                    : Convert.ChangeType(text, plainType, CultureInfo.InvariantCulture);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (InvalidCastException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
            catch (ArgumentException)
            {
                return false;
            }
        }

        /// <summary>The short name a definition reference ends with ("/AUTOSAR/Os/OsTask" gives "OsTask").</summary>
        private static string DefinitionName(Pathname definitionReference)
        {
            string path = definitionReference == null ? null : definitionReference.FullPath;
            if (string.IsNullOrEmpty(path))
            {
                return null;
            }
            return path.Substring(path.LastIndexOf('/') + 1);
        }

        private static PropertyInfo FindProperty(object owner, string name)
        {
            if (string.IsNullOrEmpty(name))
            {
                return null;
            }
            return owner.GetType().GetProperty(name, BindingFlags.Public | BindingFlags.Instance);
        }
    }
}
