using torneTec.Visualization.Automation.Internal;
using torneTec.Visualization.Automation;
using torneTec.Common.Automation.Enums;

namespace torneTec.Visualization.Instruments.TableEditor
{
	public partial class FunctionValueAdjustmentAndIncrements
	{
        #region IViValueAdjustmentAndIncrements Members

        /// <summary>
        /// Returns the implementation of the Increments property of the IViValueAdjustmentAndIncrements interface.
        /// </summary>
        public IViIncrements Increments => this.variableManager.CustomIncrements;
        
        /// <summary>
        /// Implementation of Add method of IViValueAdjustmentAndIncrements interface.
        /// </summary>
        public void Add(double value)
        {
            // Add, Divide and Multiply share one call and differ only in the WriteMode given.
            this.variableManager.SetValues(value, WriteMode.Add);
        }
        /// <summary>
        /// Implementation of AssignReferenceValue method of IViValueAdjustmentAndIncrements interface.
        /// </summary>
        public void AssignReferenceValue()
        {
           this.variableManager.SetReferenceValue();
        }
        /// <summary>
        /// Implementation of Divide method of IViValueAdjustmentAndIncrements interface.
        /// </summary>
        public void Divide(double value)
        {
            this.variableManager.SetValues(value, WriteMode.Divide);
        }
        /// <summary>
        /// Implementation of Multiply method of IViValueAdjustmentAndIncrements interface.
        /// </summary>
        public void Multiply(double value)
        {
            // The enum member is spelled Mulitply and must be used exactly as written.
            this.variableManager.SetValues(value, WriteMode.Mulitply);
        }

        #endregion
    }
}
