using torneTec.SystemDesk.Entities.EntityFoundation.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Variables
{
    [GenerateBase(GenerateBaseInterface = true)]
    public partial interface IVariableChecks
    {
        /// <summary>
        /// Returns whether the CheckArrayWidthNotDefinedForVariableAndDataType check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckArrayWidthNotDefinedForVariableAndDataType();
        /// <summary>
        /// Returns whether the CheckScalingNotDefinedForVariableAndDataType check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckScalingNotDefinedForVariableAndDataType();
        /// <summary>
        /// Returns whether the CheckMinMaxValueInRange check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckMinMaxValueInRange();
        /// <summary>
        /// Returns whether the CheckVariableBaseTypeMinValue check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckVariableBaseTypeMinValue();
        /// <summary>
        /// Returns whether the CheckVariableBaseTypeMaxValue check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckVariableBaseTypeMaxValue();
        /// <summary>
        /// Returns whether the CheckVariableBaseTypeScaling check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckVariableBaseTypeScaling();
        /// <summary>
        /// Returns whether the CheckVariableBaseTypeArrayWidth check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckVariableBaseTypeArrayWidth();
        /// <summary>
        /// Returns whether the CheckVariableConsitency check is fulfilled.
        /// </summary>
        /// <returns>ElementCheckResult object.</returns>
        ElementCheckResult CheckVariableConsitency();
        /// <summary>
        /// Unlike the check methods of this interface, this one returns nothing and reports no
        /// result. It synchronizes the variable with its data type, so the checks here, such as
        /// array width, scaling and base-type min and max, may give different results before and
        /// after it runs. Callers that need the outcome should run the relevant check methods again
        /// after calling it.
        /// </summary>
        void SynchronizeToDataType();
    }
}
