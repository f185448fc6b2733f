/*
 * Finds SwAddrMethods that are used under the same name on one ECU but with different library
 * links. Starting from the software components mapped to the ECU, the GatherErrors overloads visit
 * several kinds of element: sender-receiver data elements, client-server operation arguments, and
 * calibration elements of port interfaces. For atomic components they also visit the
 * inter-runnable variables and the shared and per-instance calibration parameters of each internal
 * behaviour. Every referenced SwAddrMethod is recorded in one dictionary, keyed by name and shared
 * by all overloads. A group is marked as an error when a later reference's library link differs
 * from the first one's. Execute fills the dictionary completely before ReportErrors turns each
 * marked group into one message.
 */
using System;
using torneTec.SystemDesk.ValidationRules.Messages;
using torneTec.SystemDesk.ValidationRules.Properties;
using torneTec.SystemDesk.ValidationRules.RulesEntities.SoftwareSystems;
using torneTec.SystemDesk.ValidationRulesBase;
using torneTec.SystemDesk.ValidationRulesBase.Exceptions;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.Topology;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.SoftwareSystems.Interface;
using torneTec.SystemDesk.Entities.SoftwareSystems.InterfaceElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Variables;
using torneTec.SystemDesk.Entities.SoftwareSystems.InternalBehaviour;
using torneTec.SystemDesk.Entities.SoftwareSystems.CalMeas;
using torneTec.SystemDesk.Core;
using System.Collections.Generic;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.SoftwareSystems.Port;

namespace torneTec.SystemDesk.ValidationRules
{
    /// <summary>
    /// This rule checks if within on Ecu all SwAddrMethods used by different SwRecords and variables and ICS-Arrays are unique.
    /// </summary>
    public class ValidationRuleUniqueSwAddrMethodPerEcu : ValidationRuleNormalBase
    {

        /// <summary>
        /// One record per SwAddrMethod name. It holds the referring elements in the order they were
        /// met, the library link of the first reference, and whether any later reference linked
        /// elsewhere.
        /// </summary>
        private class SwAddrMethodToElement
        {
            internal bool errorFound;
            internal List<NamedEntity> referrers;
            internal LibraryElement swAddrMethod;

            /// <summary>
            /// Starts with an empty referrer list and no error. The library link is assigned by
            /// TestAndAddElement after creation.
            /// </summary>
            internal static SwAddrMethodToElement Create()
            {
                return new SwAddrMethodToElement
                {
                    referrers = new List<NamedEntity>(),
                    errorFound = false
                };
            }
        }

        #region constructors

        public ValidationRuleUniqueSwAddrMethodPerEcu(string ruleId, Type entityType, ValidationOptions validationOptions, ValidationRuleSeverity severity)
            : base(ruleId, entityType, validationOptions, severity, SoftwareSystemsRulesResource.ValidationRuleUniqueSwAddrMethodPerEcu)
        {
        }

        #endregion

        #region ValidationRule implementation

        public override ValidationRuleResult Execute(BaseElement entity)
        {
            // this rule assumes that it gets EcuInstanceValue
            EcuInstanceValue ecu = entity as EcuInstanceValue;
            if (ecu == null)
            {
                throw new ValidationRulesInternalErrorException(Resources.ValidationRulesWrongEntityTypeInternalExceptionMessage);
            }

            // Keyed by name, so only references with equal names are ever compared with each
            // other.
            Dictionary<string, SwAddrMethodToElement> testDictionary = new Dictionary<string, SwAddrMethodToElement>();
            GatherErrors(ecu, testDictionary);
            // Reporting must follow gathering, because a group's error flag can change on any
            // later reference.
            return ReportErrors(ecu, testDictionary);
        }

