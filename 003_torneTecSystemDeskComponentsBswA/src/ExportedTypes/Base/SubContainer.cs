using torneTec.SystemDesk.Components.AutomationFacade;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;
using torneTec.SystemDesk.Components.BswAutomationBase.Properties;
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Reflection;

namespace torneTec.SystemDesk.Components.BswAutomationBase.ExportedTypes.Base
{
    /// <summary>
    /// SubContainer base class from which all other sub container wrapper classes are derived
    /// </summary>
    public abstract class SubContainer : IAutomationWrapperObject, IAutomationBaseInternal, IPluginSubContainer
    {
        private IEcucContainerValue container;

        /// <summary>
        /// Gets the underlying Automation Facade AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue
        /// </summary>
        /// <returns>The underlying Automation Facade AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue</returns>
        public IEcucContainerValue GenericSubContainer
        {
            get { return container; }
        }

        /// <summary>
        /// Gets the wrapped AutomationBase
        /// </summary>
        /// <returns>The wrapped AutomationBase object</returns>
        protected IEcucContainerValue AutomationBase
        {
            get { return container; }
        }

        /// <summary>
        /// Gets the wrapped object
        /// </summary>
        public IIdentifiable WrappedObject
        {
            get { return container; }
        }

        object IAutomationBaseInternal.Entity
        {
            // These members forward to the wrapped container. They require SetContainer or
            // CreateNew to have run first.
            get { return ((IAutomationBaseInternal)AutomationBase).Entity; }
        }

        bool IAutomationBaseInternal.IsDeleted
        {
            get { return ((IAutomationBaseInternal)AutomationBase).IsDeleted; }
        }

        Guid IAutomationBaseInternal.SdId
        {
            get { return ((IAutomationBaseInternal)AutomationBase).SdId; }
        }

        /// <summary>
        /// Sets the underlying Automation Facade AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue 
        /// </summary>
        /// <param name="genericContainer">The underlying Automation Facade AUTOSAR.ECUCDescriptionTemplate.IEcucContainerValue</param>
        public void SetContainer(IEcucContainerValue genericContainer)
        {
            container = genericContainer;
        }

        /// <summary>
        /// Sets a reference parameter.
        /// </summary>
        /// <param name="defRef">The definition reference string (case sensitive)</param>
        /// <param name="value">An object of the referrable type.</param>
        public void SetRefParameter(string defRef, object value)
        {
            // A DBNull coming from data-bound callers is treated as null, so the reference gets
            // cleared.
            if (Convert.IsDBNull(value))
            {
                value = null;
            }
            // The cast fails for values that are neither null nor IReferrable.
            SetRefParameter(defRef, (IReferrable)value);
        }

        /// <summary>
        /// Sets a reference parameter.
        /// </summary>
        /// <param name="defRef">The definition reference string (case sensitive)</param>
        /// <param name="value">The referrable, null to delete the reference</param>
        public void SetRefParameter(string defRef, IReferrable value)
        {
            SetRefParameterInformation(defRef, new ReferenceInformation(value));
        }

        /// <summary>
        /// Sets a reference parameter in ECU configuration.
        /// </summary>
        /// <param name="defRef">The definition reference string (case sensitive)</param>
        /// <param name="refInfo">The referrable and path information, null to delete the reference; if IReferenceInformation is defined by blueprint ref - location can be used</param>
        public void SetRefParameterInformation(string defRef, IReferenceInformation refInfo)
        {
            IEcucAbstractReferenceValue refParameter = Caching.GetRefParameter(container, defRef);
            bool parameterExists = (refParameter != null);

            // An empty or null refInfo means "remove the reference". An optional parameter
            // (OptionalParameter attribute set to true) that exists is deleted outright. A
            // mandatory one keeps its value object and only has its target cleared. A parameter
            // that does not exist is left alone in both cases, so clearing never creates anything.
            if ((refInfo == null) || refInfo.IsEmpty)
            {
                OptionalParameter[] attributes = CustomAttributeCache.Get<OptionalParameter>(GetPropertyInfo(defRef));
                if ((attributes.Length == 1) && attributes[0].Value && parameterExists)
                {
                    ClearParameter(defRef);
                }
                else if (!(attributes.Length == 1 && attributes[0].Value) && parameterExists)
                {
                    SetRefParameter(refParameter, null);
                }
            }
            else
            {
                // A missing parameter is created from the property metadata and then looked up
                // again through Caching. AddParameter records the new value there, so the second
                // lookup finds it. If no property carries this defRef, nothing is created and
                // refParameter stays null, which makes the static SetRefParameter throw
                // ArgumentNullException.
                if (!parameterExists)
                {
                    AddParameter(defRef);
                    refParameter = Caching.GetRefParameter(container, defRef);
                }
                SetRefParameter(refParameter, refInfo);
            }
        }

