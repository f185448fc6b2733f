using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.Communication.Messages
{
    /// <summary>
    ///   Message object with the text "<<value, 20020>> is out of bounds. It must
    ///   be between <<min, 20020>> and <<max, 20020>>!".
    /// </summary>
    /// <remarks>0:the integer value that violates the defined limits.
    /// 1:the lower bound.
    /// 2:the upper bound.</remarks>
    public class ValueExceedsLimitsMessage : RawMessage
    {
        #region Constructors

        /// <summary>
        ///   Initializes a new <see cref="ValueExceedsLimitsMessage" />
        ///   instance.
        /// </summary>
        /// <param name="value">
        ///   integer value 
        /// </param>
        /// <remarks>
        ///   0: the integer value that is the result of an invalid assignment.
        /// </remarks>
        /// <param name="minLimit">
        ///   min limit 
        /// </param>
        /// <remarks>
        ///   1: the lower bound.
        /// </remarks>
        /// <param name="maxLimit">
        ///   max limit 
        /// </param>
        /// <remarks>
        ///   2: the upper bound.
        /// </remarks>
        public ValueExceedsLimitsMessage(System.Int32 value, System.Int32 minLimit, System.Int32 maxLimit)
            : base(Severity.Error)
        {
            // Module, main and sub module numbers match the other Communication messages; only the
            // message code 1054 distinguishes this one.
            this.ModuleName = "Communication";
            MainModuleNumber = 101;
            SubModuleNumber = 820;
            MessageCode = 1054;
            DialogFormat = DialogFormat.None;
            // Parameters are positional: 0 is the offending value, 1 the lower bound, 2 the upper
            // bound, so this order must match the text placeholders. For example 3000, 1, 2047.
            AddParameter(value.ToString());
            AddParameter(minLimit.ToString());
            AddParameter(maxLimit.ToString());
        }

        #endregion
    }
}
