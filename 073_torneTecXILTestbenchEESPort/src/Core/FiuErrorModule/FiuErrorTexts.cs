/*
 * Turns an FIU error code and its arguments into one message line. Format looks the code up in a
 * fixed table of composite format strings and fills the placeholders using the invariant culture.
 * It then prefixes the result with 'FIU <code>: '. Unknown codes still produce a line, built from
 * the arguments joined with commas.
 */
namespace torneTec.XIL.Testbench.EESPort.Core.FiuErrorModule;

using System.Collections.Generic;
using System.Globalization;
using System.Linq;

/// <summary>
/// Texts of the FIU errors and warnings by code; {n} stands for the n-th argument the caller gives.
/// </summary>
public static class FiuErrorTexts
{
    /// <summary>
    /// Keys mix plain integers with FiuSystemErrorCodes values cast to int. A duplicate key makes
    /// the static initializer throw, so no enum value may equal a literal key. Placeholders need
    /// not appear in order: text 233 uses {3} before {2} and needs four arguments.
    /// </summary>
    private static readonly Dictionary<int, string> Texts = new Dictionary<int, string>
    {
        { 92, "Internal error: a required FIU object is missing." },
        { 123, "COM port '{0}' of driver {1} is already open." },
        { 124, "COM port '{0}' of driver {1} cannot be closed." },
        { 125, "Cannot send on COM port '{0}' of driver {1}: {2}" },
        { 126, "Timeout while sending on COM port '{0}' of driver {1}." },
        { 127, "Timeout while reading from COM port '{0}' of driver {1}." },
        { 128, "Cannot read from COM port '{0}' of driver {1}: {2}" },
        { 131, "Cannot reset the hardware: COM port '{0}' of driver {1} is not connected." },
        { 144, "Signal '{0}': no failure class exists for signal type '{1}' (error set '{2}')." },
        { 145, "Signal '{0}': error type '{1}' is not allowed for signal type '{2}' (error set '{3}')." },
        { 146, "Signal '{0}': error category '{1}' is not allowed for signal type '{2}' and error type '{3}' (error set '{4}')." },
        { 147, "Signal '{0}': load type '{1}' is not allowed for signal type '{2}', error type '{3}' and category '{4}' (error set '{5}')." },
        { 148, "Signal '{0}': no failure class matches the error (error set '{1}')." },
        { 149, "Cannot initialize the {0} hardware layer: the FIU data is missing." },
        { 150, "Failure class {0} is not allowed for signal '{1}'." },
        { 178, "No reply to message 0x{0}; checksum 0x{1} expected." },
        { 179, "Wrong reply to message 0x{0}; checksum 0x{1} expected." },
        { 191, "Hardware module(s) {0} of signal '{1}' did not answer on driver {2}." },
        { 203, "Trace variable '{0}' cannot be set while the port is deactivated." },
        { 208, "COM port '{0}' of driver {1} cannot be opened. Available ports: {2}." },
        { 210, "Serial port error '{0}' on port '{1}'." },
        { 233, "Error configuration '{0}', error set '{1}': {3} error(s) shorter than {2}." },
        { 234, "Error set '{0}': durations shorter than {2} are not kept exactly by {1}." },
        { 235, "Error configuration '{0}', error set '{1}': error durations must be equal or at least {2} apart." },
        { (int)FiuSystemErrorCodes.LoadTypeMismatch, "Signal '{0}': the load type of the signal does not match the load type of the error." },
        { (int)FiuSystemErrorCodes.PotentialDoesNotExist, "Potential '{0}' does not exist." },
        { (int)FiuSystemErrorCodes.TripleFiuUsage, "Only two failrails exist: a third double interruption cannot be set." },
        { (int)FiuSystemErrorCodes.FiuErrorDutyCycleOutsideRange, "DutyCycle-value {0} must be in the range of [1:2^20 -1]/(2^20 -1) or [3.44827*10^-5:99.9999655173]." },
        { (int)FiuSystemErrorCodes.FiuErrorFrequencyOutsideRange, "Frequency-value {0} must be in the range of [1/580] to [5000]." },
        { (int)FiuSystemErrorCodes.FiuErrorTimeSequenceOutsideRange, "Duty and Pause time-value must be in the range of [100*10^-6:290] s." },
    };

    /// <summary>
    /// Gets the text of a code filled with the arguments.
    /// </summary>
    /// <param name="code">The error code.</param>
    /// <param name="args">The arguments.</param>
    /// <returns>The text, prefixed with the code.</returns>
    public static string Format(int code, params object[] args)
    {
        // An explicit null array is replaced by an empty one. Format(999) with an unknown code
        // then yields 'FIU 999: '.
        args ??= new object[0];
        // A known code needs more arguments than its highest placeholder index, or string.Format
        // throws FormatException; extra arguments are ignored. For example, Format(123, "COM3", 2)
        // gives "FIU 123: COM port 'COM3' of driver 2 is already open."
        var text = Texts.TryGetValue(code, out var format)
            ? string.Format(CultureInfo.InvariantCulture, format, args)
            : string.Join(", ", args.Select(arg => System.Convert.ToString(arg, CultureInfo.InvariantCulture)));
        return string.Format(CultureInfo.InvariantCulture, "FIU {0}: {1}", code, text);
    }
}
