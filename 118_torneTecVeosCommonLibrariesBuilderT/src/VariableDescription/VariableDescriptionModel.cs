using System.Collections.Generic;
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
using torneTec.Veos.Common.Libraries.BuilderTypes.TargetSoftware;

namespace torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription
{
    /// <summary>
    /// The variable description file format an item is exported to; Undefined items go to every format.
    /// </summary>
    public enum VariableTargetFormat
    {
        Undefined,
        A2L,
        TrcFile,
    }

    /// <summary>
    /// How a variable may be accessed from outside the simulation.
    /// </summary>
    public enum VariableWriteAccess
    {
        NotAccessible,
        ReadOnly,
        ReadWrite,
        HardwareOut,
        WritableInitOnce,
        Tunable,
        TunableDeferred,
        Calibration,
        ConstantValue,
    }

    /// <summary>
    /// An item that is exported only to one variable description format.
    /// </summary>
    public interface IFormatSpecificItem
    {
        VariableTargetFormat TargetFormat { get; }
    }

    /// <summary>
    /// A named item of a variable description.
    /// </summary>
    public interface IVariableDescriptorItem
    {
        string Name { get; set; }
    }

    /// <summary>
    /// A unit conversion of a variable, written out for a description format and data type.
    /// </summary>
    public interface IScaling
    {
        string Name { get; }

        string ToString(VariableTargetFormat targetFormat, DataType dataType);
    }

    /// <summary>
    /// One step of the address offset of a variable: an array of Count elements, optionally at one index.
    /// </summary>
    public interface IOffsetItem
    {
        int Count { get; }

        int? ArrayItemIndex { get; }

        string ToString(VariableTargetFormat targetFormat);
    }

    /// <summary>
    /// An offset made of further offsets.
    /// </summary>
    public interface ICompositeOffsetItem : IOffsetItem
    {
    }

    /// <summary>
    /// A variable of the simulation.
    /// </summary>
    public interface IVariableDescriptor : IVariableDescriptorItem, IFormatSpecificItem
    {
        string SymbolName { get; }

        string Description { get; }

        DataType DataType { get; }

        VariableWriteAccess WriteAccess { get; }

        int ArraySize { get; }

        int[] Dimensions { get; }

        bool IsPointer { get; }

        IScaling Scaling { get; }

        string InitialValue { get; set; }

        string MinimumUnscaledValue { get; }

        string MaximumUnscaledValue { get; }

        ICollection<IOffsetItem> Offset { get; }

        /// <summary>
        /// The names of the groups above the variable and its own, joined by "/".
        /// </summary>
        string GetPath();
    }

    /// <summary>
    /// Raw variable description text taken over as it is.
    /// </summary>
    public interface IVariableDescriptionFragment : IFormatSpecificItem
    {
        string Name { get; }

        string RawConent { get; }
    }

    /// <summary>
    /// The groups of a hierarchy level, by name.
    /// </summary>
    public interface IVariableDescriptorGroupCollection : IEnumerable<IVariableDescriptorGroup>
    {
        IVariableDescriptorGroup AddNew(string name);

        bool Remove(string name);
    }

    /// <summary>
    /// A level of the variable tree: groups, fragments and variables.
    /// </summary>
    public interface IVariableDescriptorHierarchy
    {
        IVariableDescriptorGroupCollection Groups { get; }

        IEnumerable<IVariableDescriptionFragment> Fragments { get; }

        IEnumerable<IVariableDescriptor> Variables { get; }

        IVariableDescriptionFragment AddFragment(IVariableDescriptionFragment fragment);

        IVariableDescriptor AddVariableDescriptor(IVariableDescriptor variable);

        IVariableDescriptorGroup AddVariableDescriptorGroup(IVariableDescriptorGroup group);
    }

    /// <summary>
    /// A named group of the variable tree.
    /// </summary>
    public interface IVariableDescriptorGroup : IVariableDescriptorHierarchy, IVariableDescriptorItem
    {
    }

    /// <summary>
    /// The variables of one simulation target, for its platform and memory sections.
    /// </summary>
    public interface IVariableDescription : IVariableDescriptorHierarchy
    {
        ISimulationTargetPlatform TargetPlatform { get; }

        IEnumerable<IMemorySection> MemorySections { get; }
    }

    /// <summary>
    /// Any object that adds to or changes a variable description file; the writers pick their kinds.
    /// </summary>
    public interface IVariableDescriptionUpdater
    {
    }

    /// <summary>
    /// Adds the header lines (sampling times) of a TRC file.
    /// </summary>
    public interface ITraceUpdater : IVariableDescriptionUpdater
    {
        string CreateSamplingTimes();
    }

    /// <summary>
    /// Changes the text of an A2L (ASAM MCD-2 MC) file.
    /// </summary>
    public interface IAsamMcd2McModifier : IVariableDescriptionUpdater
    {
        string ProcessFileContent(string fileContent);
    }

    /// <summary>
    /// Adds target specific blocks (A2ML definitions, IF_DATA, memory segments) to an A2L file.
    /// </summary>
    public interface IAsamMcd2McUpdater : IVariableDescriptionUpdater
    {
        string CreateA2MlDataDefinition();

        string CreateA2MlBlockDefinition();

        string CreateIfDataSection();

        string CreateMemorySegments();
    }
}
