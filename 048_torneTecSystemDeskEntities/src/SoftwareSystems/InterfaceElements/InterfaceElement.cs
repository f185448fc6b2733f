namespace torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements {
    using torneTec.SystemDesk.Entities.EntityFoundation;
    using torneTec.SystemDesk.Entities.EntityFoundation.Core;
    using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
    
    
    /// <summary>
    /// Arguments kind in operation. This enumeration is used directly to specify the kind of the operation argument.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the kind of argument in an operation.</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">IN</span></td><td>An input argument.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">INOUT</span></td><td>An input/output argument.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">OUT</span></td><td>An output argument.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum ArgumentModeEnum {
        /// <summary>
        /// An input argument.
        /// </summary>
        IN = 0,
        /// <summary>
        /// An input/output argument.
        /// </summary>
        INOUT = 1,
        /// <summary>
        /// An output argument.
        /// </summary>
        OUT = 2,
    }
    
    /// <summary>
    /// Specifies when a data update is performed on a specific data element.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.0.1 for Classic Platform only.</b></p>
    /// <p>Defines when a data update is performed for a data element.</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">ALWAYS</span></td><td>A data update is performed always.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEVER</span></td><td>A data update is never performed.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">MASKED_NEW_DIFFERS_X</span></td><td>A data update is performed when the bit-masked result of the test (newValue bit-masked by X) differs to
    /// the fixed reference value (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">MASKED_NEW_EQUALS_X</span></td><td>A data update is performed when the bit-masked result of the test (newValue bit-masked by X) equals the
    /// fixed reference value (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_DIFFERENT</span></td><td>A data update is performed when the value of the test value (newValue) differs to that of the last test
    /// (oldValue).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_EQUAL</span></td><td>A data update is performed when the value of the test value (newValue) equals the value of the
    /// last test (oldValue).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">MASKED_NEW_DIFFERS_MASKED_OLD</span></td><td>A data update is performed when the masked result of the test (newValue bit-masked by X) differs to
    /// the masked last test (oldValue bit-masked by X).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">MASKED_NEW_EQUALS_MASKED_OLD</span></td><td>A data update is performed when the masked result of the test (newValue bit-masked by X) equals
    /// the masked last test (oldValue bit-masked by X).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_OUTSIDE</span></td><td>A data update is performed when the test value (newValue) is outside the open or closed interval
    /// with the bounds Min and Max.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_WITHIN</span></td><td>A data update is performed when the test value (newValue) is within the open or closed interval
    /// with the bounds Min and Max.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_GREATER</span></td><td>A data update is performed when the test value (newValue) is greater than the fixed reference
    /// value (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_LESS_OR_EQUAL</span></td><td>A data update is performed when the test value (newValue) is less than or equal to the fixed
    /// reference value (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_GREATER_OR_EQUAL</span></td><td>A data update is performed when the test value (newValue) is greater than or equal to the fixed
    /// reference value (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">NEW_IS_LESS</span></td><td>A data update is performed when the test value (newValue) is less than the fixed reference value
    /// (RefX).</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">ONE_EVERY_N</span></td><td>A data update is performed for every nth iteration of the communication clock at the latest.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum DataFilterKind {
        /// <summary>
        /// A data update is performed always.
        /// </summary>
        Always = 0,
        /// <summary>
        /// A data update is never performed.
        /// </summary>
        Never = 1,
        /// <summary>
        /// A data update is performed when the bit-masked result of the test (newValue bit-masked by X) differs to the fixed reference value (RefX).
        /// </summary>
        MaskedNewDiffersX = 2,
        /// <summary>
        /// A data update is performed when the bit-masked result of the test (newValue bit-masked by X) equals the fixed reference value (RefX).
        /// </summary>
        MaskedNewEqualsX = 3,
        /// <summary>
        /// A data update is performed when the value of the test value (newValue) differs to that of the last test (oldValue).
        /// </summary>
        NewIsDifferent = 4,
        /// <summary>
        /// A data update is performed when the value of the test value (newValue) equals the value of the last test (oldValue).
        /// </summary>
        NewIsEqual = 5,
        /// <summary>
        /// A data update is performed when the masked result of the test (newValue bit-masked by X) differs to the masked last test (oldValue bit-masked by
        /// X).
        /// </summary>
        MaskedNewDiffersMaskedOld = 6,
        /// <summary>
        /// A data update is performed when the masked result of the test (newValue bit-masked by X) equals the masked last test (oldValue bit-masked by
        /// X).
        /// </summary>
        MaskedNewEqualsMaskedOld = 7,
        /// <summary>
        /// A data update is performed when the test value (newValue) is outside the open or closed interval with the bounds Min and Max.
        /// </summary>
        NewIsOutside = 8,
        /// <summary>
        /// A data update is performed when the test value (newValue) is within the open or closed interval with the bounds Min and Max.
        /// </summary>
        NewIsWithin = 9,
        /// <summary>
        /// A data update is performed when the test value (newValue) is greater than the fixed reference value (RefX).
        /// </summary>
        NewIsGreater = 10,
        /// <summary>
        /// A data update is performed when the test value (newValue) is less than or equal to the fixed reference value (RefX).
        /// </summary>
        NewIsLessOrEqual = 11,
        /// <summary>
        /// A data update is performed when the test value (newValue) is greater than or equal to the fixed reference value (RefX).
        /// </summary>
        NewIsGreaterOrEqual = 12,
        /// <summary>
        /// A data update is performed when the test value (newValue) is less than the fixed reference value (RefX).
        /// </summary>
        NewIsLess = 13,
        /// <summary>
        /// A data update is performed for every nth iteration of the communication clock at the latest.
        /// </summary>
        OneEveryN = 14,
    }
    
    /// <summary>
    /// An acknowledgement type for explicit sender-receiver communication.
    /// </summary>
    /// <remarks>
    /// <p><img src="../../../../.images/Infobox.gif"><b>This information applies to ASAM AUTOSAR 4.2.1 for Classic Platform only.</b></p>
    /// <p>Defines the type of acknowledgement for an explicit sender-receiver communication.</p>
    /// 
    /// <div class="vsNoBreaks">
    /// <table width="99%" style="background-color:#FFFFFF">
    /// <tr>
    /// <td><strong>Value</strong></td><td><strong>Description</strong></td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">ACK_TYPE_ON_TX</span></td><td>When the data is transmitted.</td>
    /// </tr>
    /// <tr>
    /// <td><span class="vsPropertyName">ACK_TYPE_ON_RX</span></td><td>When the data is received.</td>
    /// </tr>
    /// </table>
    /// </div>
    /// </remarks>
    public enum AcknowledgementType {
        /// <summary>
        /// When the data is transmitted.
        /// </summary>
        Transmission = 0,
        /// <summary>
        /// When the data is received.
        /// </summary>
        Reception = 1,
    }
}