        private ValidationRuleResult ReportErrors(EcuInstanceValue ecu, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            ValidationRuleResult validationRuleResult = new ValidationRuleResult();
            foreach (KeyValuePair<string, SwAddrMethodToElement> swAddrMethodToElement in testDictionary)
            {
                if (swAddrMethodToElement.Value.errorFound)
                {
                    // Only marked groups produce a message, one per name, in the dictionary's
                    // enumeration order.
                    validationRuleResult.AddMessage(CreateMessageForError(ecu, swAddrMethodToElement));
                }
            }
            return validationRuleResult;

        }

        /// <summary>
        /// A marked group always has at least two referrers, because the flag is set only while
        /// adding a second or later reference. Two and three referrers select dedicated messages.
        /// Four or more use the last message, which names only the first four.
        /// </summary>
        private RawMessage CreateMessageForError(EcuInstanceValue ecu, KeyValuePair<string, SwAddrMethodToElement> swAddrMethodToElement)
        {
            if (swAddrMethodToElement.Value.referrers.Count == 2)
            {
                return new UniqueSwAddrMethodPerEcu1Message(ecu, swAddrMethodToElement.Value.swAddrMethod, swAddrMethodToElement.Value.referrers[0], swAddrMethodToElement.Value.referrers[1], RuleName);
            }
            if (swAddrMethodToElement.Value.referrers.Count == 3)
            {
                return new UniqueSwAddrMethodPerEcu2Message(ecu, swAddrMethodToElement.Value.swAddrMethod, swAddrMethodToElement.Value.referrers[0], swAddrMethodToElement.Value.referrers[1], swAddrMethodToElement.Value.referrers[2], RuleName);
            }
            return new UniqueSwAddrMethodPerEcu3Message(ecu, swAddrMethodToElement.Value.swAddrMethod, swAddrMethodToElement.Value.referrers[0], swAddrMethodToElement.Value.referrers[1], swAddrMethodToElement.Value.referrers[2], swAddrMethodToElement.Value.referrers[3], RuleName);
        }
        private static void GatherErrors(EcuInstanceValue ecu, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            // Only software components mapped to this ECU contribute references.
            foreach (SoftwareComponentValue swcValue in ecu.GetAllMappedSoftwareComponentValues())
            {
                GatherErrors(swcValue, testDictionary);
            }
        }

        private static void GatherErrors(SoftwareComponentValue swc, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            foreach (PortValue port in swc.PortValues)
            {
                // Ports without an interface value are handled by the early return in the
                // interface overload.
                GatherErrors(port.InterfaceValue, testDictionary);
            }
             // Internal behaviours are visited only for atomic components. Other components
             // contribute only through their ports.
             AtomicSoftwareComponentValue asc = swc as AtomicSoftwareComponentValue;
             if (asc != null)
             {
                foreach (InternalBehaviourEntityValue ibev in asc.InternalBehaviours)
                {
                    GatherErrors(ibev, testDictionary);
                }
             }

        }

        private static void GatherErrors(InternalBehaviourEntityValue ib, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            foreach (InterRunnableVariableValue variable in ib.InterRunnableVariables)
            {
                // The cast selects the VariableValue overload of TestVariable.
                TestVariable((VariableValue)variable, testDictionary);
            }
            foreach (IBCalibrationParameterValue sharedCal in ib.SharedCalibrationParameters)
            {
                TestVariable(sharedCal, testDictionary);
            }
            foreach (IBCalibrationParameterValue perInstanceCal in ib.PerInstanceCalibrationParameters)
            {
                TestVariable(perInstanceCal, testDictionary);
            }
        }