        /// <summary>
        /// Sets a reference parameter in ECU configuration.
        /// </summary>
        /// <param name="defRef">The definition reference string (case sensitive)</param>
        /// <param name="target">The aimed fibex element in the opened FIBEX/Database view (null will delete the reference)</param>
        /// <param name="path">The path to the FIBEX element.
        /// Examples with separated single targets:
        /// "AR-PACKAGE:RXPDUS::PDU::PDU_4TX_LC AR-PACKAGES::TRAFFIC_DATA:PACKAGE::CABDATA:PACKAGE SIGNAL::PDU::MOTION_SENSOR_0_1_0_RATE_X"
        /// "AR-PACKAGE:RXPDUS::PDU::PDU_TPVIEWTO_LC AR-PACKAGES::TRAFFIC_DATA:PACKAGE::CABDATA:PACKAGE SIGNAL::PDU::CHASSIS_TPVIEWTO_0_6_0_PITCH_RATE"
        /// Relative path without schemas::
        /// "AR-PACKAGES::TRAFFIC_DATA:PACKAGE::CABDATA:PACKAGE SIGNAL::PDU::MOTION_SENSOR_0_1_0_RATE_X"
        /// Relative path without package::
        /// "AR-PACKAGES::TRAFFIC_DATA:PACKAGE"
        /// </param>
        /// <param name="dest">The type of the fibex element
        /// Examples of type: FRAME, PDU, SIGNAL, ...</param>
        /// <param name="base">The base ressource of the path</param>
        public void SetRefParameterInformation(string defRef, IReferrable target, string path, string dest, string @base)
        {
            SetRefParameterInformation(defRef, new ReferenceInformation(target, path, dest, @base));
        }

        /// <summary>
        /// Sets the reference information in an Automation Facade Ecuc parameter value
        /// </summary>
        /// <param name="refParameter">an Automation Facade reference value</param>
        /// <param name="refInfo">The reference information</param>
        public static void SetRefParameter(IEcucAbstractReferenceValue refParameter, IReferenceInformation refInfo)
        {
            // The facade value is required. Whether the reference is cleared is decided by
            // refInfo, not by this argument.
            if (refParameter == null)
            {
                throw new ArgumentNullException("refParameter");
            }
            // Instance references keep their target in ValueIref, not ValueRef, so they cannot be
            // set through this path. Callers edit them through the object returned by
            // GetRefParameter(string, Type) instead.
            if (refParameter is IEcucInstanceReferenceValue)
            {
                throw new Exception(Resources.InternalErrorException);
            }
            IEcucReferenceValue ecucReferenceValue = (IEcucReferenceValue)refParameter;
            if ((refInfo == null) || refInfo.IsEmpty)
            {
                ecucReferenceValue.ValueRef = null;
            }
            else
            {
                // A concrete target takes precedence over path information. Path, Dest, Base,
                // Index and BlueprintValue are only used when Target is null.
                if (refInfo.Target != null)
                {
                    // Wrapper objects such as SubContainer are unwrapped, so the facade reference
                    // always points at the underlying AUTOSAR element and never at the wrapper.
                    if (refInfo.Target is IAutomationWrapperObject automationTarget)
                    {
                        ecucReferenceValue.ValueRef = (IReferrable)automationTarget.WrappedObject;
                    }
                    else
                    {
                        ecucReferenceValue.ValueRef = refInfo.Target;
                    }
                }
                else
                {
                    // With no target object, the facade resolves the reference from the path text.
                    // This also covers references defined by a blueprint value.
                    ecucReferenceValue.SetValueRefByPath(refInfo.Path, refInfo.Dest, refInfo.Base, refInfo.Index, refInfo.BlueprintValue);
                }
            }
        }

        /// <summary>
        /// Gets a reference parameter.
        /// </summary>
        /// <param name="defRef">The definition address string (case-sensitive).</param>
        /// <param name="destRef">The destination address string (case-sensitive).</param>
        /// <exception cref="System.NullReferenceException">
        /// Null reference exceptions can be caused by various types of problems (e.g., the given parameter was not found, ...).
        /// In detail, NullReferenceException is thrown if:
        /// 
        /// <list type="bullet">
        /// <item>
        /// <description>A parameter does not exist</description>
        /// </item>
        /// <item>
        /// <description>The specified definition reference string is invalid</description>
        /// </item>
        /// </list>
        /// </exception>
        /// <returns>The value of the reference parameter</returns>
        public object GetRefParameter(string defRef, string destRef)
        {
            IEcucAbstractReferenceValue parameter = Caching.GetRefParameter(container, defRef);
            return GetTargetObject(destRef, null, parameter);
        }

