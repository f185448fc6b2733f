using System;
using System.ComponentModel;
using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Properties.SoftwareSystemsProperties;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;
using torneTec.SystemDesk.Entities.SoftwareSystems.Connection;
using torneTec.SystemDesk.Core;

namespace torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent
{
    /// <summary>
    /// Collection of assembly connections.
    /// </summary>
    /// <remarks>
    ///<br />
    /// <table class="dstable" border="1" cellpadding="3" cellspacing="0" style="border-collapse:collapse">
    ///<tr>
    /// <th>
    ///Scripting name: 
    /// </th>
    /// <td>
    ///AssemblyConnectionCollection
    /// </td>
    ///</tr>
    ///</table>
    /// </remarks>
    [Serializable]
    public class AssemblyConnectionCollection : EntityList<AssemblyConnection>
    {
        #region constructors
        /// <summary>
        /// Owning composition type, set by the constructor and replaced after copying through
        /// UpdateCompositionEntityTypeAfterCopy; new connections are created against this value.
        /// </summary>
        private CompositionType compositionEntityType;

        /// <inheritdoc/>
        protected override void ShallowEntityUpdate(EntityBase sourceEntity)
        {
            // Adds nothing to the base update, so the owning composition type is not taken from
            // the source entity here; copies rely on UpdateCompositionEntityTypeAfterCopy for
            // that.
            base.ShallowEntityUpdate(sourceEntity);
        }

        /// <summary>
        /// Creates an instance of an assembly connections collection.
        /// </summary>
        /// <param name="owner">The owner of this object.</param>
        public AssemblyConnectionCollection(CompositionType owner)
        {
            // Assigned before InitializeByConstructor so that the owner is already in place when
            // the subsetted roles are set up.
            this.compositionEntityType = owner;
            this.InitializeByConstructor();
        }
        #endregion

        #region specific members

        /// <summary>
        /// Checks if a new assembly connection is allowed.
        /// </summary>
        /// <param name="firstPort">The first port to connect.</param>
        /// <param name="firstSoftwareComponent">The first software component to connect.</param>
        /// <param name="secondPort">The second port to connect.</param>
        /// <param name="secondSoftwareComponent">The second software component to connect.</param>
        /// <param name="errorHandling">Determines whether in case of an error a dialog box should be displayed or whether the error message should be stored.</param>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns><c>true</c>, if a new assembly connection is allowed; otherwise, <c>false</c>.</returns>
        public bool CheckAddNewAssemblyConnection(AssemblyPortPart firstPort,
            SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort,
            SoftwareComponentPart secondSoftwareComponent, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            DoAssert.IfArgumentNull(firstPort, "firstPort");
            DoAssert.IfArgumentNull(firstSoftwareComponent, "firstSoftwareComponent");
            DoAssert.IfArgumentNull(secondPort, "secondPort");
            DoAssert.IfArgumentNull(secondSoftwareComponent, "secondSoftwareComponent");

            // The composition is found through the first component's owner only; the second
            // component is assumed to live in the same composition.
            CompositionType compositionType = firstSoftwareComponent.Owner as CompositionType;
            bool result = true;

            // Without an owning composition none of the later checks can run, so the error is
            // reported and the method returns false at once.
            if (compositionType == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    SoftwareSystemsResources.CompositionTypeOwnerNotAvailableErrorProviderString,
                    errorHandling, messages);
                return result;
            }

            // A read-only composition sets the result to false, but the checks below still run so
            // that all their messages are collected.
            result = result && compositionType.CheckIsWriteable(errorHandling, messages);

