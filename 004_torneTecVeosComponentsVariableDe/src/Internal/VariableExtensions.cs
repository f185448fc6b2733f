/*
 * Classifies variables by write access and builds a copy of a variable description filtered to one
 * target format. The access predicates overlap: Calibration counts as both read-write and
 * calibratable, and ConstantValue as both read-only and calibratable. Filter walks the source
 * hierarchy recursively through FilterHierarchy and AddFilteredGroup. It keeps items whose format
 * matches or is Undefined and drops groups left empty.
 */
namespace torneTec.Veos.Components.VariableDescriptionHandler.Internal;

using System.Collections.Generic;
using System.Linq;
using torneTec.Veos.Common.Libraries.BuilderTypes.SimulationTargets;
using torneTec.Veos.Common.Libraries.BuilderTypes.VariableDescription;
using torneTec.Veos.Common.Libraries.BuilderCore.VariableDescription;

internal static class VariableExtensions
{
    /// <summary>
    /// Exact complement of IsCalibratable, so GetMeasurements and GetCharacteristics split a
    /// group's variables with no overlap and no gaps.
    /// </summary>
    public static bool IsMeasurement(this IVariableDescriptor variable) =>
        variable.WriteAccess != VariableWriteAccess.Calibration && variable.WriteAccess != VariableWriteAccess.ConstantValue;

    public static bool IsReadonly(this IVariableDescriptor variable) =>
        variable.WriteAccess is VariableWriteAccess.ConstantValue or VariableWriteAccess.NotAccessible;

    public static bool IsReadWrite(this IVariableDescriptor variable) =>
        variable.WriteAccess is VariableWriteAccess.ReadWrite or VariableWriteAccess.Calibration;

    public static bool IsCalibratable(this IVariableDescriptor variable) =>
        variable.WriteAccess is VariableWriteAccess.Calibration or VariableWriteAccess.ConstantValue;

    public static IEnumerable<IVariableDescriptor> GetCharacteristics(this IVariableDescriptorGroup group) =>
        group.Variables.Where(IsCalibratable);

    public static IEnumerable<IVariableDescriptor> GetMeasurements(this IVariableDescriptorGroup group) =>
        group.Variables.Where(IsMeasurement);

    /// <summary>
    /// An ArraySize of 0 or 1 counts as a scalar.
    /// </summary>
    public static bool IsArray(this IVariableDescriptor variable) => variable.ArraySize > 1;

    /// <summary>
    /// A variable with DataType.Unknown is treated as a struct.
    /// </summary>
    public static bool IsStruct(this IVariableDescriptor variable) => variable.DataType == DataType.Unknown;

    /// <summary>
    /// Enums are recognized by symbol-based scaling, not by data type.
    /// </summary>
    public static bool IsEnum(this IVariableDescriptor variable) => variable.Scaling is SymbolBaseScaling;

    public static IVariableDescription Filter(
        this IVariableDescription variableDescription,
        Tracer tracer,
        VariableTargetFormat targetFormat)
    {
        // The result is a new active description on the same target platform. The top-level kept
        // flag is discarded, so an input where everything is filtered out still yields an empty
        // description.
        var newVariableDescription = new VariableDescription(variableDescription.TargetPlatform, active: true);
        _ = FilterHierarchy(tracer, variableDescription, newVariableDescription, targetFormat);

        return newVariableDescription;
    }

    /// <summary>
    /// Copies matching groups, fragments and variables from oldHierarchy into newHierarchy and
    /// returns whether anything was kept at any depth. Null collections are skipped.
    /// </summary>
    private static bool FilterHierarchy(
        Tracer tracer,
        IVariableDescriptorHierarchy oldHierarchy,
        IVariableDescriptorHierarchy newHierarchy,
        VariableTargetFormat targetFormat)
    {
        var containsItems = false;

        if (oldHierarchy.Groups is not null)
        {
            // Uses the non-short-circuit | so every group is processed even after one has returned
            // true; with || the later groups would never be copied. Example: with group A where
            // nothing matches and group B with one match, A is added then removed, B is kept, and
            // the result is true.
            containsItems = oldHierarchy.Groups.Aggregate(
                false,
                (current, oldGroup) => current | AddFilteredGroup(tracer, oldGroup, newHierarchy, targetFormat));
        }

        if (oldHierarchy.Fragments is not null)
        {
            foreach (var oldFragment in oldHierarchy.Fragments)
            {
                if (!oldFragment.SatisfiesTargetFormat(targetFormat))
                {
                    // Filtered-out items are traced only when maintenance information is enabled.
                    if (tracer.GenerateMaintenanceInformation)
                    {
                        tracer.WriteLine($"The variable description file fragment {oldFragment.Name} was filtered out, because it is only exported for {oldFragment.TargetFormat}.");
                    }

                    continue;
                }

                containsItems = true;
                _ = newHierarchy.AddFragment(oldFragment);
            }
        }

        if (oldHierarchy.Variables is not null)
        {
            foreach (var oldVariable in oldHierarchy.Variables)
            {
                if (!oldVariable.SatisfiesTargetFormat(targetFormat))
                {
                    if (tracer.GenerateMaintenanceInformation)
                    {
                        tracer.WriteLine($"The variable {oldVariable.Name} was filtered out, because it is only exported for {oldVariable.TargetFormat}.");
                    }

                    continue;
                }

                containsItems = true;
                _ = newHierarchy.AddVariableDescriptor(oldVariable);
            }
        }

        return containsItems;
    }

    private static bool AddFilteredGroup(
        Tracer tracer,
        IVariableDescriptorGroup oldHierarchy,
        IVariableDescriptorHierarchy newHierarchy,
        VariableTargetFormat targetFormat)
    {
        // The group is created before recursing because FilterHierarchy needs a target to add
        // into. It is removed by name afterwards if nothing landed in it.
        var newGroup = newHierarchy.Groups.AddNew(oldHierarchy.Name);
        var containsItems = FilterHierarchy(tracer, oldHierarchy, newGroup, targetFormat);
        if (!containsItems)
        {
            _ = newHierarchy.Groups.Remove(newGroup.Name);
        }

        return containsItems;
    }

    /// <summary>
    /// Undefined means the item applies to every format. For a target X, items marked X or
    /// Undefined are kept and items marked for any other format are dropped.
    /// </summary>
    private static bool SatisfiesTargetFormat(this IFormatSpecificItem variable, VariableTargetFormat targetFormat) =>
        variable.TargetFormat == targetFormat || variable.TargetFormat == VariableTargetFormat.Undefined;
}
