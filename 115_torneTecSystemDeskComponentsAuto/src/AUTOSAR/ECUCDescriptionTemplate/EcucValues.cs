using System.Collections.Generic;
using torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.GenericStructure.GeneralTemplateClasses;

namespace torneTec.SystemDesk.Components.AutomationFacade.AUTOSAR.ECUCDescriptionTemplate
{
    /// <summary>A value that is ordered by an index in its list.</summary>
    public interface IEcucIndexableValue
    {
        ulong Index { get; set; }

        bool IsIndexDefined { get; }
    }

    /// <summary>A value bound to an element of the module definition by its definition path.</summary>
    public interface IEcucDefinedValue : IAutomationEntityBase
    {
        string DefinitionReference { get; }

        /// <summary>Points the value at the definition with the given path and element kind (dest).</summary>
        void SetDefinitionRefByPath(string path, string dest, string baseName = "", int index = -1, string blueprintValue = null);

        void Delete();
    }

    // The two interfaces that generated wrappers implement declare every member again (new), so
    // the generator, which forwards the members an interface declares itself, forwards them all.

    public interface IEcucModuleConfigurationValues : IIdentifiable
    {
        new object Parent { get; }

        new IApplication Root { get; }

        new string ShortName { get; set; }

        new string Uuid { get; set; }

        string DefinitionReference { get; }

        IEcucContainerValues Containers { get; }
    }

    public interface IEcucContainerValue : IIdentifiable, IEcucDefinedValue, IEcucIndexableValue
    {
        new object Parent { get; }

        new IApplication Root { get; }

        new string ShortName { get; set; }

        new string Uuid { get; set; }

        new string DefinitionReference { get; }

        new void SetDefinitionRefByPath(string path, string dest, string baseName = "", int index = -1, string blueprintValue = null);

        new void Delete();

        new ulong Index { get; set; }

        new bool IsIndexDefined { get; }

        IEcucContainerValues SubContainers { get; }

        IEcucParameterValues ParameterValues { get; }

        IEcucAbstractReferenceValues ReferenceValues { get; }
    }

    /// <summary>The sub containers of a module configuration or container.</summary>
    public interface IEcucContainerValues : IEnumerable<IEcucContainerValue>
    {
        object Parent { get; }

        IEcucContainerValue[] Elements { get; }

        int Count { get; }

        string[] Names { get; }

        IEcucContainerValue Item(string name);

        int IndexOf(IEcucContainerValue element);

        IEcucContainerValue AddNew(string name);

        IEcucContainerValue[] AddNewRange(string[] names);

        void Remove(IEcucContainerValue element);

        void RemoveAt(int index);

        void RemoveRange(IEcucContainerValue[] elements);

        /// <summary>
        /// Orders the given containers by the integer parameter of that short name, and when
        /// requiresIndex is set gives them their indexes in that order.
        /// </summary>
        void SortByIntParameter(IEcucContainerValue[] containers, string parameterName, bool requiresIndex);
    }

    public interface IEcucParameterValue : IEcucDefinedValue, IEcucIndexableValue
    {
    }

    public interface IEcucTextualParamValue : IEcucParameterValue
    {
        string Value { get; set; }
    }

    public interface IEcucNumericalParamValue : IEcucParameterValue
    {
        /// <summary>The value, null while none is set.</summary>
        INumericalValueVariationPoint Value { get; }

        INumericalValueVariationPoint SetNewValue();
    }

    /// <summary>The numerical value of a parameter, kept as mixed text content.</summary>
    public interface INumericalValueVariationPoint
    {
        IMixedContent MixedContent { get; }
    }

    public interface IMixedContent
    {
        void AddStringContent(string content);

        /// <summary>All text parts joined.</summary>
        string ConcateToString();

        void Clear();
    }

    public interface IEcucParameterValues : IEnumerable<IEcucParameterValue>
    {
        IEcucParameterValue[] Elements { get; }

        int Count { get; }

        IEcucTextualParamValue AddNewEcucTextualParamValue();

        IEcucNumericalParamValue AddNewEcucNumericalParamValue();

        void RemoveRange(IEcucParameterValue[] elements);
    }

    public interface IEcucAbstractReferenceValue : IEcucDefinedValue, IEcucIndexableValue
    {
    }

    public interface IEcucReferenceValue : IEcucAbstractReferenceValue
    {
        IReferrable ValueRef { get; set; }

        string ValueRefPath { get; }

        string ValueRefDest { get; }

        string ValueRefBase { get; }

        int ValueRefIndex { get; }

        string ValueRefBlueprintValue { get; }

        ORTargetAccessErrorKind ValueRefState { get; }

        /// <summary>Sets the target by its path, for targets outside the model or defined by a blueprint.</summary>
        void SetValueRefByPath(string path, string dest, string baseName, int index, string blueprintValue);
    }

    public interface IEcucInstanceReferenceValue : IEcucAbstractReferenceValue
    {
        /// <summary>The instance reference, null until SetNewValueIref made one.</summary>
        IARObject ValueIref { get; }

        IARObject SetNewValueIref();
    }

    public interface IEcucAbstractReferenceValues : IEnumerable<IEcucAbstractReferenceValue>
    {
        IEcucAbstractReferenceValue[] Elements { get; }

        int Count { get; }

        IEcucReferenceValue AddNewEcucReferenceValue();

        IEcucInstanceReferenceValue AddNewEcucInstanceReferenceValue();

        void RemoveRange(IEcucAbstractReferenceValue[] elements);
    }
}