            // A connection is refused only when both the port and the component are the same; the
            // same port type on two different component instances may be connected.
            if (firstPort == secondPort && firstSoftwareComponent == secondSoftwareComponent)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    string.Format(SoftwareSystemsResources.PortCantBeConnectedToItselfErrorProviderString,
                    firstPort), errorHandling, messages);
                return result;
            }

            // A duplicate connection ends the check early, since the remaining rules would only
            // repeat errors for a connection that already exists.
            if (AssemblyConnection.PortsAreAlreadyConnected(compositionType,
                firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent))
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(
                    SoftwareSystemsResources.PortsAreAlreadyConnectedErrorProviderString,
                    firstPort, secondPort), errorHandling, messages);
                return result;
            }

            // Either side already holding a connected client fails the check; one shared message
            // names both ports because the failing side is not told apart.
            if (!AssemblyConnection.CheckUniqueClient(compositionType, firstPort, firstSoftwareComponent) ||
                !AssemblyConnection.CheckUniqueClient(compositionType, secondPort, secondSoftwareComponent))
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(
                    SoftwareSystemsResources.PortContainsAlreadyConnectedClientsErrorProviderString,
                    firstPort, secondPort), errorHandling, messages);
            }

            // Same rule for mode receivers: if either side's receiver is already in use, the check
            // fails with one message naming both ports.
            if (AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, firstPort,
                    firstSoftwareComponent) ||
                AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, secondPort,
                    secondSoftwareComponent))
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(
                    SoftwareSystemsResources.PortContainsAlreadyConnectedModeReceiversErrorProviderString,
                    firstPort, secondPort), errorHandling, messages);
            }

            // Each port is checked on its own so that the message names the exact port whose child
            // elements lack a library type.
            if (!firstPort.IsTypePartValueCorrectRecursively)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    string.Format(
                    SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
                    firstPort), errorHandling, messages);
            }

            if (!secondPort.IsTypePartValueCorrectRecursively)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    string.Format(
                    SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
                    secondPort), errorHandling, messages);
            }

            // The full connection check runs only if everything above passed, and it receives the
            // messages but not errorHandling.
            result = result && AssemblyConnection.CheckAssemblyConnection(compositionType, firstPort,
                firstSoftwareComponent, secondPort, secondSoftwareComponent, messages);
            return result;
        }

        /// <summary>
        /// Checks if a new connection is allowed.
        /// </summary>
        /// <param name="assemblyPort">The <see cref="AssemblyPortPart"/> object to connect.</param>
        /// <param name="softwareComponent">The <see cref="SoftwareComponentPart"/> object to connect.</param>
        /// <param name="errorHandling">Determines whether in case of an error a dialog box should be displayed or whether the error message should be stored.</param>
        /// <param name="messages">Additional messages that should be included.</param>
        /// <returns><b>true</b> if a new assembly connection is allowed, otherwise <b>false</b>.</returns>
        public bool CheckAddNewConnection(AssemblyPortPart assemblyPort,
            SoftwareComponentPart softwareComponent, ErrorHandlingEnum errorHandling,
            params EntityMessageContainer[] messages)
        {
            // Single-port form of the check, used before the second end of a connection is known;
            // it skips the self-connection, duplicate and pair checks.
            DoAssert.IfArgumentNull(assemblyPort, "assemblyPort");
            DoAssert.IfArgumentNull(softwareComponent, "softwareComponent");

            CompositionType compositionType = softwareComponent.Owner as CompositionType;
            bool result = true;

            if (compositionType == null)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    SoftwareSystemsResources.CompositionTypeOwnerNotAvailableErrorProviderString,
                    errorHandling, messages);
                return result;
            }

            // As in the two-port check, later checks still run after a non-writeable result so
            // that every problem is reported.
            result = result && compositionType.CheckIsWriteable(errorHandling, messages);

            if (!AssemblyConnection.CheckUniqueClient(compositionType, assemblyPort, softwareComponent))
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(
                    SoftwareSystemsResources.SinglePortContainsAlreadyConnectedClientsErrorProviderString,
                    assemblyPort), errorHandling, messages);
            }

            if (AssemblyConnection.CheckModeReceiverAlreadyInUse(compositionType, assemblyPort,
                softwareComponent))
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null, string.Format(
                    SoftwareSystemsResources.SinglePortContainsAlreadyConnectedModeReceiversErrorProviderString,
                    assemblyPort), errorHandling, messages);
            }

            if (!assemblyPort.IsTypePartValueCorrectRecursively)
            {
                result &= EntityBase.DoErrorHandlingMethodCheck(null,
                    string.Format(
                    SoftwareSystemsResources.PortContainsChildElementsWithMissingLibraryType,
                    assemblyPort), errorHandling, messages);
            }

            return result;
        }

        /// <summary>
        /// Creates and adds a new assembly connection.
        /// </summary>
        /// <param name="firstPort">The first port to connect.</param>
        /// <param name="firstSoftwareComponent">The first software component to connect.</param>
        /// <param name="secondPort">The second port to connect.</param>
        /// <param name="secondSoftwareComponent">The second software component to connect.</param>
        /// <returns>The new assembly connection.</returns>
        public IAssemblyConnection AddNewAssemblyConnection(AssemblyPortPart firstPort,
            SoftwareComponentPart firstSoftwareComponent, AssemblyPortPart secondPort,
            SoftwareComponentPart secondSoftwareComponent)
        {
            // The connection is built against the stored composition type rather than the
            // components' owner, so that field must be set and current before this call.
            AssemblyConnection newConnection = AssemblyConnection.ConnectPorts(this.CompositionEntityType,
                firstPort, firstSoftwareComponent, secondPort, secondSoftwareComponent);
            // The connection is added before CheckConnection so that the check sees it as a member
            // of the collection.
            this.Add(newConnection);

            newConnection.CheckConnection();

            return newConnection;
        } // AddNewAssemblyConnection ------------------------------------------
        /// <summary>
        /// Initializes a new instance of the <see cref="AssemblyConnectionCollection"/> class using
        /// the copy protocol.
        /// </summary>
        /// <param name="source">Input source object.</param>
        /// <param name="copyKind">The copy kind.</param>
        /// <param name="copyProtocol">The copy protocol.</param>
        protected AssemblyConnectionCollection(AssemblyConnectionCollection source,
                        CopyKind copyKind, ICopyProtocol copyProtocol)
            : base(source, copyKind, copyProtocol)
        {
            string message;
            // Only deep and shallow copies are supported; any other CopyKind throws, but only
            // after the base constructor has already run.
            switch (copyKind)
            {
            case CopyKind.DeepCopy:
            case CopyKind.ShallowCopy:
                break;

            default:
                message = string.Format("{0} is not a valid enum for CopyKind",
                    copyKind.ToString());
                throw new ArgumentException(message);
            }
        }
        #endregion

        #region specific members

        /// <summary>
        /// Gets the composition entity.
        /// </summary>
        /// <value>The composition entity.</value>
        [Category("Debug")]
        private CompositionType CompositionEntityType
        {
          get { return this.GetCompositionEntityType(); }
        } // CompositionEntityType ---------------------------------------------

        /// <summary>
        /// Makes a deep copy of the assembly connection collection.
        /// </summary>
        /// <param name="copyProtocol">The copy protocol.</param>
        /// <returns>The deep copied object.</returns>
        internal override object DeepCopy(ICopyProtocol copyProtocol)
        {
            // Returns the copy already made for this instance, so shared or cyclic references map
            // to one copy instead of being duplicated.
            if (copyProtocol.Contains(this))
            {
                return copyProtocol[this];
            }

            AssemblyConnectionCollection result = new AssemblyConnectionCollection(this,
                CopyKind.DeepCopy, copyProtocol);
            // The copy is finished through the ORMapper path and not InitializeByConstructor;
            // compositionEntityType is not copied and is set afterwards through
            // UpdateCompositionEntityTypeAfterCopy.
            result.InitializeByORMapper();
            return result;
        }

        /// <summary>
        /// Gets the CompositionEntityType.
        /// </summary>
        /// <returns>The CompositionEntityType</returns>
        private CompositionType GetCompositionEntityType()
        {
            return this.compositionEntityType;
        } // GetCompositionEntityType -----------------------------------

        /// <summary>
        /// The method this is called by the framework after the constructor to prepare the object for use.
        /// <br/>If <b>AssemblyConnectionCollection</b> is sub-typed, then do not change this method!
        /// </summary>
        private void InitializeByConstructor()
        {
            // The roles are set up only for this exact type; subclasses are expected to do it in
            // their own constructors once their fields exist.
            if (this.GetType() == typeof(AssemblyConnectionCollection))
            {
                InitializeSubsettedRolls();
            }
        } // InitializeByConstructor ------------------------------------------

        /// <summary>
        /// Makes a shallow copy of the assembly connection collection.
        /// </summary>
        /// <returns>The shallow copied object.</returns>
        public override object ShallowCopy()
        {
            AssemblyConnectionCollection result = new AssemblyConnectionCollection(this,
                CopyKind.ShallowCopy, null);
            // The shallow copy has no copy protocol and shares no owner; the caller must set the
            // composition type afterwards.
            result.InitializeByORMapper();
            return result;
        } // ShallowCopy -----------------------------------------------------

        /// <summary>
        /// Sets the composition entity type after this class was copied.
        /// </summary>
        /// <param name="compositionEntityType">The subsetted entityType instance of the composition type owner.</param>
        internal void UpdateCompositionEntityTypeAfterCopy(CompositionType compositionEntityType)
        {
            // Called after copying so that the copy refers to the copied composition and not to
            // the composition of the source.
            this.compositionEntityType = compositionEntityType;
        } // UpdateCompositionEntityTypeAfterCopy
        #endregion
    } // AssemblyConnectionCollection ------------------------------------
}