        /// <summary>
        /// Gets a reference parameter.
        /// </summary>
        /// <param name="defRef">The definition address string (case-sensitive).</param>
        /// <param name="destRefs">The destination address strings (case-sensitive).</param>
        /// <exception cref="System.NullReferenceException">
        /// Null reference exceptions can be caused by various types of problems (e.g., the given parameter was not found, ...).
        /// In detail, NullReferenceException is thrown if:
        /// 
        /// <list type="bullet">
        /// <item>
        /// <description>A parameter does not exist</description>
        /// </item>
        /// <item>
        /// <description>The specified definition reference string is invalid</description>
        /// </item>
        /// </list>
        /// </exception>
        /// <returns>The value of the reference parameter</returns>
        public object GetRefParameter(string defRef, string[] destRefs)
        {
            IEcucAbstractReferenceValue parameter = Caching.GetRefParameter(container, defRef);
            // Each destination is tried in the given order, and the first non-null result wins. An
            // empty array yields null.
            foreach (var destRef in destRefs)
            {
                var result = GetTargetObject(destRef, null, parameter);
                if (result != null)
                {
                    return result;
                }
            }

                return null;
        }

        /// <summary>
        /// Gets a reference parameter.
        /// </summary>
        /// <param name="defRef">The definition address string (case-sensitive).</param>
        /// <param name="destType">The type of the referring parameter.</param>
        /// <exception cref="System.NullReferenceException">
        /// Null reference exceptions can be caused by various types of problems (e.g., the given parameter was not found, ...).
        /// In detail, NullReferenceException is thrown if:
        /// 
        /// <list type="bullet">
        /// <item>
        /// <description>A parameter does not exist</description>
        /// </item>
        /// <item>
        /// <description>The specified definition reference string is invalid</description>
        /// </item>
        /// </list>
        /// </exception>
        /// <returns>The value of the reference parameter</returns>
        public object GetRefParameter(string defRef, Type destType)
        {
            IEcucAbstractReferenceValue parameter = Caching.GetRefParameter(container, defRef);
            DefinitionRef[] attributes = CustomAttributeCache.Get<DefinitionRef>(destType);
            string destRef = "";
            // A destType without a DefinitionRef attribute leaves destRef as the empty string.
            if (attributes.Length != 0)
            {
                destRef = attributes[0].AutosarPath;
            }

            object result;
            // For instance references, ValueIref is created on demand, and the reference value
            // itself is returned rather than its target. Callers then always get an object they
            // can fill in, even on a freshly created parameter.
            if (parameter is IEcucInstanceReferenceValue instanceValue)
            {
                if (instanceValue.ValueIref == null)
                {
                    instanceValue.SetNewValueIref();
                }
                result = instanceValue;
            }
            else
            {
                result = GetTargetObject(destRef, destType, parameter);
            }

            return result;
        }

        /// <summary>
        /// Gets the reference parameter
        /// </summary>
        /// <param name="defRef">The definition reference address string (case-sensitive).</param>
        /// <returns>The reference information object</returns>
        public IReferenceInformation GetRefParameterInformation(string defRef)
        {
            // The as-cast makes instance references and missing parameters both return null here.
            IEcucReferenceValue refParameter = Caching.GetRefParameter(container, defRef) as IEcucReferenceValue;
            if (refParameter == null)
            {
                return null;
            }
            return new ReferenceInformation(refParameter.ValueRef, refParameter.ValueRefPath, refParameter.ValueRefDest, refParameter.ValueRefBase, refParameter.ValueRefIndex, refParameter.ValueRefBlueprintValue, refParameter.ValueRefState);
        }


