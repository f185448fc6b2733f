using System;
using System.Runtime.InteropServices;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.Interfaces;
using torneTec.ControlDesk.VariablesManagement.LogicalExpressionEditor.LogicalExpressions;
using System.Runtime.Serialization;

namespace torneTec.Common.VariableServices.FilterExpressions
{
    /// <summary>
    /// Class provides a class to manage logical expressions for viariable name filters.
    /// </summary>
    [Serializable]
	[ClassInterface(ClassInterfaceType.None)]
    [Guid("DEF89978-10CE-4584-B94E-BD353D9F1C93")]
	[ComVisible(true)]
    public class FilterExpressionManager : LogicalExpressionManager
    {
        #region Constructor

        /// <summary>
        /// Default constructor.
        /// </summary>
        public FilterExpressionManager()
            : this(true)
        {
        }

        /// <summary>
        /// Constructor.
        /// </summary>
        /// <param name="addGroupCondition">not evaluated</param>
        public FilterExpressionManager(bool addGroupCondition)
            : base()
        {
        }

        /// <summary>
        /// deserialization ctor
        /// </summary>
        protected FilterExpressionManager(SerializationInfo info, StreamingContext context)
            : base(info, context)
        {
        }
        #endregion

        #region ILogicalExpressionManager overrrides
        /// <summary>
        /// Creates a new filter expression.
        /// </summary>
        /// <param name="name">Name of the new filter expression.</param>
        /// <returns>returns the created filter expression.</returns>
		public override ILogicalExpression CreateNewExpression(string name)
		{
            // An empty name is rejected with ArgumentNullException just like null.
            if(string.IsNullOrEmpty(name))
                throw new ArgumentNullException("name");

       		FilterExpression expression = new FilterExpression();
			expression.Name = name;

			return expression;
		}

        #endregion
    }
}
