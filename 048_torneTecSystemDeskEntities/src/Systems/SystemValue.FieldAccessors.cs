/*
 * Routes reads and writes of a SystemValue's persisted fields through the OpenAccess StateManager
 * attached to the instance, and falls back to the plain backing field when no manager is attached.
 * Each field has a static getter and setter pair that takes the instance as its first argument.
 * The pair addresses the field by a slot number: the field's position in this class plus
 * OpenAccessEnhancedInheritedFieldCount, so this class's slots start right after those of its base
 * types. Object-valued fields use getObjectField and setObjectField, while the ulong counters and
 * timestamps use getLongField and setLongField and also check OpenAccessEnhancedFlags before
 * consulting the manager. The DomainClassInfo is built once and kept in a static field, and two
 * private static adapters expose the plain import data as a string through a pair that takes the
 * general element type.
 */
#region Using Directives
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Xml.Schema;

using torneTec.SystemDesk.Entities.EntityFoundation;
using torneTec.SystemDesk.Entities.EntityFoundation.Core;
using torneTec.SystemDesk.Entities.EntityFoundation.CustomAttributes;
using torneTec.SystemDesk.Entities.EntityFoundation.TypedElements;
using torneTec.SystemDesk.Entities.EntityFoundation.Collections;


using Telerik.OpenAccess.SPI.dataobjects;

using torneTec.SystemDesk.Entities.EntityFoundation.FoundationAttributes;

using torneTec.SystemDesk.Entities.Simulations;

using torneTec.SystemDesk.Entities.Topology;

using torneTec.SystemDesk.Entities.SoftwareSystems.IdeConfiguration;

using torneTec.SystemDesk.Entities.Communication;

using torneTec.SystemDesk.Entities.Systems.ConnectionAnalysis;

#endregion



namespace torneTec.SystemDesk.Entities.Systems
{
    /// <summary>
    /// <para>
    /// This data type contains the value of a System data object.
    /// </para>
    /// </summary>
	public sealed partial class SystemValue : ValueElement
	{

		/// <summary>
		/// Gets the DomainClassInfo of this SystemValue.<br/>
		/// </summary>
		/// <value>	The DomainClassInfo of this SystemValue. </value>
		/// <remarks>
		/// 	<para>
		/// You can use the DomainClassInfo of a System to retrieve information about the structure of the data type.
		/// </para></remarks>
		protected override DomainClassInfo GetDomainClassInfo()
        {
            // The info describes the type, not an instance, so it is cached in a static field: the
            // first call builds it through CreateDomainClassInfo, and later calls on any
            // SystemValue return that same object.
            if (staticClassInfo == null)
            {
                staticClassInfo = CreateDomainClassInfo();
            }

			return staticClassInfo;
		}

        // This handles property value setting of plain import data
        private static void PrimitiveScalarFieldSetter_plainImportData(IBaseElement item, string value)
        {
            // The cast lets this static method accept the general IBaseElement; passing an element
            // of another type throws InvalidCastException here, and a null item is passed on to
            // the accessor as null.
            OpenAccessEnhancedSetplainImportData((SystemValue)item, value);
        }

        // This handles property value access of plain import data
        private static string PrimitiveScalarFieldGetter_plainImportData(IBaseElement item)
        {
            // Mirror of the setter above: it casts the element and reads the plain import data
            // string through its static accessor, so reads and writes of this field go through the
            // same accessor family.
            return OpenAccessEnhancedGetplainImportData((SystemValue)item);
        }