        internal Dictionary<string, PropertyInfo> GetPropertiesByDefinitionRef(object propertySearch)
        {
            Dictionary<string, PropertyInfo> propertiesByDefinitionRef = null;
            // Module and container wrappers use their own cached property map. Any other object is
            // scanned by reflection, keyed by the AUTOSAR path of its DefinitionRef attribute. If
            // two properties share a path, the first one found is kept. The result is null, not an
            // empty dictionary, when no property carries the attribute.
            if (propertySearch is ModuleConfigBase moduleConfig)
            {
                propertiesByDefinitionRef = moduleConfig.GetPropertyInfos();
            }
            else if (propertySearch is SubContainer subContainer)
            {
                propertiesByDefinitionRef = subContainer.GetPropertyInfos();
            }
            else
            {
                foreach (PropertyInfo propertyInfo in propertySearch.GetType().GetProperties())
                {
                    DefinitionRef[] attributes = CustomAttributeCache.Get<DefinitionRef>(propertyInfo);
                    if (attributes.Length != 0)
                    {
                        string destRef = attributes[0].AutosarPath;
                        if (propertiesByDefinitionRef == null)
                        {
                            propertiesByDefinitionRef = new Dictionary<string, PropertyInfo>();
                        }
                        if (!propertiesByDefinitionRef.ContainsKey(destRef))
                        {
                            propertiesByDefinitionRef.Add(destRef, propertyInfo);
                        }
                    }
                }
            }
            return propertiesByDefinitionRef;
        }

        /// <summary>
        /// Gets the value of an Automation Facade IEcucAbstractReferenceValue
        /// </summary>
        /// <param name="destRef">The destination address string (case-sensitive).</param>
        /// <param name="destType">The target type</param>
        /// <param name="parameter">an Automation Facade reference value</param>
        /// <returns>The value of the reference parameter</returns>
        public object GetTargetObject(string destRef, Type destType, IEcucAbstractReferenceValue parameter)
        {
            return GetTargetObject(parameter);
        }

        internal static object GetTargetObject(IEcucAbstractReferenceValue parameter)
        {
            if (parameter is IEcucInstanceReferenceValue instanceReferenceValue)
            {
                // An instance reference yields its ValueIref, which may be null if it was never
                // created.
                return instanceReferenceValue.ValueIref;
            }
            // Anything that is neither an instance reference nor a plain reference, including
            // null, yields null.
            if (!(parameter is IEcucReferenceValue referenceValue))
            {
                return null;
            }

            IReferrable target = referenceValue.ValueRef;
            // Targets that are not containers are returned as they are. A container target is
            // wrapped into its typed wrapper when its module configuration is a ModuleConfigBase.
            // Otherwise the raw facade container is returned.
            if (target is not IEcucContainerValue genericContainer)
            {
                return target;
            }

            ModuleConfigBase moduleConfiguration = Helpers.GetModuleConfiguration(genericContainer) as ModuleConfigBase;
            if (moduleConfiguration == null)
            {
                return genericContainer;
            }
            return moduleConfiguration.WrapContainer(genericContainer);
        }

        /// <summary>
        /// Gets a reference parameter that corresponds to defRef
        /// </summary>
        /// <param name="definitionReference">The definition reference string (case-sensitive).</param>
        /// <param name="referenceValues">The reference values object.</param>
        /// <returns>The parameter object</returns>
        public static List<IEcucAbstractReferenceValue> GetRefParameters(string definitionReference, IEcucAbstractReferenceValues referenceValues)
        {
            List<IEcucAbstractReferenceValue> refParameters = new List<IEcucAbstractReferenceValue>();
            foreach (IEcucAbstractReferenceValue reference in referenceValues.Elements)
            {
                if (reference.DefinitionReference == definitionReference)
                {
                    refParameters.Add(reference);
                }
            }
            return refParameters;
        }

        /// <summary>
        /// Determines if an optional parameter is available
        /// </summary>
        /// <param name="definitionReference">The case-sensitive definition reference</param>
        /// <returns>Available (true) or not available (false)</returns>
        public bool IsParameterAvailable(string definitionReference)
        {
            return GetParameterIfAvailable(definitionReference) != null;
        }

        /// <summary>
        /// Gets a parameter object if available; otherwise null is returned
        /// </summary>
        /// <param name="definitionReference">The case-sensitive definition reference</param>
        /// <returns>ParameterObject if available or null</returns>
        public IAutomationEntityBase GetParameterIfAvailable(string definitionReference)
        {
            IAutomationEntityBase parameter = null;
            // Parameter values are searched before reference values. A defRef found among the
            // parameters is therefore never looked up among the references.
            parameter = Caching.GetParameter(container, definitionReference);
            if (parameter == null)
            {
                parameter = Caching.GetRefParameter(container, definitionReference);
            }
            return parameter;
        }

        /// <summary>
        /// Ensures that an optional parameter is available in by creating it
        /// </summary>
        /// <param name="definitionReference">The case-sensitive definition reference</param>
        public void AddParameter(string definitionReference)
        {
            // This does nothing when the parameter already exists, so repeated calls never add
            // duplicates.
            if (IsParameterAvailable(definitionReference))
            {
                return;
            }
            PropertyInfo propertyInfo = GetPropertyInfo(definitionReference);
            // If no property of this wrapper type carries the defRef, nothing is created and no
            // error is raised. Callers must check the result themselves.
            if (propertyInfo != null)
            {
                CreateParameter(propertyInfo, true);
            }
        }

