/*
 * Holds a filter supplied from outside instead of building one from conditions, and always reports
 * itself as read-only. Filter and PredefinedFilter both return the same stored field, so whatever
 * is assigned to PredefinedFilter is what users of Filter receive. The field starts null.
 */
using System;
using System.Runtime.InteropServices;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.Common.VariableServicesInterfaces.FilterExpressions;
using torneTec.Common.VariableServicesInterfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using torneTec.Common.VDFilterServices;
using torneTec.Common.BasicVarDesc;
using System.Runtime.Serialization;


namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Class provides methods to manage filter expression.
    /// You can add filter conditions to this class.
    /// </summary>
    [Serializable]
    [ClassInterface(ClassInterfaceType.None)]
    [Guid("D9B492F7-0A11-47B4-8A28-8CF1855005BF")]
    [ComVisible(true)]
    public class PredefinedFilterExpression : LogicalExpression, IVsPredefinedFilterExpression
    {
        /// <summary>
        /// The deserialization constructor does not restore this field; it stays null until
        /// PredefinedFilter is set.
        /// </summary>
        private IVDFilter predefinedFilter = null;

        /// <summary>
        /// Ctor
        /// </summary>
        public PredefinedFilterExpression()
            : base()
        {
        }

        /// <summary>
        /// deserialization ctor
        /// </summary>
        protected PredefinedFilterExpression(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }

        #region IVsFilterExpression Members

        /// <summary>
        /// Returns a the filter that corresponds with the filter expression.
        /// </summary>
        public IVDFilter Filter
        {
            get
            {
                // Returns the stored filter as is, which is null when none has been assigned.
                return this.predefinedFilter;
            }
        }
        #endregion

        #region IVsPredefinedFilterExpression Members

        public IVDFilter PredefinedFilter {
            get { return this.predefinedFilter; }
            set { this.predefinedFilter = value; }
        }

        #endregion

        #region LogicalExpression overrides
        /// <summary>
        /// The getter always returns true. The setter throws ApplicationException for any value,
        /// including true, so code that assigns Readonly generically must not do so on this type.
        /// </summary>
        public override bool Readonly
        {
            get
            {
                return true;
            }
            set
            {
                throw new System.ApplicationException("Predefined filter can only be read only.");
            }
        }
        #endregion
    }
}
