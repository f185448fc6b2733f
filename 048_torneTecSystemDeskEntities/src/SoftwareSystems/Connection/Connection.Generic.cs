/*
 * Provides the generic base for a connection between two ports, each sitting on a software
 * component, inside a composition, plus the nested ConnectionEnd type that holds one side of the
 * connection as a pair of references. Derived classes decide how ends are created, stored and
 * removed, and implement the instance CheckConnection. The static CheckConnection here runs a
 * fixed sequence of checks: null ports, parentage, service interfaces, externally defined ports,
 * interface counts, compatibility and a selector fallback, using test delegates the caller passes
 * in. Setting or clearing an end through the private setters re-evaluates both ends, which can
 * mark the connection incorrect or remove it. Properties follow a Check/TryGet/TrySet pattern that
 * passes an ErrorHandlingEnum mode (Ignore, Show or Exception) to the checks, and setters record
 * an undo command before changing a field and then raise change notification.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.Properties;
using torneTec.SystemDesk.Entities.SoftwareSystems;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.Messages;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using SoftwareSystemsProperties = torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using EntityFoundationProperties = torneTec.SystemDesk.Entities.Properties.EntityFoundationProperties;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.Connection
{
    /// <summary>
    /// Abstract base for a connection between a first and a second port. Each port type and
    /// component type is a generic parameter, so derived connection kinds can narrow what each end
    /// may point at. The ends themselves are held through the abstract InternalFirstEnd and
    /// InternalSecondEnd properties.
    /// </summary>
    [NotificationDelegation("CompositionOwner", "Owner")]
    [Serializable]
    public abstract class Connection<FirstPortType, FirstSoftwareComponentType, SecondPortType, SecondSoftwareComponentType> : LibraryElement,
        IConnection
        where FirstPortType : PortPart
        where SecondPortType : PortPart
        where FirstSoftwareComponentType : NamedEntity, ISoftwareComponent
        where SecondSoftwareComponentType : NamedEntity, ISoftwareComponent
    {
        /// <summary>
        /// Count test passed into the static CheckConnection. A false return makes the result
        /// PortsHaveDifferentNumbersOfInterfaces and skips the compatibility test. It may add text
        /// to the warning message it receives.
        /// </summary>
        public delegate bool PortInterfacesCountTestMethod(PortPart firstPort, PortPart secondPort, CheckConnectionWarningMessage checkConnectionMessage);

        /// <summary>
        /// Compatibility test passed into the static CheckConnection. Its returned object replaces
        /// the result built so far, so whatever connectivity it reports becomes the outcome unless
        /// the selector fallback changes it afterwards.
        /// </summary>
        public delegate CheckConnectionResult PortCompatibilityTestMethod(PortPart firstPort, PortPart secondPort, CheckConnectionWarningMessage checkConnectionMessage);

        /// <summary>
        /// Selector fallback passed into the static CheckConnection. It is consulted only when the
        /// result is PortsHaveDifferentNumbersOfInterfaces or PortsHaveIncompatibleInterfaces, and
        /// a true return upgrades the result to PortsAreCompatibleWithAdditionalSelector.
        /// </summary>
        public delegate bool PortCompatibilityWithSelectorTestMethod(PortPart firstPort, PortPart secondPort);

        #region  Constants

        /// <summary>
        /// These names are the keys under which property errors are stored in
        /// PropertyErrorMessages. In Show mode the matching Check method removes the stale entry
        /// before it checks again.
        /// </summary>
        private const string AuthorPropertyName = "AuthorGui";

        private const string FirstEndPropertyName = "FirstEndGui";

        private const string FirstPortPartPropertyName = "FirstPortPartGui";

        private const string LastCheckConnectionResultPropertyName = "LastCheckConnectionResultGui";

        private const string SecondEndPropertyName = "SecondEndGui";

        private const string SecondPortPartPropertyName = "SecondPortPartGui";

        #endregion
        #region "Attributes"

        private string author;

        /// <summary>
        /// Starts true and is set to false by CheckConnectionEnds whenever at least one end is not
        /// fully set. The copy constructor carries it over.
        /// </summary>
        private bool correctConnected = true;

        /// <summary>
        /// Holds the most recent CheckConnectionResult. Because the field is NonSerialized it is
        /// not written out with the rest of the object, and the copy constructor shares the same
        /// instance rather than cloning it.
        /// </summary>
        [NonSerialized]
        private CheckConnectionResult lastCheckConnectionResult = new CheckConnectionResult();

        #endregion

        #region Abstract Members

        /// <summary>
        /// Instance check supplied by each connection kind. IsCorrectConnected calls it with no
        /// messages.
        /// </summary>
        public abstract CheckConnectionResult CheckConnection(params EntityMessageContainer[] messages);

        /// <summary>
        /// Called by CheckConnectionEnds once both ends are unset. What removal means is left to
        /// the derived class.
        /// </summary>
        protected abstract void RemoveConnection();

        /// <summary>
        /// Factory for the first end. It is called with null arguments when that end is
        /// disconnected, so implementations must accept nulls.
        /// </summary>
        protected abstract ConnectionEnd<FirstSoftwareComponentType, FirstPortType> CreateFirstEnd(FirstSoftwareComponentType swc, FirstPortType port);

        protected abstract ConnectionEnd<SecondSoftwareComponentType, SecondPortType> CreateSecondEnd(SecondSoftwareComponentType swc, SecondPortType port);

        protected abstract ConnectionEnd<FirstSoftwareComponentType, FirstPortType> InternalFirstEnd { get; set; }

        protected abstract ConnectionEnd<SecondSoftwareComponentType, SecondPortType> InternalSecondEnd { get; set; }

        #endregion

        #region "Public Properties"

        /// <summary>
        /// Runs a full CheckConnection on every read instead of returning the cached
        /// correctConnected flag. The cast compiles only because an explicit conversion from
        /// CheckConnectionResult to bool exists on that type.
        /// </summary>
        public bool IsCorrectConnected
        {
            get
            {
                return (bool)CheckConnection();
            }
        }

        #endregion

        #region Private Methods

        /// <summary>
        /// Order matters here. The first test marks the connection incorrect as soon as either end
        /// is missing, and only the second test, which needs both ends missing, removes the
        /// connection. Example: Disconnect clears the first end, so correctConnected becomes false
        /// but the connection survives; it then clears the second end, and now RemoveConnection
        /// runs.
        /// </summary>
        private void CheckConnectionEnds()
        {
            if (!FirstEnd.IsEndSet ||
                !SecondEnd.IsEndSet)
            {
                // Correctness of port connection depends on connections ends...
                // ... so if one is null then the connection is not correct.
                correctConnected = false;
            }
            if (!FirstEnd.IsEndSet &&
                !SecondEnd.IsEndSet)
            {
                // If both ends are null then the connection is invalid and
                // must be removed...
                RemoveConnection();
            }
        }

        /// <summary>
        /// Replaces the whole first end with a newly created one, then re-evaluates both ends. This
        /// runs the incorrect-or-remove logic on every change.
        /// </summary>
        private void SetFirstConnectionEnd(FirstSoftwareComponentType softwareComponent,
                                             FirstPortType port)
        {
            InternalFirstEnd = CreateFirstEnd(softwareComponent, port);
            CheckConnectionEnds();
        }

        private void SetSecondConnectionEnd(SecondSoftwareComponentType softwareComponent,
                                           SecondPortType port)
        {
            InternalSecondEnd = CreateSecondEnd(softwareComponent, port);
            CheckConnectionEnds();
        }

        private ConnectionEnd<FirstSoftwareComponentType, FirstPortType> GetFirstEnd()
        {
            return InternalFirstEnd;
        }

        private ConnectionEnd<SecondSoftwareComponentType, SecondPortType> GetSecondEnd()
        {
            return InternalSecondEnd;
        }

        #endregion

        #region Protected Methods

        /// <summary>
        /// Disconnects the current connection
        /// </summary>
        public void Disconnect()
        {
            // The order decides when removal happens. After the first call only one end is unset,
            // so the connection is merely marked incorrect; the second call leaves both unset and
            // triggers RemoveConnection.
            SetFirstConnectionEnd(null, null);
            SetSecondConnectionEnd(null, null);
        }
        /// <summary>
        /// Clears only the first end. RemoveConnection runs here only if the second end was already
        /// unset.
        /// </summary>
        protected void DisconnectFirstEnd()
        {
            SetFirstConnectionEnd(null, null);
        }

        protected void DisconnectSecondEnd()
        {
            SetSecondConnectionEnd(null, null);
        }

        #endregion

        #region Check Methods

        /// <summary>
        /// Validates a new author value. Null and empty strings pass. Any other string passes up to
        /// 128 characters: a 128-character name passes, while a 129-character name goes through
        /// DoErrorHandlingSetter, and that call's return value becomes the result.
        /// </summary>
        internal bool InternalCheckSetAuthor(string value,
                                            ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var e = true;

            if (!string.IsNullOrEmpty(value) && value.Length > 128)
            {
                e &=
                    DoErrorHandlingSetter(AuthorPropertyName, EntityFoundationProperties.EntityFoundationResources.CheckUserInputTooLongErrorMessage,
                                          null, errorHandling, messages);
            }

            return e;
        }

        /// <summary>
        /// Creates a message to a specific state of the change of a port connection
        /// </summary>
        /// <param name="firstPort">Name of the first port involved</param>
        /// <param name="secondPort">Name of the second port involved</param>
        /// <param name="checkConnectionResult">The result of the connection state to the two ports</param>
        /// <param name="checkConnectionMessage">The checkConnectionMessage which shall be modified.</param>
        protected static void CreateRootMessageForConnectionState(string firstPort, string secondPort,
                                                                  CheckConnectionResult checkConnectionResult,
                                                                  CheckConnectionWarningMessage checkConnectionMessage)
        {
            var errorMessage = string.Empty;

            if (checkConnectionResult != null && checkConnectionMessage != null)
            {
                switch (checkConnectionResult.PortConnectivity)
                {
                    case PortConnectivity.OnlyOnePortIsNotNull:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            OnlyOnePortIsNotNullErrorProviderString;
                        break;

                    case PortConnectivity.PortHasWrongParent:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortHasWrongParentErrorProviderString;
                        break;

                    case PortConnectivity.PortIsExternalDefined:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortIsExternalDefinedErrorProviderString;
                        break;

                    case PortConnectivity.PortsAreCompatibleWithAdditionalSelector:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsAreCompatibleWithAdditionalSelectorErrorProviderString;
                        break;

                    case PortConnectivity.PortsBelongToSameSelector:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsBelongToSameSelectorErrorProviderString;
                        break;

                    case PortConnectivity.PortsContainIsServiceInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortContainsIsServiceInterfacesErrorProviderString;
                        break;

                    case PortConnectivity.PortsContainNoInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsContainNoInterfacesErrorProviderString;
                        break;

                    case PortConnectivity.PortsHaveCompatibleInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsHaveCompatibleInterfaces;
                        break;

                    case PortConnectivity.PortsHaveDifferentNumbersOfInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsHaveDifferentNumbersOfInterfacesErrorProviderString;
                        break;

                    case PortConnectivity.PortsHaveIncompatibleInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsHaveIncompatibleInterfacesErrorProviderString;
                        break;

                    case PortConnectivity.PortsHaveTypeEqualInterfaces:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsHaveTypeEqualInterfaces;
                        break;

                    case PortConnectivity.Undefined:
                        errorMessage = SoftwareSystemsProperties.SoftwareSystemsResources.
                            PortsHaveUndefinedConnectionStateErrorProviderString;
                        break;
                }

                // Every state except OnlyOnePortIsNotNull is formatted with the two port names, so
                // {0} in the resource text receives firstPort and {1} receives secondPort. The
                // OnlyOnePortIsNotNull text is used exactly as stored.
                if (checkConnectionResult.PortConnectivity != PortConnectivity.OnlyOnePortIsNotNull)
                {
                    errorMessage = string.Format(errorMessage, firstPort, secondPort);
                }

                checkConnectionMessage.SetMessageText(errorMessage);
            }
        }

        /// <summary>
        /// CheckConnection between two ports. This method will be used by a static methods of connection derived classes.
        /// </summary>
        /// <param name="owner">The parent component of the soft-ware component instances.</param>
        /// <param name="firstPort">The first port.</param>
        /// <param name="firstSoftwareComponent">The first soft-ware component of a connection end - the port parent.</param>
        /// <param name="secondPort">The second port.</param>
        /// <param name="secondSoftwareComponent">The second soft-ware component of a connection end - the port parent.</param>
        /// <param name="portInterfacesCountTestMethod">One can define a method for checking the counts of interfaces of both ports.</param>
        /// <param name="portCompatibilityTestMethod">One can define several statements for checking the interfaces of both ports.</param>
        /// <param name="portCompatibilityWithSelectorTestMethod">One can define a compatibility with selector test.
        /// It is used when the ports have different numbers of interfaces or incompatible interfaces.</param>
        /// <param name="checkConnectionWarningMessage">On getting a checkConnectionWarningMessage parameter the method can accumulate a message
        /// for external use.</param>
        /// <returns>The result object of this <see cref="CheckConnectionResult">check operation</see></returns>
        protected static CheckConnectionResult CheckConnection(
            CompositionType owner, FirstPortType firstPort, FirstSoftwareComponentType firstSoftwareComponent,
            SecondPortType secondPort, SecondSoftwareComponentType secondSoftwareComponent,
            PortInterfacesCountTestMethod portInterfacesCountTestMethod, PortCompatibilityTestMethod
                portCompatibilityTestMethod,
            PortCompatibilityWithSelectorTestMethod portCompatibilityWithSelectorTestMethod,
            CheckConnectionWarningMessage checkConnectionWarningMessage)
        {
            var result = new CheckConnectionResult();
            DoAssert.IfArgumentNull(owner, "owner");

            // Checked before parentage because CheckCorrectParent treats a null port as valid.
            // Without this test, two null ports would fall through to OnlyOnePortIsNotNull.
            if (firstPort == null &&
                secondPort == null)
            {
                result.PortConnectivity = PortConnectivity.Undefined;
                return result;
            }

            // A null port passes this check, so a connection with one null port and one correctly
            // parented port reaches the OnlyOnePortIsNotNull test below.
            if (!CheckCorrectParent(owner, firstSoftwareComponent, firstPort))
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return result;
            }

            if (!CheckCorrectParent(owner, secondSoftwareComponent, secondPort))
            {
                result.PortConnectivity = PortConnectivity.PortHasWrongParent;
                return result;
            }

            if (firstPort == null ||
                secondPort == null)
            {
                result.PortConnectivity = PortConnectivity.OnlyOnePortIsNotNull;
                return result;
            }

            // Both ports are scanned in full instead of stopping at the first hit, so every
            // service interface produces its own sub-message. Example: two service interfaces on
            // the first port and one on the second add three sub-messages.
            var containsServicePart = false;

            foreach (InterfacePart ip in firstPort.Interfaces)
            {
                // The CheckGet call gates the IsService read, so an interface whose IsService
                // cannot be read is not treated as a service interface.
                if (ip.CheckGetIsService() && ip.IsService)
                {
                    if (checkConnectionWarningMessage != null)
                    {
                        checkConnectionWarningMessage.AddChild(new CheckConnectionWarningSubMessage(
                                                                   string.Format(
                                                                       SoftwareSystemsProperties.
                                                                           SoftwareSystemsResources.
                                                                           UnableToConnectIsServiceInterfaceErrorProviderString,
                                                                       ip)));
                    }

                    containsServicePart = true;
                }
            }

            foreach (InterfacePart ip in secondPort.Interfaces)
            {
                if (ip.CheckGetIsService() && ip.IsService)
                {
                    if (checkConnectionWarningMessage != null)
                    {
                        checkConnectionWarningMessage.AddChild(new CheckConnectionWarningSubMessage(
                                                                   string.Format(
                                                                       SoftwareSystemsProperties.
                                                                           SoftwareSystemsResources.
                                                                           UnableToConnectIsServiceInterfaceErrorProviderString,
                                                                       ip)));
                    }

                    containsServicePart = true;
                }
            }

            // Looks through all values of each port for a PortValue whose ExternalDefined can be
            // read and is true. One such value on either port is enough to set the flag.
            var containExternalDefined = false;
            foreach (EntityValue val in firstPort.GetAllValues())
            {
                if (val is PortValue)
                {
                    var pv = (PortValue)val;

                    if (pv.CheckGetExternalDefined() &&
                        pv.ExternalDefined)
                    {
                        containExternalDefined = true;
                    }
                }
            }
            foreach (EntityValue val in secondPort.GetAllValues())
            {
                if (val is PortValue)
                {
                    var pv = (PortValue)val;

                    if (pv.CheckGetExternalDefined() &&
                        pv.ExternalDefined)
                    {
                        containExternalDefined = true;
                    }
                }
            }

            // If both flags are set, the assignment below overwrites this one, so
            // PortIsExternalDefined wins over PortsContainIsServiceInterfaces.
            if (containsServicePart)
            {
                result.PortConnectivity = PortConnectivity.PortsContainIsServiceInterfaces;
            }

            if (containExternalDefined)
            {
                result.PortConnectivity = PortConnectivity.PortIsExternalDefined;
            }

            if (containExternalDefined || containsServicePart)
            {
                return result;
            }

            if (!CheckInterfacesCount(firstPort,
                                      secondPort, portInterfacesCountTestMethod, checkConnectionWarningMessage))
            {
                result.PortConnectivity = PortConnectivity.PortsHaveDifferentNumbersOfInterfaces;
            }

            // When the count test passes, the compatibility test's own result object replaces the
            // one built here. When it fails, the compatibility test is never run.
            if (result.PortConnectivity != PortConnectivity.PortsHaveDifferentNumbersOfInterfaces)
            {
                result = portCompatibilityTestMethod(firstPort, secondPort, checkConnectionWarningMessage);
            }

            // The selector fallback can turn either a count mismatch or an interface
            // incompatibility into PortsAreCompatibleWithAdditionalSelector. Any other result from
            // the compatibility test is returned as it is.
            if (result.PortConnectivity == PortConnectivity.PortsHaveDifferentNumbersOfInterfaces ||
                result.PortConnectivity == PortConnectivity.PortsHaveIncompatibleInterfaces)
            {
                if (portCompatibilityWithSelectorTestMethod(firstPort, secondPort))
                {
                    result.PortConnectivity = PortConnectivity.PortsAreCompatibleWithAdditionalSelector;
                }
            }

            return result;
        }

        /// <summary>
        /// Returns true only when both ports have zero interfaces. One empty port paired with a
        /// non-empty port gives false.
        /// </summary>
        protected static bool PortsContainNoInterfaces(PortPart firstPort, PortPart secondPort)
        {
            if (firstPort.Interfaces.Count == 0 &&
                secondPort.Interfaces.Count == 0)
            {
                return true;
            }

            return false;
        }

        /// <summary>
        /// Returns true for a null port without looking at the component. For a non-null port, the
        /// component must be non-null (the assert throws otherwise), must be either the owner
        /// itself or contained in owner.Components, and must include the port.
        /// </summary>
        private static bool CheckCorrectParent(CompositionType owner,
                                               ISoftwareComponent softwareComponent,
                                               PortPart port)
        {
            if (port != null)
            {
                DoAssert.IfArgumentNull(softwareComponent, "softwareComponent");

                // The cast to SoftwareComponentPart is evaluated only when the component is not
                // the owner. A component that is neither the owner nor a SoftwareComponentPart
                // makes this cast throw.
                if (!ReferenceEquals(softwareComponent, owner) &&
                    !((IDerivedEntityList<SoftwareComponentPart>)owner.Components).Contains(
                        (SoftwareComponentPart)softwareComponent))
                {
                    return false;
                }
                if (false == softwareComponent.IsPortIncluded(port))
                {
                    return false;
                }
            }

            return true;
        }

        /// <summary>
        /// Thin wrapper around the supplied count delegate. The delegate's result is returned
        /// unchanged.
        /// </summary>
        private static bool CheckInterfacesCount(FirstPortType firstPort,
                                                 SecondPortType secondPort,
                                                 PortInterfacesCountTestMethod portCountCompatibilityTestMethod,
                                                 CheckConnectionWarningMessage checkConnectionWarningMessage)
        {
            return portCountCompatibilityTestMethod(firstPort, secondPort, checkConnectionWarningMessage);
        }

        #endregion

        #region Possible ORefTarget
        /// <summary>
        /// The base constructor runs before this body, so the owner assert here fires after
        /// base(owner) has already received the value. The ends are assigned straight to the
        /// abstract properties, bypassing CheckConnectionEnds, so constructing with unset ends
        /// neither marks the connection incorrect nor removes it. The author is taken from
        /// GetActualUser.
        /// </summary>
        internal Connection(CompositionType owner,
                                        ConnectionEnd<FirstSoftwareComponentType, FirstPortType> firstEnd,
                                        ConnectionEnd<SecondSoftwareComponentType, SecondPortType> secondEnd)
            : base(owner)
        {
            DoAssert.IfArgumentNull(owner, "owner");
            author = GetActualUser();
            InternalFirstEnd = firstEnd;
            InternalSecondEnd = secondEnd;
            InitializeByConstructor();
        }

        /// <summary>
        /// Constructor used by the OR-mapper path. It sets neither author nor ends, and later
        /// initialization goes through InitializeByORMapper.
        /// </summary>
        public Connection(ORInitialize init)
            : base(init)
        {
        }

        public override void InitializeByORMapper()
        {
            base.InitializeByORMapper();
        }
        #endregion
        #region Copy Constructor

        /// <summary>
        /// Deep and shallow copies take the same path here: author, correctConnected and the last
        /// result reference are copied field by field, so both objects share one
        /// CheckConnectionResult. Any other CopyKind value throws ArgumentException.
        /// </summary>
        protected Connection(Connection<FirstPortType, FirstSoftwareComponentType, SecondPortType, SecondSoftwareComponentType> source, CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            switch (copyKind)
            {
                case CopyKind.DeepCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                case CopyKind.ShallowCopy:
                    this.InitializePrimitivesForCopy(source);
                    break;
                default:
                    string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                    throw new System.ArgumentException(message);
            }
        }

        #endregion

        #region Parts

        #region Properties
        #region author

        /// <summary>
        /// get property Author (primitive property).
        /// </summary>
        /// <value>
        /// "Author" is the author who has created or modified the connection last.
        /// </value>
        [Category("Debug")]
        public string Author
        {
            // Reads with ErrorHandlingEnum.Ignore. Since CheckGetAuthor always returns true, this
            // always yields the stored author.
            get
            {
                string returnValue;
                TryGetAuthor(out returnValue, ErrorHandlingEnum.Ignore);
                return returnValue;
            }
            // Writes with ErrorHandlingEnum.Ignore, so a rejected value, such as one that is not
            // writeable or is too long, is simply not stored and no error is surfaced from here.
            set
            {
                TrySetAuthor(value, ErrorHandlingEnum.Ignore);
            }
        }
        /// <summary>
        /// get property AuthorGui (primitive property).
        /// </summary>
        /// <value>
        /// "Author" is the author who has created or modified the connection last. This property is defined for GUI.
        /// </value>
        [GlobalizedCategory("General")]
        public string AuthorGui
        {
            // GUI variant that uses ErrorHandlingEnum.Show, which first clears any earlier
            // AuthorGui entry from PropertyErrorMessages.
            get
            {
                string returnValue;
                TryGetAuthor(out returnValue, ErrorHandlingEnum.Show);
                return returnValue;
            }
            set
            {
                TrySetAuthor(value, ErrorHandlingEnum.Show);
            }
        }
        internal bool CheckGetAuthor(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            return true;
        }

        public bool CheckGetAuthor(params EntityMessageContainer[] messages)
        {
            return this.CheckGetAuthor(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// The length check runs only if CheckIsWriteable succeeds, because &amp;&amp;
        /// short-circuits. A non-writeable entity therefore never reports a too-long value.
        /// </summary>
        internal bool CheckSetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(AuthorPropertyName);
            }
            bool result = CheckIsWriteable(errorHandling, messages);
            result = result && InternalCheckSetAuthor(value, errorHandling, messages);
            return result;
        }

        public bool CheckSetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetAuthor(value, ErrorHandlingEnum.Exception, messages);
        }

        private string GetAuthor()
        {
            return author;
        }



        /// <summary>
        /// Shared core of all author reads. On a failed check it returns false and sets value to
        /// null.
        /// </summary>
        private bool TryGetAuthor(out string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckGetAuthor(errorHandling, messages))
            {
                value = GetAuthor();
            }
            else
            {
                result = false;
                value = default(string);
            }
            return result;
        }

        /// <summary>
        /// Public overload that always uses ErrorHandlingEnum.Exception.
        /// </summary>
        public bool TryGetAuthor(out string value, params EntityMessageContainer[] messages)
        {
            return TryGetAuthor(out value, ErrorHandlingEnum.Exception, messages);
        }
        /// <summary>
        /// Stores the value only after CheckSetAuthor accepts it. The returned bool tells the
        /// caller whether the write happened.
        /// </summary>
        private bool TrySetAuthor(string value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckSetAuthor(value, errorHandling, messages))
            {
                SetAuthor(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        public bool TrySetAuthor(string value, params EntityMessageContainer[] messages)
        {
            return TrySetAuthor(value, ErrorHandlingEnum.Exception, messages);
        }


        /// <summary>
        /// Does nothing if the value is unchanged. Otherwise the undo command is created while
        /// author still holds the old value, so the command captures both the old and the new value
        /// before the assignment and the notification.
        /// </summary>
        internal void SetAuthor(string value)
        {
            if (author != value)
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "Author", author, value);
                author = value;
                NotifyPropertyChanged("Author");
            }
        }


        #endregion
        #region CompositionOwner

        /// <summary>
        /// Exposes the generic Owner as a CompositionType. The cast throws if Owner is some other
        /// type.
        /// </summary>
        [Category("Debug")]
        protected virtual CompositionType CompositionOwner
        {
            get
            {
                return GetCompositionOwner();
            }
        }

        private CompositionType GetCompositionOwner()
        {
            return (CompositionType)Owner;
        }


        #endregion
        #region firstEnd

        /// <summary>
        /// get property FirstEnd (part, not optional, not suppressable).
        /// </summary>
        /// <value>
        /// "FirstEnd" is the mandatory first end of a connection.
        /// </value>
        [Category("Debug")]
        public ConnectionEnd<FirstSoftwareComponentType, FirstPortType> FirstEnd
        {
            // Ignore-mode read. CheckGetFirstEnd always returns true, so this returns
            // InternalFirstEnd, which may be null.
            get
            {
                ConnectionEnd<FirstSoftwareComponentType, FirstPortType> returnValue;
                TryGetFirstEnd(out returnValue, ErrorHandlingEnum.Ignore);
                return returnValue;
            }
        }
        /// <summary>
        /// get property FirstEndGui (part, not optional, not suppressable).
        /// </summary>
        /// <value>
        /// "FirstEnd" is the mandatory first end of a connection. This property is defined for GUI.
        /// </value>
        [Category("Content")]
        public ConnectionEnd<FirstSoftwareComponentType, FirstPortType> FirstEndGui
        {
            // Show-mode read that also clears the FirstEndGui error entry before reading.
            get
            {
                ConnectionEnd<FirstSoftwareComponentType, FirstPortType> returnValue;
                TryGetFirstEnd(out returnValue, ErrorHandlingEnum.Show);
                return returnValue;
            }
        }

        internal bool CheckGetFirstEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(FirstEndPropertyName);
            }
            return true;
        }

        public bool CheckGetFirstEnd(params EntityMessageContainer[] messages)
        {
            return this.CheckGetFirstEnd(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Shared core for FirstEnd reads. It returns false with a null value only if the check
        /// fails, which the check shown here never does.
        /// </summary>
        private bool TryGetFirstEnd(out ConnectionEnd<FirstSoftwareComponentType, FirstPortType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckGetFirstEnd(errorHandling, messages))
            {
                value = GetFirstEnd();
            }
            else
            {
                result = false;
                value = default(ConnectionEnd<FirstSoftwareComponentType, FirstPortType>);
            }
            return result;
        }

        public bool TryGetFirstEnd(out ConnectionEnd<FirstSoftwareComponentType, FirstPortType> value, params EntityMessageContainer[] messages)
        {
            return TryGetFirstEnd(out value, ErrorHandlingEnum.Exception, messages);
        }

        #endregion
        #region inherited Properties
        #region lastCheckConnectionResult

        /// <summary>
        /// get property LastCheckConnectionResult (object, visible, not suppressable).
        /// </summary>
        /// <value>
        /// The last check-connection result stored in this instance.
        /// </value>
        public CheckConnectionResult LastCheckConnectionResult
        {
            // Returns the cached result without running a new check. To get a fresh state, call
            // CheckConnection or read IsCorrectConnected.
            get
            {
                CheckConnectionResult returnValue;
                TryGetLastCheckConnectionResult(out returnValue, ErrorHandlingEnum.Ignore);
                return returnValue;
            }
            // Only derived classes can set this. It goes through the Ignore-mode setter.
            protected set
            {
                TrySetLastCheckConnectionResult(value, ErrorHandlingEnum.Ignore);
            }
        }

        private CheckConnectionResult GetLastCheckConnectionResult()
        {
            return lastCheckConnectionResult;
        }


        internal bool CheckGetLastCheckConnectionResult(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(LastCheckConnectionResultPropertyName);
            }
            return true;
        }

        public bool CheckGetLastCheckConnectionResult(params EntityMessageContainer[] messages)
        {
            return this.CheckGetLastCheckConnectionResult(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Accepts every value, including null. In Show mode its only effect is clearing the stale
        /// error entry.
        /// </summary>
        internal bool CheckSetLastCheckConnectionResult(CheckConnectionResult value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(LastCheckConnectionResultPropertyName);
            }
            var result = true;
            return result;
        }

        public bool CheckSetLastCheckConnectionResult(CheckConnectionResult value, params EntityMessageContainer[] messages)
        {
            return this.CheckSetLastCheckConnectionResult(value, ErrorHandlingEnum.Exception, messages);
        }



        /// <summary>
        /// Compares by reference, so a new result object with identical contents still counts as a
        /// change. It records an undo command and passes NotifyPropertyChangedSetsIsDirty.no to the
        /// notification.
        /// </summary>
        internal void SetLastCheckConnectionResult(CheckConnectionResult value)
        {
            if (!ReferenceEquals(lastCheckConnectionResult, value))
            {
                EntityBase.UndoRedoWrapper.CreatePropertyChangeCommand(this, "LastCheckConnectionResult", lastCheckConnectionResult, value);
                lastCheckConnectionResult = value;
                NotifyPropertyChanged("LastCheckConnectionResult", NotifyPropertyChangedSetsIsDirty.no);
            }
        }


        private bool TryGetLastCheckConnectionResult(out CheckConnectionResult value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckGetLastCheckConnectionResult(errorHandling, messages))
            {
                value = GetLastCheckConnectionResult();
            }
            else
            {
                result = false;
                value = default(CheckConnectionResult);
            }
            return result;
        }

        public bool TryGetLastCheckConnectionResult(out CheckConnectionResult value, params EntityMessageContainer[] messages)
        {
            return TryGetLastCheckConnectionResult(out value, ErrorHandlingEnum.Exception, messages);
        }
        /// <summary>
        /// The check always passes, so this always stores the value and returns true.
        /// </summary>
        private bool TrySetLastCheckConnectionResult(CheckConnectionResult value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckSetLastCheckConnectionResult(value, errorHandling, messages))
            {
                SetLastCheckConnectionResult(value);
            }
            else
            {
                result = false;
            }
            return result;
        }

        /// <summary>
        /// Protected Exception-mode overload, available to derived connection kinds.
        /// </summary>
        protected bool TrySetLastCheckConnectionResult(CheckConnectionResult value, params EntityMessageContainer[] messages)
        {
            return TrySetLastCheckConnectionResult(value, ErrorHandlingEnum.Exception, messages);
        }

        #endregion

        #endregion
        #endregion
        #region "Initialize"

        private void InitializeByConstructor()
        {
        }

        #endregion
        #region Copy

        /// <summary>
        /// Copies only these three fields. The ends are not copied here, and
        /// lastCheckConnectionResult is shared by reference, not cloned.
        /// </summary>
        private void InitializePrimitivesForCopy(Connection<FirstPortType, FirstSoftwareComponentType, SecondPortType, SecondSoftwareComponentType> source)
        {
            this.author = source.author;
            this.correctConnected = source.correctConnected;
            this.lastCheckConnectionResult = source.lastCheckConnectionResult;
        }


        #endregion

        #region Part ConnectionEnd

        /// <summary>
        /// Describes an end of a connection.
        /// </summary>
        [Serializable()]
        public abstract class ConnectionEnd<SoftwareComponentType, PortType> :
                                    Identifiable
            where SoftwareComponentType : NamedEntity, ISoftwareComponent
            where PortType : PortPart
        {
            #region Properties (8)

            /// <summary>
            /// Returns the <see cref="ObjectReference">object referenceto</see> the software-component where the port is contained.
            /// This <see cref="PersistentOwnedPart{TPart}.OnResolveOwnedParts">owned part</see> is a property because it is resolved only
            /// if necessary.
            /// </summary>
            /// <value>The reference to the soft-ware component</value>
            public abstract NamedObjectReference SoftwareComponent { get; }

            /// <summary>
            /// Returns a instance of the software-component instance the port is contained.
            /// </summary>
            /// <value>The real instance of the <see cref="ISoftwareComponent">soft-ware component.</see></value>
            public abstract SoftwareComponentType SoftwareComponentTarget { get; }

            /// <summary>
            /// Check if a connection end is valid.
            /// </summary>
            /// <returns>True if the connection end is valid; otherwise false.</returns>
            /// <remarks>
            /// Returns true (valid) if the port is not null and has a parent different from null.
            /// </remarks>
            public bool IsEndSet
            {
                // Each test in the chain gates the next read through short-circuit &&. For
                // example, if CheckGetSoftwareComponent fails, SoftwareComponent is never read.
                // The end counts as set only when both the component reference and the port
                // reference can be read, and both resolve to non-null targets.
                get
                {
                    return CheckGetSoftwareComponent() &&
                        SoftwareComponent.CheckGetTarget() &&
                        SoftwareComponentTarget != null &&
                        CheckGetPort() &&
                        Port.CheckGetTarget() &&
                        PortTarget != null;
                }
            }

            /// <summary>
            /// get property SoftwareComponent (part, not optional, not suppressable) for the software-component which is connected with a port reference.
            /// </summary>
            /// <value>
            /// "SoftwareComponent" defines the software-component which is connected with a port.
            /// </value>
            public abstract bool CheckGetSoftwareComponent(params EntityMessageContainer[] messages);

            /// <summary>
            /// Mode-taking form of the public CheckGetSoftwareComponent, matching the Check/TryGet
            /// pattern used by the outer class.
            /// </summary>
            internal abstract bool CheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

            internal abstract bool InternalCheckGetSoftwareComponent(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

            public abstract bool TryGetSoftwareComponent(out NamedObjectReference value, params EntityMessageContainer[] messages);

            /// <summary>
            /// Backing storage for the component reference, which derived end classes provide.
            /// </summary>
            protected abstract NamedObjectReference InternalSoftwareComponent { get; set; }


            /// <summary>
            /// get property Port (part, not optional, not suppressable) for the port of the connected software-component which is connected with the owner of this part.
            /// </summary>
            /// <value>
            /// "Port" defines the port of a software-component as a part of the connection.
            /// </value>
            public abstract NamedObjectReference Port { get; }

            /// <summary>
            /// Returns a instance of the port instance contained in the software-component.
            /// </summary>
            /// <value>The real instance of the <see cref="PortPart">port.</see></value>
            public abstract PortType PortTarget { get; }

            /// <summary>
            /// Gate for reading Port. IsEndSet calls it before it touches Port or PortTarget.
            /// </summary>
            public abstract bool CheckGetPort(params EntityMessageContainer[] messages);

            internal abstract bool CheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

            internal abstract bool InternalCheckGetPort(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages);

            public abstract bool TryGetPort(out NamedObjectReference value, params EntityMessageContainer[] messages);

            /// <summary>
            /// Backing storage for the port reference, which derived end classes provide.
            /// </summary>
            protected abstract NamedObjectReference InternalPort { get; set; }

            #endregion Properties

            #region Constructors (3)

            /// <summary>
            /// The swc and port arguments are not used in this body. It only calls the empty
            /// InitializeByConstructor.
            /// </summary>
            public ConnectionEnd(SoftwareComponentType swc, PortType port)
            {
                InitializeByConstructor();
            }

            #endregion Constructors

            #region Methods (3)

            // Public Methods (1)

            public bool Equals(ObjectReference softwareComponent,
                               ObjectReference port)
            {
                // Returns false when either stored reference is null. Otherwise both references
                // must equal the given ones according to ObjectReference.Equals.
                return SoftwareComponent != null &&
                       Port != null &&
                       SoftwareComponent.Equals(softwareComponent) &&
                       Port.Equals(port);
            }

            #region Possible ORefTarget
            public ConnectionEnd(ORInitialize init)
                : base(init)
            {
            }
            #endregion
            #region Copy Constructor

            /// <summary>
            /// Both copy kinds are accepted with no extra work beyond the base copy constructor.
            /// Any other value throws ArgumentException.
            /// </summary>
            protected ConnectionEnd(ConnectionEnd<SoftwareComponentType, PortType> source, CopyKind copyKind, ICopyProtocol copyProtocol)
                : base(source, copyKind, copyProtocol)
            {
                switch (copyKind)
                {
                    case CopyKind.DeepCopy:
                        break;
                    case CopyKind.ShallowCopy:
                        break;
                    default:
                        string message = string.Format("{0} is not a valid enum for CopyKind", copyKind.ToString());
                        throw new System.ArgumentException(message);
                }
            }


            #endregion

            #region "Initialize"

            // Private Methods (1)

            private void InitializeByConstructor()
            {
            }

            public override void InitializeByORMapper()
            {
                base.InitializeByORMapper();
            }
            #endregion

            #endregion Methods
        }

        #endregion

        #region Part secondEnd

        /// <summary>
        /// get property SecondEnd (part, not optional, not suppressable).
        /// </summary>
        /// <value>
        /// "SecondEnd" is the mandatory second end of a connection.
        /// </value>
        [Category("Debug")]
        public ConnectionEnd<SecondSoftwareComponentType, SecondPortType> SecondEnd
        {
            // Ignore-mode read of the second end, mirroring FirstEnd. It returns
            // InternalSecondEnd, which may be null.
            get
            {
                ConnectionEnd<SecondSoftwareComponentType, SecondPortType> returnValue;
                TryGetSecondEnd(out returnValue, ErrorHandlingEnum.Ignore);
                return returnValue;
            }
        }

        /// <summary>
        /// get property SecondEndGui (part, not optional, not suppressable).
        /// </summary>
        /// <value>
        /// "SecondEnd" is the mandatory second end of a connection. This property is defined for GUI.
        /// </value>
        [Category("Content")]
        public ConnectionEnd<SecondSoftwareComponentType, SecondPortType> SecondEndGui
        {
            // Show-mode read that clears the SecondEndGui error entry before reading.
            get
            {
                ConnectionEnd<SecondSoftwareComponentType, SecondPortType> returnValue;
                TryGetSecondEnd(out returnValue, ErrorHandlingEnum.Show);
                return returnValue;
            }
        }


        /// <summary>
        /// Always returns true, so reads of the second end never fail on this check.
        /// </summary>
        internal bool CheckGetSecondEnd(ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            if (errorHandling == ErrorHandlingEnum.Show)
            {
                PropertyErrorMessages.Remove(SecondEndPropertyName);
            }
            return true;
        }

        public bool CheckGetSecondEnd(params EntityMessageContainer[] messages)
        {
            return this.CheckGetSecondEnd(ErrorHandlingEnum.Exception, messages);
        }

        /// <summary>
        /// Shared core for SecondEnd reads. On a failed check it gives a null value and false.
        /// </summary>
        private bool TryGetSecondEnd(out ConnectionEnd<SecondSoftwareComponentType, SecondPortType> value, ErrorHandlingEnum errorHandling, params EntityMessageContainer[] messages)
        {
            var result = true;
            if (CheckGetSecondEnd(errorHandling, messages))
            {
                value = GetSecondEnd();
            }
            else
            {
                result = false;
                value = default(ConnectionEnd<SecondSoftwareComponentType, SecondPortType>);
            }
            return result;
        }

        /// <summary>
        /// Public Exception-mode overload for reading the second end.
        /// </summary>
        public bool TryGetSecondEnd(out ConnectionEnd<SecondSoftwareComponentType, SecondPortType> value, params EntityMessageContainer[] messages)
        {
            return TryGetSecondEnd(out value, ErrorHandlingEnum.Exception, messages);
        }


        #endregion
        #endregion
    }
}
