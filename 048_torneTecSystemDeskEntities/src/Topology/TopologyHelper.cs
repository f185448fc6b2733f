/*
 * Provides static topology checks and lookups: it validates a LIN protocol version string, maps a
 * topology element to a cluster kind by its runtime type, and decides whether a software component
 * may be mapped. The mapping decision combines two checks. One scans a composition's subtree
 * downwards for explicitly mapped children. The other tests whether the component itself is
 * already mapped implicitly. Checks do not throw. They return ElementCheckResult values that hold
 * factories for a matching message and exception, and these results are combined with the &&
 * operator.
 */
using System.Text.RegularExpressions;
using torneTec.SystemDesk.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent;
using torneTec.SystemDesk.Entities.Systems.Messages;
using torneTec.SystemDesk.Entities.Systems.Exceptions;
using torneTec.SystemDesk.Entities.Topology.Messages;
using torneTec.SystemDesk.Entities.Topology.Exceptions;

namespace torneTec.SystemDesk.Entities.Topology
{
    /// <summary>
    /// Helper class for topology related calculations and methods
    /// </summary>
    public static class TopologyHelper
    {
        /// <summary>
        /// Checks the LIN protocol version representation
        /// </summary>
        /// <param name="value">The checked value.</param>
        /// <returns></returns>
        /// <exception cref="LinProtocolVersionInvalidException"></exception>
        internal static ElementCheckResult IsLinProtocolVersionValid(string value)
        {
            // Empty stands for a passing check and is replaced only when the pattern does not
            // match.
            ElementCheckResult result = ElementCheckResult.Empty;

            // The whole string must be optional leading zeros, one or two digits, a dot, one or
            // two digits, then optional trailing zeros: "2.1", "02.10" and "2.100" match, while
            // "2", "123.1" and "2.1a" do not. A null value makes Regex.IsMatch throw
            // ArgumentNullException.
            if (!Regex.IsMatch(value, @"^[0]*[\d]{1,2}\.[\d]{1,2}[0]*$"))
            {
                // The message and exception are created only when a caller invokes these
                // factories, so a failing check by itself does not throw.
                result = new ElementCheckResult(() => new LinProtocolVersionInvalidMessage(),
                                                () => new LinProtocolVersionInvalidException(
                                                          new LinProtocolVersionInvalidMessage()));
            }
            return result;
        }

        /// <summary>
        /// Gets the type of the cluster for topology element.
        /// </summary>
        /// <param name="element">The topology element.</param>
        /// <returns>The corresponding cluster type.</returns>
        public static ClusterType GetClusterTypeForTopologyElement(BaseElement element)
        {
            // A channel has no cluster kind of its own, so it takes its owner's kind recursively.
            // A channel owned by a CanClusterValue yields Can, and a channel with a null owner
            // falls through every test to None.
            if (element is PhysicalChannelValue)
            {
                return GetClusterTypeForTopologyElement(element.Owner);
            }

            // The specific connector subtypes are tested inside the base-type branch, so a
            // connector of any other subtype yields General rather than None.
            if (element is CommunicationConnectorValue)
            {
                if (element is CanCommunicationConnectorValue)
                {
                    return ClusterType.Can;
                }
                else if (element is FlexrayCommunicationConnectorValue)
                {
                    return ClusterType.Flexray;
                }
                else if (element is LinCommunicationConnectorValue)
                {
                    return ClusterType.Lin;
                }
                return ClusterType.General;
            }

            // Controllers follow the same scheme as connectors: Can, Flexray or Lin by subtype,
            // otherwise General.
            if (element is CommunicationControllerValue)
            {
                if (element is CanCommunicationControllerValue)
                {
                    return ClusterType.Can;
                }
                else if (element is FlexrayCommunicationControllerValue)
                {
                    return ClusterType.Flexray;
                }
                else if (element is LinCommunicationControllerValue)
                {
                    return ClusterType.Lin;
                }
                return ClusterType.General;
            }

            // Clusters are matched directly by subtype, and an unrecognised cluster subtype yields
            // General.
            if (element is CommunicationClusterValue)
            {
                if (element is CanClusterValue)
                {
                    return ClusterType.Can;
                }
                if (element is FlexrayClusterValue)
                {
                    return ClusterType.Flexray;
                }
                if (element is LinClusterValue)
                {
                    return ClusterType.Lin;
                }
                return ClusterType.General;
            }

            // Any element outside the channel, connector, controller and cluster families,
            // including null, yields None.
            return ClusterType.None;
        }

