using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.EventArgs;

namespace torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter
{
    /// <summary>
    /// Base class of a module conversion script's class: names the definitions it converts from and to,
    /// converts a source module configuration into a target one, and reports each container and
    /// parameter it has taken over so the caller can tell what was not converted.
    /// </summary>
    public abstract class ModuleConversionBase
    {
        /// <summary>The definitions whose module configurations this conversion reads.</summary>
        public IList<FullyQualifiedModuleDefinition> SourceDefinitions { get; } = new List<FullyQualifiedModuleDefinition>();

        /// <summary>The definitions whose module configurations this conversion writes.</summary>
        public IList<FullyQualifiedModuleDefinition> TargetDefinitions { get; } = new List<FullyQualifiedModuleDefinition>();

        /// <summary>Whether reference targets stay unresolved while the conversion runs.</summary>
        public bool SuspendReferenceResolving { get; set; }

        public event EventHandler<ConvertedContainerCalledEventArgs> ConvertedContainerCalled;

        public event EventHandler<ConvertedParameterCalledEventArgs> ConvertedParameterCalled;

        /// <summary>Converts the input's source module configuration into its target.</summary>
        public abstract ModuleConversionResult Convert(IModuleConversionInput input);

        /// <summary>Reports that a source container has been converted into a target container.</summary>
        public void ConvertedContainer(object source, object target)
        {
            ConvertedContainerCalled?.Invoke(this, new ConvertedContainerCalledEventArgs(source, target));
        }

        /// <summary>Reports that a parameter (by its definition reference) of a source container has been converted.</summary>
        public void ConvertedParameter(object sourceContainer, string parameterDefinitionRef)
        {
            ConvertedParameterCalled?.Invoke(this, new ConvertedParameterCalledEventArgs(sourceContainer, parameterDefinitionRef));
        }

        /// <summary>
        /// Copies a source element's own plain values (those that are not parameters, e.g. an index) to the
        /// same-named properties of the target element. Parameters (members marked with a definition
        /// reference) are converted one by one by the script itself and reported with <see cref="ConvertedParameter"/>.
        /// </summary>
        public void CopyProperties(object source, object target)
        {
            if (source == null || target == null)
            {
                return;
            }
            foreach (var sourceProperty in source.GetType().GetProperties(BindingFlags.Public | BindingFlags.Instance))
            {
                if (GetDefinitionRef(sourceProperty) != null || sourceProperty.GetGetMethod() == null
                    || sourceProperty.GetIndexParameters().Length > 0 || !IsPlainValue(sourceProperty.PropertyType))
                {
                    continue;
                }
                var targetProperty = target.GetType().GetProperty(sourceProperty.Name, BindingFlags.Public | BindingFlags.Instance);
                if (targetProperty == null || targetProperty.GetSetMethod() == null || GetDefinitionRef(targetProperty) != null
                    || targetProperty.PropertyType != sourceProperty.PropertyType)
                {
                    continue;
                }
                targetProperty.SetValue(target, sourceProperty.GetValue(source));
            }
        }

        /// <summary>The path of a member's definition-reference attribute (any attribute named DefinitionRef with an AutosarPath).</summary>
        private static string GetDefinitionRef(MemberInfo member)
        {
            var attribute = member.GetCustomAttributes(true).FirstOrDefault(a => a.GetType().Name == "DefinitionRef" || a.GetType().Name == "DefinitionRefAttribute");
            return attribute?.GetType().GetProperty("AutosarPath")?.GetValue(attribute) as string;
        }

        private static bool IsPlainValue(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            return type.IsPrimitive || type.IsEnum || type == typeof(string) || type == typeof(decimal);
        }
    }

    /// <summary>The outcome of a module conversion.</summary>
    public class ModuleConversionResult
    {
        public ModuleConversionResult(bool success)
        {
            Success = success;
        }

        public bool Success { get; }
    }

    /// <summary>The module configurations a conversion reads from and writes to.</summary>
    public interface IModuleConversionInput
    {
        IEcucModuleConfigurationValues Source { get; }

        IEcucModuleConfigurationValues Target { get; }
    }
}

namespace torneTec.SystemDesk.Components.AutomationFacade.ModuleConverter.EventArgs
{
    /// <summary>A source container converted into a target container.</summary>
    public class ConvertedContainerCalledEventArgs : System.EventArgs
    {
        public ConvertedContainerCalledEventArgs(object sourceContainer, object targetContainer)
        {
            SourceContainer = sourceContainer;
            TargetContainer = targetContainer;
        }

        public object SourceContainer { get; }

        public object TargetContainer { get; }
    }

    /// <summary>A parameter of a source container converted.</summary>
    public class ConvertedParameterCalledEventArgs : System.EventArgs
    {
        public ConvertedParameterCalledEventArgs(object sourceContainer, string parameterDefinitionRef)
        {
            SourceContainer = sourceContainer;
            ParameterDefinitionRef = parameterDefinitionRef;
        }

        public object SourceContainer { get; }

        public string ParameterDefinitionRef { get; }
    }
}