        internal Dictionary<string, PropertyInfo> GetPropertyInfos()
        {
            return Helpers.GetPropertyInfos(GetType());
        }

        internal PropertyInfo GetPropertyInfo(string definitionReference)
        {
            PropertyInfo propertyInfo = null;
            // TryGetValue leaves propertyInfo null for an unknown defRef.
            GetPropertyInfos().TryGetValue(definitionReference, out propertyInfo);
            return propertyInfo;
        }

        /// <summary>
        /// Clears an optional parameter by deleting the parameter or reference value
        /// </summary>
        /// <param name="definitionReference">The case-sensitive definition reference</param>
        public void ClearParameter(string definitionReference)
        {
            IAutomationEntityBase paramObj = GetParameterIfAvailable(definitionReference);
            // The two checks are independent, so whichever kind of value was found is deleted.
            // When nothing is found, the call does nothing.
            if (paramObj is IEcucParameterValue value)
            {
                value.Delete();
            }
            if (paramObj is IEcucAbstractReferenceValue referenceValue)
            {
                referenceValue.Delete();
            }
        }

        /// <summary>
        /// Gets a specific parameter.
        /// </summary>
        /// <typeparam name="T">The return type of the method (derived from IAutomationEntityBase)</typeparam>
        /// <param name="definitionReference">The case-sensitive definition reference which is used to identify the parameter</param>
        /// <returns>The parameter </returns>
        public T GetParameter<T>(string definitionReference) where T : class
        {
            IEcucParameterValue ecucParameterValue = Caching.GetParameter(container, definitionReference);
            // A missing parameter whose defRef lies under this container's definition path returns
            // null. A defRef outside that path throws instead, because it cannot belong to this
            // container.
            if ((ecucParameterValue == null) && !definitionReference.StartsWith(container.DefinitionReference))
            {
                throw new Exception(Resources.ModuleConfigurationConvertedErrorMessage);
            }
            // The as-cast also returns null when the parameter exists but has a different value
            // interface than T.
            return ecucParameterValue as T;
        }

        /// <summary>
        /// Gets a specific subcontainer.
        /// </summary>
        /// <param name="defRef">The case-sensitive definition reference which is used to identify the parameter</param>
        /// <returns>The subcontainer </returns>
        public IEcucContainerValue GetSubContainer(string defRef)
        {
            IEcucContainerValue ecucContainerValue = null;
            // Passing this container's own definition reference returns the container itself.
            if (defRef == container.DefinitionReference)
            {
                ecucContainerValue = container;
            }
            else
            {
                // Only the first sub container with a matching definition is returned, even if
                // several share it.
                foreach (IEcucContainerValue subContainer in container.SubContainers.Elements)
                {
                    if (subContainer.DefinitionReference == defRef)
                    {
                        ecucContainerValue = subContainer;
                        break;
                    }
                }
            }
            // Same rule as GetParameter: a missing sub container is null only when defRef lies
            // under this container's path, and an error otherwise.
            if ((ecucContainerValue == null) && !defRef.StartsWith(container.DefinitionReference))
            {
                throw new Exception(Resources.ModuleConfigurationConvertedErrorMessage);
            }
            return ecucContainerValue;
        }

        /// <summary>
        /// Clears a specific subcontainer.
        /// </summary>
        /// <param name="defRef">The case-sensitive definition reference which is used to identify the subcontainer</param>
        public void ClearSubContainer(string defRef)
        {
            // Sub containers are enumerated by name and every match is deleted, not just the
            // first. A null name list means there is nothing to clear.
            string[] names = container.SubContainers.Names;
            if (names != null)
            {
                foreach (var name in names)
                {
                    IEcucContainerValue ecucSubContainer = container.SubContainers.Item(name);
                    if (ecucSubContainer.DefinitionReference == defRef)
                    {
                        ecucSubContainer.Delete();
                    }
                }
            }
        }

        /// <summary>
        /// Gets the first subcontainer of a container of type choice container
        /// </summary>
        /// <param name="defRef">Definition reference string of the choice container (case sensitive)</param>
        /// <returns>The sub container value </returns>
        public IEcucContainerValue GetChoiceContainer(string defRef)
        {
            IEcucContainerValue result = null;
            IEcucContainerValue choiceContainer = GetSubContainer(defRef);
            if (choiceContainer != null
                && choiceContainer.SubContainers.Count > 0)
            {
                // A choice container holds the chosen alternative as its sub container, so the
                // first element is returned. The result is null when the choice container is
                // missing or empty.
                result = choiceContainer.SubContainers.Elements[0];
            }
            return result;
        }