        #region OpenAccess data field accessors.
        /// <summary>
        /// Reads the experiments list, local slot 0. When a StateManager is attached and reports
        /// the slot as not loaded, the value comes from getObjectField, which also receives the
        /// current field value. In every other case, including a detached instance with no manager,
        /// the backing field is returned directly. EditorBrowsable(Never) hides these accessors
        /// from IntelliSense but not from callers.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static OrderedEntityList<Experiment> OpenAccessEnhancedGetexperiments(SystemValue a)
        {
            // The manager is read once into a local so the null test and the calls that follow all
            // use the same manager.
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                // Slot numbers are absolute across the type hierarchy. If the inherited count were
                // 3, experiments would be slot 3 and hardwareTopology (local 2) slot 5. The getter
                // and setter of a field use the same local offset, so the two must stay equal.
                int f = 0 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                // Only an unloaded slot is handed to the manager; a loaded slot falls through to
                // the direct field read below.
                if (!s.isLoaded(a, f))
                {
                    // The cast expects the manager to return an OrderedEntityList<Experiment>; any
                    // other type makes it throw InvalidCastException.
                    return (OrderedEntityList<Experiment>)s.getObjectField(a, f, a.experiments);
                }
            }
            // Reached when there is no manager or when the slot is already loaded.
            return a.experiments;
        }
        /// <summary>
        /// Writes the experiments list. With a manager attached, both the old field value and the
        /// new one are passed to setObjectField for slot 0 plus the inherited count, and this
        /// method does not assign the field itself. Without a manager the field is assigned
        /// directly, so a detached instance behaves like a plain object.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexperiments(SystemValue a, OrderedEntityList<Experiment> f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                // This offset must equal the one used in the matching getter, or reads and writes
                // would address different slots.
                s.setObjectField(a, 0 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.experiments, f);
            }
            else
            {
                // Detached path: the field is assigned directly and no manager call is made.
                a.experiments = f;
            }
        }


        /// <summary>
        /// Same pattern for the externally defined connection values at local slot 1. Its type,
        /// EntityList&lt;InterfaceElementConnectionValue&gt;, is also the type of
        /// interfaceElementConnectionValues at slot 4, so swapping the two offsets would still
        /// compile but would read and write the wrong field.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EntityList<InterfaceElementConnectionValue> OpenAccessEnhancedGetexternallyDefinedInterfaceElementConnectionValues(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                // Offset 1 here pairs with the 1 in the setter below.
                int f = 1 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (EntityList<InterfaceElementConnectionValue>)s.getObjectField(a, f, a.externallyDefinedInterfaceElementConnectionValues);
                }
            }
            return a.externallyDefinedInterfaceElementConnectionValues;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetexternallyDefinedInterfaceElementConnectionValues(SystemValue a, EntityList<InterfaceElementConnectionValue> f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 1 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.externallyDefinedInterfaceElementConnectionValues, f);
            }
            else
            {
                a.externallyDefinedInterfaceElementConnectionValues = f;
            }
        }


        /// <summary>
        /// Hardware topology accessors at local slot 2; they hold a single TopologyValue rather
        /// than a list, and on the direct paths a null value passes through unchanged.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static TopologyValue OpenAccessEnhancedGethardwareTopology(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                int f = 2 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (TopologyValue)s.getObjectField(a, f, a.hardwareTopology);
                }
            }
            return a.hardwareTopology;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSethardwareTopology(SystemValue a, TopologyValue f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 2 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.hardwareTopology, f);
            }
            else
            {
                a.hardwareTopology = f;
            }
        }


        /// <summary>
        /// IDE project configuration at local slot 3, following the same pattern: check the load
        /// state and fall back to a direct read, and write through the manager or directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static IdeProjectConfig OpenAccessEnhancedGetideProjectConfigData(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                int f = 3 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (IdeProjectConfig)s.getObjectField(a, f, a.ideProjectConfigData);
                }
            }
            return a.ideProjectConfigData;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetideProjectConfigData(SystemValue a, IdeProjectConfig f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 3 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.ideProjectConfigData, f);
            }
            else
            {
                a.ideProjectConfigData = f;
            }
        }


        /// <summary>
        /// Connection values at local slot 4; see the note at slot 1 about the element type both
        /// fields share.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static EntityList<InterfaceElementConnectionValue> OpenAccessEnhancedGetinterfaceElementConnectionValues(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                int f = 4 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (EntityList<InterfaceElementConnectionValue>)s.getObjectField(a, f, a.interfaceElementConnectionValues);
                }
            }
            return a.interfaceElementConnectionValues;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinterfaceElementConnectionValues(SystemValue a, EntityList<InterfaceElementConnectionValue> f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 4 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.interfaceElementConnectionValues, f);
            }
            else
            {
                a.interfaceElementConnectionValues = f;
            }
        }


        /// <summary>
        /// Invalid connections at local slot 5, held as an
        /// ObjectReferenceList&lt;ObjectReference&gt; and read through getObjectField when the slot
        /// is unloaded.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReferenceList<ObjectReference> OpenAccessEnhancedGetinvalidConnections(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                int f = 5 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (ObjectReferenceList<ObjectReference>)s.getObjectField(a, f, a.invalidConnections);
                }
            }
            return a.invalidConnections;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetinvalidConnections(SystemValue a, ObjectReferenceList<ObjectReference> f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                s.setObjectField(a, 5 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.invalidConnections, f);
            }
            else
            {
                a.invalidConnections = f;
            }
        }


        /// <summary>
        /// First of the ulong counters and timestamps, which use slots 6 to 13. Unlike the object
        /// fields, this getter asks the manager only when OpenAccessEnhancedFlags is greater than
        /// zero; otherwise it returns the backing field directly.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastComSignalMappingAffectorChange(SystemValue a)
        {
            // When this test fails, the manager is not consulted even if one is attached.
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 6 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        // The manager handles these fields as long, so the value is cast to long
                        // on the way in and back to ulong on the way out. In the default unchecked
                        // context both casts keep the bit pattern: 18446744073709551615 is passed
                        // as -1 and comes back unchanged.
                        return (ulong)s.getLongField(a, f, (long)a.lastComSignalMappingAffectorChange);
                    }
                }
            }
            return a.lastComSignalMappingAffectorChange;
        }
        /// <summary>
        /// The setter tests the flags with != 0, while the getter uses &gt; 0. When the flags are
        /// zero, the setter assigns the field directly even if a manager is attached, so that write
        /// is not passed through setLongField.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastComSignalMappingAffectorChange(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    // Both the old and the new value are converted to long, so the manager
                    // receives the before and after values of slot 6.
                    s.setLongField(a, 6 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastComSignalMappingAffectorChange, (long)f);
                }
                else
                {
                    a.lastComSignalMappingAffectorChange = f;
                }
            }
            else
            {
                // Direct write path, taken when the flags are zero.
                a.lastComSignalMappingAffectorChange = f;
            }
        }


        /// <summary>
        /// Connection analysis change counter at local slot 7, with the same flags check and long
        /// conversion as slot 6.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastConnectionAnalysisAffectorChange(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 7 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastConnectionAnalysisAffectorChange);
                    }
                }
            }
            return a.lastConnectionAnalysisAffectorChange;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastConnectionAnalysisAffectorChange(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 7 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastConnectionAnalysisAffectorChange, (long)f);
                }
                else
                {
                    a.lastConnectionAnalysisAffectorChange = f;
                }
            }
            else
            {
                a.lastConnectionAnalysisAffectorChange = f;
            }
        }


        /// <summary>
        /// Connection analysis timestamp at local slot 8. It is stored as a ulong like the counters
        /// and passed through the manager as a long.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastConnectionAnalysisTimestamp(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 8 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastConnectionAnalysisTimestamp);
                    }
                }
            }
            return a.lastConnectionAnalysisTimestamp;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastConnectionAnalysisTimestamp(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 8 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastConnectionAnalysisTimestamp, (long)f);
                }
                else
                {
                    a.lastConnectionAnalysisTimestamp = f;
                }
            }
            else
            {
                a.lastConnectionAnalysisTimestamp = f;
            }
        }


        /// <summary>
        /// Signal mapping change counter at local slot 9, following the scalar pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastSignalMappingAffectorChange(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 9 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastSignalMappingAffectorChange);
                    }
                }
            }
            return a.lastSignalMappingAffectorChange;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastSignalMappingAffectorChange(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 9 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastSignalMappingAffectorChange, (long)f);
                }
                else
                {
                    a.lastSignalMappingAffectorChange = f;
                }
            }
            else
            {
                a.lastSignalMappingAffectorChange = f;
            }
        }


        /// <summary>
        /// Signal mapping connection analysis timestamp at local slot 10, following the scalar
        /// pattern.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastSignalMappingConnectionAnalysisTimestamp(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 10 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastSignalMappingConnectionAnalysisTimestamp);
                    }
                }
            }
            return a.lastSignalMappingConnectionAnalysisTimestamp;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastSignalMappingConnectionAnalysisTimestamp(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 10 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastSignalMappingConnectionAnalysisTimestamp, (long)f);
                }
                else
                {
                    a.lastSignalMappingConnectionAnalysisTimestamp = f;
                }
            }
            else
            {
                a.lastSignalMappingConnectionAnalysisTimestamp = f;
            }
        }


        /// <summary>
        /// lastSwcToEcuMappingAffectorChange at local slot 11, following the scalar pattern and its
        /// ulong-to-long round trip.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastSwcToEcuMappingAffectorChange(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 11 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastSwcToEcuMappingAffectorChange);
                    }
                }
            }
            return a.lastSwcToEcuMappingAffectorChange;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastSwcToEcuMappingAffectorChange(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 11 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastSwcToEcuMappingAffectorChange, (long)f);
                }
                else
                {
                    a.lastSwcToEcuMappingAffectorChange = f;
                }
            }
            else
            {
                a.lastSwcToEcuMappingAffectorChange = f;
            }
        }


        /// <summary>
        /// System signal change counter at local slot 12.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastSystemSignalAffectorChange(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 12 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastSystemSignalAffectorChange);
                    }
                }
            }
            return a.lastSystemSignalAffectorChange;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastSystemSignalAffectorChange(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 12 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastSystemSignalAffectorChange, (long)f);
                }
                else
                {
                    a.lastSystemSignalAffectorChange = f;
                }
            }
            else
            {
                a.lastSystemSignalAffectorChange = f;
            }
        }


        /// <summary>
        /// System signal timestamp at local slot 13, the last scalar slot before the object fields
        /// resume.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ulong OpenAccessEnhancedGetlastSystemSignalTimestamp(SystemValue a)
        {
            if (a.OpenAccessEnhancedFlags > 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    int f = 13 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                    if (!s.isLoaded(a, f))
                    {
                        return (ulong)s.getLongField(a, f, (long)a.lastSystemSignalTimestamp);
                    }
                }
            }
            return a.lastSystemSignalTimestamp;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetlastSystemSignalTimestamp(SystemValue a, ulong f)
        {
            if (a.OpenAccessEnhancedFlags != 0)
            {
                StateManager s = a.OpenAccessEnhancedStateManager;
                if (s != null)
                {
                    s.setLongField(a, 13 + SystemValue.OpenAccessEnhancedInheritedFieldCount, (long)a.lastSystemSignalTimestamp, (long)f);
                }
                else
                {
                    a.lastSystemSignalTimestamp = f;
                }
            }
            else
            {
                a.lastSystemSignalTimestamp = f;
            }
        }


        /// <summary>
        /// Network communication at local slot 14, which returns to the object pattern without a
        /// flags check, so an attached manager is consulted whatever the value of
        /// OpenAccessEnhancedFlags.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static CommunicationValue OpenAccessEnhancedGetnetworkCommunication(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                int f = 14 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (CommunicationValue)s.getObjectField(a, f, a.networkCommunication);
                }
            }
            return a.networkCommunication;
        }
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static void OpenAccessEnhancedSetnetworkCommunication(SystemValue a, CommunicationValue f)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                // Offset 14 matches the getter above; the old and new CommunicationValue are both
                // handed to the manager.
                s.setObjectField(a, 14 + SystemValue.OpenAccessEnhancedInheritedFieldCount, a.networkCommunication, f);
            }
            else
            {
                a.networkCommunication = f;
            }
        }


        /// <summary>
        /// Package group at local slot 15, held as a single ObjectReference and read through
        /// getObjectField when the slot is unloaded, as with the other object slots.
        /// </summary>
        [EditorBrowsable(EditorBrowsableState.Never)]
        public static ObjectReference OpenAccessEnhancedGetpackageGroup(SystemValue a)
        {
            StateManager s = a.OpenAccessEnhancedStateManager;
            if (s != null)
            {
                // Offset 15 is the highest used here; each local offset identifies exactly one
                // field of this class.
                int f = 15 + SystemValue.OpenAccessEnhancedInheritedFieldCount;
                if (!s.isLoaded(a, f))
                {
                    return (ObjectReference)s.getObjectField(a, f, a.packageGroup);
                }
            }
            // Reached when no manager is attached or the slot is already loaded.
            return a.packageGroup;
        }

        #endregion
	}
}