        /// <summary>
        /// Checks the composition for explicit inner mapping.
        /// </summary>
        /// <param name="composition">The composition.</param>
        /// <returns>The corresponding check result.</returns>
        /// <exception cref="CompositionContainsExplicitInnerMappingException"></exception>
        public static ElementCheckResult CheckCompositionForExplicitInnerMapping(CompositionValue composition)
        {
            // A null composition passes. IsSoftwareComponentMappable relies on this when it hands
            // in a non-composition through an as-cast.
            if(composition == null)
            {
                return ElementCheckResult.Empty;
            }

            ElementCheckResult result = ElementCheckResult.Empty;

            // loop through all components and check whether each component is mappable
            foreach (AtomicSoftwareComponentValue component in composition.AtomicSoftwareComponentValues)
            {
                // The first explicitly mapped atomic component ends the scan at once with a
                // failing result.
                if (component.IsMappedExplicit())
                {
                    return new ElementCheckResult(() => new CompositionContainsExplicitInnerMappingMessage(),
                                                    () => new CompositionContainsExplicitInnerMappingException(
                                                              new CompositionContainsExplicitInnerMappingMessage()));
                }
            }

            // loop through all components and check whether each component is mappable
            foreach (AdapterSoftwareComponentValue component in composition.AdapterValues)
            {
                // Adapter components are checked the same way, with an immediate failure on the
                // first explicit mapping.
                if (component.IsMappedExplicit())
                {
                    return new ElementCheckResult(() => new CompositionContainsExplicitInnerMappingMessage(),
                                                    () => new CompositionContainsExplicitInnerMappingException(
                                                              new CompositionContainsExplicitInnerMappingMessage()));
                }
            }

            // loop through all components and check whether each component is mappable
            foreach (CalibrationComponentValue component in composition.CalibrationComponentValues)
            {
                // Calibration components are also checked, so an explicit mapping of any of the
                // three component kinds fails the check.
                if (component.IsMappedExplicit())
                {
                    return new ElementCheckResult(() => new CompositionContainsExplicitInnerMappingMessage(),
                                                    () => new CompositionContainsExplicitInnerMappingException(
                                                              new CompositionContainsExplicitInnerMappingMessage()));
                }
            }

            // loop through all sub-compositions and call this function recursively
            foreach (CompositionValue composit in composition.CompositionValues)
            {
                // A sub-composition that is itself explicitly mapped fails without being descended
                // into. Otherwise its own children are scanned by the recursive call below.
                if (composit.IsMappedExplicit())
                {
                    return new ElementCheckResult(() => new CompositionContainsExplicitInnerMappingMessage(),
                                                    () => new CompositionContainsExplicitInnerMappingException(
                                                              new CompositionContainsExplicitInnerMappingMessage()));
                }
                
                // A failure found deeper is kept in result while the loop continues over the
                // remaining siblings. Whether later recursive calls still run depends on
                // ElementCheckResult's && operators.
                result = result && CheckCompositionForExplicitInnerMapping(composit);
            }
            
            // Empty here means no explicit mapping was found anywhere in the subtree.
            return result;
        }
        
        /// <summary>
        /// Checks whether the upward mapping hierarchie to the root has the default or none-explicit mappings
        /// </summary>
        /// <param name="value"></param>
        /// <returns></returns>
        /// <exception cref="SoftwareComponentAlreadyMappedImplicitException"></exception>
        internal static ElementCheckResult CheckMappingUpwardsRecursive(SoftwareComponentValue value)
        {
            // Only the given component's own implicit-mapping state is tested here.
            if (value.IsMappedImplicit())
            {
                // The component and ECU names are read inside the factories, so they take their
                // values when the message is actually created.
                return new ElementCheckResult(() => new SoftwareComponentAlreadyMappedImplicitMessage(value.Name, value.Ecu.Name),
                                              () => new SoftwareComponentAlreadyMappedImplicitException(                                                          
                                                        new SoftwareComponentAlreadyMappedImplicitMessage(value.Name, value.Ecu.Name)));   
            }

            return ElementCheckResult.Empty;
        }

        /// <summary>
        /// Checks if an software component is mappable.
        /// </summary>
        /// <param name="value">The <see cref="torneTec.SystemDesk.Entities.SoftwareSystems.SoftwareComponent.SoftwareComponentValue"/> to check.</param>
        /// <returns>The check result.</returns>
        public static ElementCheckResult IsSoftwareComponentMappable(SoftwareComponentValue value)
        {
            // A null argument is rejected before either check runs.
            DoAssert.IfArgumentNull<SoftwareComponentValue>(value, "Value cannot be null");

            // The as-cast yields null for any component that is not a composition, so only
            // compositions receive the downward scan.
            ElementCheckResult result = CheckCompositionForExplicitInnerMapping(value as CompositionValue);
            
            // The downward result is combined with the component's own implicit-mapping check, and
            // the combined result is what callers see.
            result = result && CheckMappingUpwardsRecursive(value);

            return result;
        }
    }
}