        /// <summary>
        /// Sets the SYMBOLIC-NAME-REFERENCE value
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetSymRefParameter(string defRef, string value)
        {
            // The parameter is created from the property metadata if it does not exist yet.
            GetOrCreateParameter<IEcucTextualParamValue>(defRef).Value = value;
        }

        /// <summary>
        /// Gets the SYMBOLIC-NAME-REFERENCE value
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The value</returns>
        public string GetSymRefParameter(string defRef)
        {
            IEcucTextualParamValue parameter = GetParameter<IEcucTextualParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            return parameter.Value;
        }

        /// <summary>
        /// Gets the a string parameter value
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The value</returns>
        public string GetStringParameter(string defRef)
        {
            IEcucTextualParamValue parameter = GetParameter<IEcucTextualParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            return parameter.Value;
        }

        /// <summary>
        /// Sets the STRING value
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetStringParameter(string defRef, string value)
        {
            GetOrCreateParameter<IEcucTextualParamValue>(defRef).Value = value;
        }

        /// <summary>
        /// Gets the texutal parameter as string
        /// Convinient function for enum parameters
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The enum value as string</returns>
        public string GetEnumParameterString(string defRef)
        {
            IEcucTextualParamValue parameter = GetParameter<IEcucTextualParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            return parameter.Value;
        }

        /// <summary>
        /// Sets an ENUM parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="enumValue">The enum value as string</param>
        public void SetEnumParameter(string defRef, string enumValue)
        {
            GetOrCreateParameter<IEcucTextualParamValue>(defRef).Value = enumValue;
        }

