namespace torneTec.Veos.Libraries.EnvironmentManager.Internal.SimulationEnvironment
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using torneTec.Veos.Common.Libraries.VeosCore;
    using torneTec.Veos.Common.Libraries.VeosTypes;
    using torneTec.Veos.Libraries.EnvironmentManager.Messages;
    using torneTec.Veos.Libraries.EnvironmentManager.Properties;

    /// <summary>
    /// Back-end logic of the SimulationEnvironmentProvider.
    /// </summary>
    internal static class SimulationEnvironmentConfiguration
    {
        /// <summary>
        /// List of all entered <see cref="SimulationEnvironmentState"/>.
        /// </summary>
        private static readonly ISet<SimulationEnvironmentState> environmentStateList = new HashSet<SimulationEnvironmentState>();

        /// <summary>
        /// Lock object for environmentStateList.
        /// </summary>
        private static object environmentList_syncroot = new object();

        /// <summary>
        /// Sets the license environment variable for OFFSIM_PIL.
        /// </summary>
        static SimulationEnvironmentConfiguration()
        {
            // The static constructor runs once, before any member of this class is first used, so
            // this variable is set for the whole process before any environment is entered or
            // looked up.
            Environment.SetEnvironmentVariable("OFFSIM_PIL_LICENSE", "OFFSIM_PIL");
        }

        /// <summary>
        /// Gets a value indicating whether the current object was created as part of an application or command-line managed embedding.
        /// </summary>
        /// <returns>
        /// <see langword="true" /> if the VEOS is embedded within an application or command-line, otherwise <see langword="false" />.
        /// </returns>
        public static bool CommandLineEmbedding { get; set; }

        /// <summary>
        /// Submits the specified message.
        /// </summary>
        /// <param name="displayFormat">The MessageBox display format.</param>
        /// <param name="messageKind">The severity level of the message.</param>
        /// <param name="messageText">The message test to be submitted.</param>
        internal static void Submit(DialogFormat displayFormat, Severity messageKind, string messageText)
        {
            // The message's own defaults (Warning, MessageBox) are overridden by the caller's
            // values through the initializer, which runs after the constructor.
            EnvironmentManagerMessage message = new EnvironmentManagerMessage(messageText) { DialogFormat = displayFormat, Severity = messageKind };
            // Everything this class reports goes out as a system message through the forwarder;
            // nothing is thrown to the caller.
            OffSimMessageForwarder.Submit(message, OffSimMessageType.System);
        }

        /// <summary>
        /// Gets a list containing strings which stand for successfully entered SimulationEnvironments.
        /// </summary>
        public static IEnumerable<string> BoundSimulationEnvironments
        {
            get
            {
                // Declared outside the lock so that the list built under the lock is returned
                // after the lock is released.
                List<string> boundSimulationEnvironments;
                lock (environmentList_syncroot)
                {
                    // A fresh list is built on every read, so callers get a snapshot that later
                    // enter or leave calls do not change.
                    boundSimulationEnvironments = new List<string>();
                    try
                    {
                        // The set is enumerated under the same lock that guards Add and Remove in
                        // the notify methods. That keeps it from changing during the loop unless a
                        // call made inside the loop alters it on the same thread.
                        foreach (SimulationEnvironmentState environmentState in environmentStateList)
                        {
                            // The info is refreshed before it is checked, so the filter below
                            // works on the current state and not on a cached one.
                            environmentState.UpdateAdditionalEnvironmentInfos();
                            // States whose info is undefined or invalid are left out. Such a state
                            // is still held in the set, but it is not reported as bound.
                            if (environmentState.AdditionalEnvironmentInfo != Resources.AdditionalEnvironmentInfoUndefined &&
                                environmentState.AdditionalEnvironmentInfo != Resources.AdditionalEnvironmentInfoInvalid)
                            {
                                // Name and info are joined with no separator, so the info string
                                // has to carry its own formatting.
                                boundSimulationEnvironments.Add(environmentState.Name + environmentState.AdditionalEnvironmentInfo);
                            }
                        }
                    }
                    catch (Exception exception)
                    {
                        // If an exception occurs, the entries added before it are still returned,
                        // so the list may be partial rather than empty.
                        Submit(DialogFormat.None, Severity.Warning, Resources.EnvironmentUnexpectedError + " " + exception.Message);
                    }
                }

                return boundSimulationEnvironments;
            }
        }

        /// <summary>
        /// Gets an array containing SimulationEnvironmentTypes which are successfully entered.
        /// </summary>
        public static IEnumerable<SimulationEnvironmentType> BoundSimulationEnvironmentTypes
        {
            get
            {
                lock (environmentList_syncroot)
                {
                    // Unlike the string list above, this list is not filtered by info. Every state
                    // held in the set is included, even when its info is undefined or invalid.
                    foreach (SimulationEnvironmentState environmentState in environmentStateList)
                    {
                        environmentState.UpdateAdditionalEnvironmentInfos();
                    }

                    // ToArray copies the targets inside the lock, so nothing is left to evaluate
                    // lazily after the lock is released. Distinct collapses states that share a
                    // target, and an empty set gives an empty array.
                    return environmentStateList.Select(state => state.SelectedSimulationTarget).Distinct().ToArray();
                }
            }
        }

        /// <summary>
        /// Enters the specified simulation environment state.
        /// </summary>
        /// <param name="licenseType">Chooses which license is used.</param>
        /// <param name="repeat">Number of retries when obtaining a license.</param>
        /// <param name="linger">Manages the death time of the license provider.</param>
        /// <returns>Instance of <see cref="ISimulationEnvironment"/>or null on error.</returns>
        public static SimulationEnvironmentState EnterSpecificSimulationEnvironment(SimulationEnvironmentType licenseType, uint repeat, bool linger)
        {
            bool isNew;
            // This overload is for callers that do not need to know whether a new state was
            // created; the flag is simply dropped.
            return EnterSpecificSimulationEnvironment(licenseType, repeat, linger, out isNew);
        }

        /// <summary>
        /// Enters the specified simulation environment state.
        /// </summary>
        /// <param name="licenseType">Chooses which license is used.</param>
        /// <param name="repeat">Number of retries when obtaining a license.</param>
        /// <param name="linger">Manages the death time of the license provider.</param>
        /// <param name="isNew">true if a new substate was bound, false if the type was already bound.</param>
        /// <returns>Instance of <see cref="ISimulationEnvironment"/>or null on error.</returns>
        public static SimulationEnvironmentState EnterSpecificSimulationEnvironment(SimulationEnvironmentType licenseType, uint repeat, bool linger, out bool isNew)
        {
            SimulationEnvironmentState environmentState = null;
            // The flag stays false on every path except a successful new entry, including when an
            // exception occurs.
            isNew = false;

            try
            {
                // An existing state for the type is returned as it is. Repeat and linger are then
                // ignored, and Enter is not called again.
                environmentState = SimulationEnvironmentConfiguration.FindRequiredSimulationEnvironment(licenseType);

                // The lookup and the creation below run under separate locks. Two threads asking
                // for the same type can therefore both find nothing and both create and enter a
                // state.
                if (environmentState == null)
                {
                    environmentState = new SimulationEnvironmentState(licenseType, repeat, linger);
                    // This returns null when Enter fails. isNew is still set to true in that case,
                    // so callers must check for null as well as the flag.
                    environmentState = InitializeManagerWithNewObject(environmentState);
                    isNew = true;
                }

                return environmentState;
            }
            catch (Exception exception)
            {
                Submit(DialogFormat.None, Severity.Warning, Resources.EnvironmentUnexpectedError + " " + exception.Message);
                // On any exception the caller gets null, and the problem is reported as a warning.
                return null;
            }
        }

        /// <summary>
        /// Initializes the objects if they are part of the type of <see cref="ISimulationEnvironment"/>.
        /// </summary>
        /// <param name="environmentState">Object which should be initialized.</param>
        /// <returns>Result of the initialization or null if the object does not belong to the object group.</returns>
        private static SimulationEnvironmentState InitializeManagerWithNewObject(SimulationEnvironmentState environmentState)
        {
            // A null argument is passed straight back as null, without calling Enter and without
            // reporting anything.
            if (null != environmentState)
            {
                // Enter runs while the list lock is held. Anything Enter calls that takes this
                // lock must be on the same thread, or it will block until Enter returns.
                lock (environmentList_syncroot)
                {
                    bool result;

                    // This class never adds to the set directly. Adding happens only in
                    // NotifySimulationEnvironmentEntered, so the set changes only if Enter leads
                    // to that call.
                    result = environmentState.Enter();

                    if (true == result)
                    {
                        string messageText = string.Format(Resources.EnvironmentStateWasEntered, environmentState.Name, environmentState.AdditionalEnvironmentInfo);
                        // The success report uses the info read right after Enter returns.
                        Submit(DialogFormat.MessageBox, Severity.Warning, messageText);
                    }
                    else
                    {
                        // A failed Enter gives null with no message from this class.
                        environmentState = null;
                    }
                }
            }

            return environmentState;
        }

        /// <summary>
        /// Finds an object of type <see cref="SimulationEnvironmentState"/> bound to the given simulation environment type.
        /// </summary>
        /// <param name="requiredEnvironmentType">Type <see cref="SimulationEnvironmentType"/> we are looking for.</param>
        /// <returns>Returns null if we did not find a suitable object or the object itself.</returns>
        public static SimulationEnvironmentState FindRequiredSimulationEnvironment(SimulationEnvironmentType requiredEnvironmentType)
        {
            SimulationEnvironmentState environmentState = null;

            try
            {
                // treat the intermediate state 'idealized bus' as CAN bus simulation
                if (SimulationEnvironmentType.IdealizedBusSimulation == requiredEnvironmentType)
                {
                    // Both idealized bus and CAN bus requests match only a state whose target is
                    // CanBusSimulation. An IdealizedBusSimulation state, if one is stored, is
                    // never found here.
                    requiredEnvironmentType = SimulationEnvironmentType.CanBusSimulation;
                }

                lock (environmentList_syncroot)
                {
                    // FirstOrDefault returns null when nothing matches. HashSet order is
                    // undefined, so if two states share a target, either one may be returned.
                    environmentState = environmentStateList.FirstOrDefault((state) => state.SelectedSimulationTarget == requiredEnvironmentType);
                }

                return environmentState;
            }
            catch (Exception exception)
            {
                Submit(DialogFormat.None, Severity.Warning, Resources.EnvironmentUnexpectedError + " " + exception.Message);
                // The variable is still null unless the exception was thrown after it was
                // assigned, so this path normally returns null.
                return environmentState;
            }
        }

        /// <summary>
        /// Leaves the specified environment and instructs the Common Environment Manager to leave, too, if all environments are released.
        /// </summary>
        /// <param name="environmentStateToLeave">The <see cref="SimulationEnvironmentType"/> to be left.</param>
        /// <returns><see langword="true" /> if the given state could be left successfully or <see langword="false" /> if the given state could not be sucessfully left or was not left at all.</returns>
        public static bool LeaveSpecificEnvironment(SimulationEnvironmentType environmentStateToLeave)
        {
            try
            {
                bool result = false;

                lock (environmentList_syncroot)
                {
                    // The loop runs over a copy, so Leave can remove states from the set (through
                    // the left notification) without breaking the loop.
                    var enteredEnvironmentStates = environmentStateList.ToArray();

                    foreach (SimulationEnvironmentState state in enteredEnvironmentStates)
                    {
                        if (state.SelectedSimulationTarget == environmentStateToLeave)
                        {
                            // Only a state with this identifier is left. A match with any other
                            // identifier is not left, but the method still returns true.
                            if (state.EnvironmentIdentifier == 3)
                            {
                                state.Leave();
                            }

                            // True means a matching state was found. It does not mean that Leave
                            // succeeded, because Leave's result is ignored.
                            result = true;

                            break; // only the first matching simulation environment is handled
                        }
                    }
                }

                // False when no state has the requested target. Unlike the find method, this
                // method does not map idealized bus to CAN bus.
                return result;
            }
            catch (Exception exception)
            {
                Submit(DialogFormat.None, Severity.Warning, Resources.EnvironmentUnexpectedError + " " + exception.Message);
                return false;
            }
        }

        /// <summary>
        /// Leaves all environments and instructs the Common Environment Manager to leave, too.
        /// </summary>
        public static void LeaveAllEnvironments()
        {
            try
            {
                lock (environmentList_syncroot)
                {
                    // The loop runs over a copy, because Leave may remove entries from the set
                    // while it runs.
                    var environmentStatesToLeave = environmentStateList.ToArray();

                    foreach (SimulationEnvironmentState state in environmentStatesToLeave)
                    {
                        // Leave's result is ignored. If one Leave throws, the states after it in
                        // the loop are not left.
                        state.Leave();
                    }
                }
            }
            catch (Exception exception)
            {
                Submit(DialogFormat.None, Severity.Warning, Resources.EnvironmentUnexpectedError + " " + exception.Message);
            }
        }

        /// <summary>
        /// Tests if the given environment type can successfully be accessed by the service functions.
        /// </summary>
        /// <param name="environmentType">Environment type to test.</param>
        /// <returns>True if the given environment type is available.</returns>
        internal static bool CheckSimulationEnvironmentAvailability(SimulationEnvironmentType environmentType)
        {
            // A temporary state is built with one repeat and no linger. It is never entered and
            // never added to the set, so this check binds nothing.
            SimulationEnvironmentState environmentState = new SimulationEnvironmentState(environmentType, 1, false);
            return environmentState.IsAvailable();
        }

        /// <summary>
        /// Notify all managers that a new <see cref="ISimulationEnvironment"/> has been entered.
        /// </summary>
        /// <param name="environment">Environment state that has been entered.</param>
        /// <returns>VeosCore return value.</returns>
        internal static bool NotifySimulationEnvironmentEntered(ISimulationEnvironment environment)
        {
            lock (environmentList_syncroot)
            {
                // Other ISimulationEnvironment implementations and null fall through and return
                // false.
                if (environment is SimulationEnvironmentState)
                {
                    // The set keeps each state only once, so a repeated notification for the same
                    // state returns false and changes nothing.
                    return environmentStateList.Add((SimulationEnvironmentState)environment); // returns false for nonunique elements...
                }
            }

            return false;
        }

        /// <summary>
        /// Notify all managers that a <see cref="ISimulationEnvironment"/> has been left.
        /// </summary>
        /// <param name="environment">Environment state that has been left.</param>
        /// <returns>VeosCore return value.</returns>
        internal static bool NotifySimulationEnvironmentLeft(ISimulationEnvironment environment)
        {
            lock (environmentList_syncroot)
            {
                if (environment is SimulationEnvironmentState)
                {
                    // Returns false if the state was not in the set, for example if it has already
                    // been left.
                    return environmentStateList.Remove((SimulationEnvironmentState)environment);
                }
            }

            return false;
        }
    }
}
