/*
 * Declares the stored fields and the error-key constants for the heap-usage entity, refreshes
 * those fields during shallow updates, and applies the length rule for the test pattern.
 */
#region using directives

using System;
using System.Drawing.Design;
using torneTec.SystemDesk.Components.Pool;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Simulations;
using Properties=torneTec.SystemDesk.Entities.Properties;

#endregion


namespace torneTec.SystemDesk.Entities.SoftwareSystems.Implementation {
public partial class MeasuredHeapUsage: HeapUsage {

//-------------------------------------------------------------------------------------------------
// private fields

    private const string AverageMemoryConsumptionPropertyName = "AverageMemoryConsumptionGui";
    /// <summary>
    /// These keys name the Gui properties, because error messages are stored and cleared under the
    /// GUI-facing names.
    /// </summary>
    private const string MaximumMemoryConsumptionPropertyName = "MaximumMemoryConsumptionGui";
    private const string MinimumMemoryConsumptionPropertyName = "MinimumMemoryConsumptionGui";
    private const string TestPatternPropertyName = "TestPatternGui";
    private int averageMemoryConsumption;
    private int maximumMemoryConsumption;
    private int minimumMemoryConsumption;
    private string testPattern;

//-------------------------------------------------------------------------------------------------
// protected methods

    /// <inheritdoc />
    protected override void ShallowEntityUpdate(EntityBase sourceEntity) {
        // The cast throws InvalidCastException if the source is not a MeasuredHeapUsage; this
        // class's fields are copied before the base update runs.
        InitializePrimitivesForCopy((MeasuredHeapUsage)sourceEntity);
        base.ShallowEntityUpdate(sourceEntity);
    }

    internal bool InternalCheckSetTestPattern(string value, ErrorHandlingEnum errorHandling,
        params EntityMessageContainer[] messages) {
        bool success = true;
        // Null and empty strings always pass; 128 characters passes and 129 fails, because only
        // lengths above 128 are rejected.
        if (!String.IsNullOrEmpty(value) && value.Length > 128) {
            // The result becomes whatever DoErrorHandlingSetter returns, and it receives the Gui
            // property name so that the error is recorded under the same key the checks clear.
            success &= DoErrorHandlingSetter(TestPatternPropertyName,
                torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties.
                EntityFoundationResources.CheckUserInputTooLongErrorMessage, null, errorHandling, messages);
        }
        return success;
    }
}

}