        /// <summary>
        /// Gets an INTEGER numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The integer value</returns>
        public long GetIntegerParameter(string defRef)
        {
            IEcucNumericalParamValue parameter = GetParameter<IEcucNumericalParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            // Numerical values are stored as text, so they are parsed with the invariant culture.
            // For example, stored "1024" yields 1024 regardless of the user's locale. Text that is
            // not an integer makes Parse throw.
            return Int64.Parse(Helpers.GetMixedContent(parameter), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Gets an unsigned integer numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The unsigned integer value</returns>
        public ulong GetUnsignedIntegerParameter(string defRef)
        {
            IEcucNumericalParamValue parameter = GetParameter<IEcucNumericalParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            // A negative stored value such as "-1" cannot be parsed as unsigned and throws.
            return UInt64.Parse(Helpers.GetMixedContent(parameter), CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Sets an INTEGER numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetIntegerParameter(string defRef, long value)
        {
            // The invariant culture keeps the stored text free of locale group separators. For
            // example, 1024 is written as "1024".
            Helpers.SetMixedContent(GetOrCreateParameter<IEcucNumericalParamValue>(defRef), value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Sets an unsigned INTEGER numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetUnsignedIntegerParameter(string defRef, ulong value)
        {
            Helpers.SetMixedContent(GetOrCreateParameter<IEcucNumericalParamValue>(defRef), value.ToString(CultureInfo.InvariantCulture));
        }

        /// <summary>
        /// Gets a FLOAT numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The float value</returns>
        public double GetFloatParameter(string defRef)
        {
            IEcucNumericalParamValue parameter = GetParameter<IEcucNumericalParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            return Helpers.ConvertStringToDouble(Helpers.GetMixedContent(parameter));
        }

        /// <summary>
        /// Sets a FLOAT numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetFloatParameter(string defRef, double value)
        {
            // The double overload of SetMixedContent is used, so formatting the number is left to
            // Helpers.
            Helpers.SetMixedContent(GetOrCreateParameter<IEcucNumericalParamValue>(defRef), value);
        }

        /// <summary>
        /// Gets a BOOLEAN numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The boolean value</returns>
        public bool GetBooleanParameter(string defRef)
        {
            IEcucNumericalParamValue parameter = GetParameter<IEcucNumericalParamValue>(defRef);
            if (parameter == null)
            {
                throw new Exception(Resources.ParametersIsNotDefinedException);
            }
            // Stored booleans may be "true" or "false" in any letter case, because the text is
            // lowered first, or they may be "1" or "0". Any other text, for example "yes", throws.
            string valueAsString = Helpers.GetMixedContent(parameter).ToLower();
            bool returnValue;
            if (!bool.TryParse(valueAsString, out returnValue))
            {
                if (valueAsString.Equals("1"))
                {
                    returnValue = true;
                }
                else if (valueAsString.Equals("0"))
                {
                    returnValue = false;
                }
                else
                {
                    throw new Exception(Resources.ParametersIsNotDefinedException);
                }
            }
            return returnValue;
        }

        /// <summary>
        /// Sets a BOOLEAN numerical parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <param name="value">Value</param>
        public void SetBooleanParameter(string defRef, bool value)
        {
            // Booleans are always written as "1" or "0", which the getter reads back.
            Helpers.SetMixedContent(GetOrCreateParameter<IEcucNumericalParamValue>(defRef), value ? "1" : "0");
        }

        /// <summary>
        /// Gets a parameter if available, otherwise creates the parameter
        /// </summary>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The sub parameter</returns>
        public IEcucParameterValue GetOrCreateParameter(string defRef)
        {
            // The non-generic variant goes through Caching directly. It returns null if the defRef
            // has no matching property to create from.
            IEcucParameterValue parameter = Caching.GetParameter(container, defRef);
            if (parameter == null)
            {
                AddParameter(defRef);
                parameter = Caching.GetParameter(container, defRef);
            }
            return parameter;
        }

        /// <summary>
        /// Gets a parameter if available, otherwise creates the parameter
        /// </summary>
        /// <typeparam name="T">The parameter interface type</typeparam>
        /// <param name="defRef">Definition reference string (case sensitive)</param>
        /// <returns>The sub parameter</returns>
        public T GetOrCreateParameter<T>(string defRef) where T : class
        {
            // After creation the value is fetched again. It can still be null when no property
            // metadata exists or when the created value is not a T.
            T parameter = GetParameter<T>(defRef);
            if (parameter == null)
            {
                AddParameter(defRef);
                parameter = GetParameter<T>(defRef);
            }
            return parameter;
        }

        /// <summary>
        /// Creates all parameters of the SubContainer wrapper, optional parameters are not instantiated
        /// </summary>
        /// <param name="automationContainer"></param>
        public void CreateNew(IEcucContainerValue automationContainer)
        {
            // The container must be assigned before creating parameters, because CreateParameter
            // adds values into this field.
            container = automationContainer;
            // Only mandatory parameters (OptionalParameter attribute set to false) are created
            // here. Properties without that attribute are skipped.
            foreach (PropertyInfo propertyInfo in GetPropertyInfos().Values)
            {
                CreateParameter(propertyInfo, false);
            }
        }

        /// <summary>	
        /// This functions creates the desired parameter in the container.	
        /// </summary>	
        /// <param name="parameterInfo">The information of the parameter, which should be created</param>	
        /// <param name="createOptional">Should optional parameters be created as well?</param>
        public void CreateParameter(PropertyInfo parameterInfo, bool createOptional)
        {
            // The static overload may return null, for example for an optional parameter, an
            // UNKNOWN type or incomplete attributes. In that case neither branch below runs and
            // nothing is cached.
            IAutomationBase parameter = CreateParameter(parameterInfo, container, createOptional);
            IEcucParameterValue parameterValue = parameter as IEcucParameterValue;
            IEcucAbstractReferenceValue referenceValue = parameter as IEcucAbstractReferenceValue;
            if (parameterValue != null)
            {
                // The new value was just appended, so it sits at the last position. For example,
                // with 5 parameter values after adding, the prediction is stored at index 4. The
                // cache can then return it without searching again.
                int index = container.ParameterValues.Count - 1;
                Caching.AddParameterPrediction(container, parameterValue, index);
                return;
            }

            if (referenceValue == null)
            {
                return;
            }

            // The same last-position rule applies to reference values, which are counted
            // separately from parameter values.
            int refIndex = container.ReferenceValues.Count - 1;
            Caching.AddRefParameterPrediction(container, referenceValue, refIndex);
        }

        /// <summary>	
        /// This function is used to call the Create methods	
        /// </summary>	
        /// <param name="parameterInfo">The property information, which contains the definition reference</param>	
        /// <param name="container">The container where the parameter should be created</param>	
        /// <param name="createOptional">Should optional parameters be created as well?</param>	
        /// <returns>The newly created IAutomationBase object</returns>
        public static IAutomationBase CreateParameter(ICustomAttributeProvider parameterInfo, IEcucContainerValue container, bool createOptional)
        {
            IAutomationBase createdParameter = null;
            OptionalParameter[] optional = CustomAttributeCache.Get<OptionalParameter>(parameterInfo);
            // A property is created when createOptional is true, or when it carries exactly one
            // OptionalParameter attribute set to false. A property with no OptionalParameter
            // attribute is therefore only created when createOptional is true.
            if (createOptional || ((optional.Length == 1) && !optional[0].Value))
            {
                DefinitionRef[] definitionRefs = CustomAttributeCache.Get<DefinitionRef>(parameterInfo);
                ParameterType[] parameterTypes = CustomAttributeCache.Get<ParameterType>(parameterInfo);
                ParameterDefaultValue[] parameterDefaultValues = CustomAttributeCache.Get<ParameterDefaultValue>(parameterInfo);
                // Exactly one DefinitionRef and exactly one ParameterType attribute are required.
                // Otherwise nothing is created and null is returned.
                if (definitionRefs.Length == 1 && parameterTypes.Length == 1)
                {
                    // Parameter Type is [ParameterType(EnumParameterType.x)]
                    // is represented by EcucTextualParamValue, EcucNumericalParamValue or a reference value
                    switch (parameterTypes[0].ParamType)
                    {
                        // UNKNOWN creates nothing and returns null.
                        case EnumParameterType.UNKNOWN:
                            break;
                        case EnumParameterType.STRING:
                        case EnumParameterType.MULTILINESTRING:
                        case EnumParameterType.LINKERSYMBOL:
                        case EnumParameterType.FUNCTIONNAME:
                        case EnumParameterType.ENUM:
                            {
                                IEcucTextualParamValue ecucTextualParamValue = container.ParameterValues.AddNewEcucTextualParamValue();
                                // The definition destination comes from the parameter type's entry
                                // in Helpers.ParameterDefinitionsDest, with an empty base and
                                // index -1. A type missing from that map throws
                                // KeyNotFoundException after the value has already been added.
                                ecucTextualParamValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                if (parameterDefaultValues.Length == 1)
                                {
                                    // The default value, when present, is copied as text, because
                                    // textual values store strings directly.
                                    ecucTextualParamValue.Value = parameterDefaultValues[0].ValueString;
                                }
                                createdParameter = ecucTextualParamValue;
                            }
                            break;
                        case EnumParameterType.BOOLEAN:
                        case EnumParameterType.INTEGER:
                        case EnumParameterType.FLOAT:
                            {
                                IEcucNumericalParamValue ecucNumericalParamValue = container.ParameterValues.AddNewEcucNumericalParamValue();
                                ecucNumericalParamValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                if (parameterDefaultValues.Length == 1)
                                {
                                    // Numerical defaults are also stored as text through
                                    // SetMixedContent. For example, a default of "0" for a BOOLEAN
                                    // reads back as false.
                                    Helpers.SetMixedContent(ecucNumericalParamValue, parameterDefaultValues[0].ValueString);
                                }
                                createdParameter = ecucNumericalParamValue;
                            }
                            break;

                        case EnumParameterType.CHOICEREFERENCE:
                            {
                                // Reference kinds get no default value. Their target stays empty
                                // until it is set.
                                IEcucReferenceValue ecucReferenceValue = container.ReferenceValues.AddNewEcucReferenceValue();
                                ecucReferenceValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                createdParameter = ecucReferenceValue;
                            }
                            break;

                        case EnumParameterType.REFERENCE:
                            {
                                IEcucReferenceValue ecucReferenceValue = container.ReferenceValues.AddNewEcucReferenceValue();
                                ecucReferenceValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                createdParameter = ecucReferenceValue;
                            }
                            break;

                        case EnumParameterType.SYMBOLICNAMEREFERENCE:
                            {
                                IEcucReferenceValue ecucReferenceValue = container.ReferenceValues.AddNewEcucReferenceValue();
                                ecucReferenceValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                createdParameter = ecucReferenceValue;
                            }
                            break;

                        case EnumParameterType.INSTANCEREFERENCE:
                            {
                                IEcucInstanceReferenceValue instanceThing = container.ReferenceValues.AddNewEcucInstanceReferenceValue();
                                instanceThing.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                // The instance reference gets its ValueIref immediately, so
                                // callers can fill it in without creating it first.
                                instanceThing.SetNewValueIref();
                                createdParameter = instanceThing;
                            }
                            break;

                        case EnumParameterType.FOREIGNREFERENCE:
                            {
                                IEcucReferenceValue ecucReferenceValue = container.ReferenceValues.AddNewEcucReferenceValue();
                                ecucReferenceValue.SetDefinitionRefByPath(definitionRefs[0].AutosarPath, Helpers.ParameterDefinitionsDest[parameterTypes[0].ParamType], "", -1, null);
                                createdParameter = ecucReferenceValue;
                            }
                            break;
                    }
                }
            }
            return createdParameter;
        }
    }
}
