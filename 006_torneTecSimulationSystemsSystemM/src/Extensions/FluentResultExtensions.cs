using System.Runtime.CompilerServices;
using Microsoft.Extensions.Logging;
using FluentResults;

namespace torneTec.SimulationSystems.SystemModelEditor.SsdSupport.Extensions
{
    /// <summary>
    /// Extension of the result struct of FluentResults.
    /// </summary>
    internal static class FluentResultExtensions
    {
        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and level.
        /// </para>
        /// </summary>
        /// <typeparam name="T">The type of the result outcome.</typeparam>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="logLevel">The logging level</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static T Log<T>(this T result, ILogger logger, LogLevel logLevel, [CallerMemberName] string callerMemberName = "") where T : IResultBase
        {
            // The message is built by interpolation, so the logger receives a preformatted string
            // and the result text is formatted even when the level is disabled.
            logger.Log(logLevel, $"{callerMemberName}: {result}");
            return result;
        }

        /// <summary>
        /// <para>
        /// Logs a result using specified logger and the given loglevel (Error by default) if the result is failed.
        /// </para>
        /// </summary>
        /// <typeparam name="T">The type of the result outcome.</typeparam>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="logLevel">The logging level</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static T LogIfFailed<T>(this T result, ILogger logger, LogLevel logLevel = LogLevel.Error, [CallerMemberName] string callerMemberName = "") where T : IResultBase
        {
            // Successful results pass through without any logging.
            if (result.IsFailed)
            {
                // The caller name is passed on explicitly; otherwise it would be filled in as this
                // method's own name.
                result.Log(logger, logLevel, callerMemberName);
            }
            return result;
        }

        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel information.
        /// </para>
        /// </summary>
        /// <typeparam name="T">The type of the result outcome.</typeparam>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static T LogInformation<T>(this T result, ILogger logger, [CallerMemberName] string callerMemberName = "") where T : IResultBase
        {
            // The caller name is passed on so the log shows the original caller rather than this
            // wrapper.
            return result.Log(logger, LogLevel.Information, callerMemberName);
        }

        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel warning.
        /// </para>
        /// </summary>
        /// <typeparam name="T">The type of the result outcome.</typeparam>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static T LogWarning<T>(this T result, ILogger logger, [CallerMemberName] string callerMemberName = "") where T : IResultBase
        {
            return result.Log(logger, LogLevel.Warning, callerMemberName);
        }

        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel error.
        /// </para>
        /// </summary>
        /// <typeparam name="T">The type of the result outcome.</typeparam>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static T LogError<T>(this T result, ILogger logger, [CallerMemberName] string callerMemberName = "") where T : IResultBase
        {
            return result.Log(logger, LogLevel.Error, callerMemberName);
        }

        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel information.
        /// </para>
        /// </summary>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static Error LogInformation(this Error result, ILogger logger, [CallerMemberName] string callerMemberName = "")
        {
            // The error is wrapped in a failed Result through its conversion, so the logged text
            // is the result's form, not the bare message. Calling LogInformation with the cast
            // value picks the generic overload, not this one, so there is no recursion.
            LogInformation((Result)result, logger, callerMemberName);
            return result;
        }

        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel warning.
        /// </para>
        /// </summary>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static Error LogWarning(this Error result, ILogger logger, [CallerMemberName] string callerMemberName = "")
        {
            // The cast picks the generic overload; without it this call would resolve back to this
            // method and recurse without end.
            LogWarning((Result)result, logger, callerMemberName);
            return result;
        }


        /// <summary>
        ///   <para>
        /// Logs a result using specified logger and the loglevel error.
        /// </para>
        /// </summary>
        /// <param name="result">The result</param>
        /// <param name="logger">The logger</param>
        /// <param name="callerMemberName">The caller method name, is set automatically</param>
        /// <returns>Returns the same result after logging.</returns>
        public static Error LogError(this Error result, ILogger logger, [CallerMemberName] string callerMemberName = "")
        {
            // As above, the cast to Result prevents self-recursion, and the original error is
            // returned unchanged for chaining.
            LogError((Result)result, logger, callerMemberName);
            return result;
        }
    }
}