        private static void GatherErrors(InterfaceValue interfaceValue, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            if (interfaceValue == null)
            {
                // A null interface contributes nothing.
                return;
            }
            SenderReceiverInterfaceValue sri = interfaceValue as SenderReceiverInterfaceValue;
            if (sri != null)
            {
                foreach (IInterfaceElementValue interfaceElement in sri.InterfaceElementValues)
                {
                    // Every sender-receiver interface element is cast to a data element. An
                    // element of any other type makes this cast throw.
                    DataInterfaceElementValue interfaceElementValue = (DataInterfaceElementValue)interfaceElement;
                    TestVariable(interfaceElementValue, testDictionary);
                }
            }
            else
            {
                ClientServerInterfaceValue csi = interfaceValue as ClientServerInterfaceValue;
                if (csi != null)
                {
                    foreach (OperationValue operation in csi.OperationValues)
                    {
                        foreach (OperationArgumentValue arg in operation.Arguments)
                        {
                            // The cast routes operation arguments to the VariableValue overload.
                            TestVariable((VariableValue)arg, testDictionary);
                        }
                    }
                } else {
                    CalibrationInterfaceValue cali = interfaceValue as CalibrationInterfaceValue; 
                    if (cali != null)
                    {
                        foreach (CalibrationElementValue calibrationElementValue in cali.CalibrationElementValues)
                        {
                            TestVariable(calibrationElementValue, testDictionary);
                        }
                    }
                }
            }
        }

        private static void TestVariable(CalibrationElementValue calibrationElementValue, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            // The calibration array is recorded as the referrer. The SwAddrMethod is read from the
            // variable it wraps.
            TestAndAddElement(calibrationElementValue.CalibrationArrayValue, calibrationElementValue.CalibrationArrayValue.WrappedVariable.SwAddrMethod, testDictionary);
        }

        private static void TestVariable(VariableValue variable, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            TestAndAddElement(variable, variable.SwAddrMethod, testDictionary);
        }

        private static void TestAndAddElement(NamedEntity variable, SwAddrMethodValue swAddrMethodValue, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            // Elements without a SwAddrMethod are left out of every group and never reported.
            if (swAddrMethodValue == null)
            {
                return;
            }
            SwAddrMethodToElement swAddrMethodToElement;
            if (testDictionary.TryGetValue(swAddrMethodValue.Name, out swAddrMethodToElement))
            {
                swAddrMethodToElement.referrers.Add(variable);
                // Each later reference is compared only with the first reference's link. Example:
                // three references named X link to L1, L1 and L2. The third marks the group, and
                // with three referrers the second message type is used. If the first link is null
                // and a later one is not, the group is also marked.
                if (swAddrMethodValue.LibraryElementLink != swAddrMethodToElement.swAddrMethod)
                {
                    swAddrMethodToElement.errorFound = true;
                }
            }
            else
            {
                swAddrMethodToElement = SwAddrMethodToElement.Create();
                swAddrMethodToElement.referrers.Add(variable);
                swAddrMethodToElement.swAddrMethod = swAddrMethodValue.LibraryElementLink;
                if (swAddrMethodToElement.swAddrMethod == null)
                {
                    //probably derived from Base SwAddrMethod and has no LibraryElementLink
                    swAddrMethodToElement.errorFound = false;
                }
                // The first reference under a name creates the group and fixes the link that all
                // later references are compared against.
                testDictionary.Add(swAddrMethodValue.Name, swAddrMethodToElement);
            }
        }

        private static void TestVariable(DataInterfaceElementValue interfaceElementValue, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            #region Value checks
            // The data element itself is recorded as the referrer. Its SwAddrMethod comes from the
            // wrapped variable.
            TestAndAddElement(interfaceElementValue, interfaceElementValue.WrappedVariable.SwAddrMethod, testDictionary);
            #endregion
        }

        private static void TestVariable(IBCalibrationParameterValue ibCalibrationParameterValue, Dictionary<string, SwAddrMethodToElement> testDictionary)
        {
            #region Value checks
            // As with calibration elements, the calibration array is recorded and the SwAddrMethod
            // comes from its wrapped variable.
            TestAndAddElement(ibCalibrationParameterValue.CalibrationArray, ibCalibrationParameterValue.CalibrationArray.WrappedVariable.SwAddrMethod, testDictionary);
            #endregion
        }
        #endregion

    } // end of class definition
}
